namespace Forms
{
    partial class MainForms
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForms));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.conMensyset = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMensysset = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMenpages = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenuItem_Exel = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenuItem_savestyle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolMenuItem_Designreport = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolMenuItem_showreport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolMenuItem_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Refreshtime = new System.Windows.Forms.Timer(this.components);
            this.nextpagetime = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripLabel();
            this.toolcbxSeachType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolcbxSearchwhere = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripSeparator();
            this.tooltxtCondition = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnExel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnIPreport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolbtnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Menu_print = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ipprint = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_printlable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_printlable1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_printlable2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_printlable3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_printlable4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_printlable5 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_design = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_designprint = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_designlable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_designlable1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_designlable2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_designlable3 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_designlable4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_designlable5 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chxonout = new System.Windows.Forms.CheckBox();
            this.dbgSqls = new System.Windows.Forms.DataGridView();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.chxjobtoday = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.toolbtnabout = new System.Windows.Forms.ToolStripButton();
            this.pagerControl2 = new TActionProject.PagerControl();
            this.conMensyset.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgSqls)).BeginInit();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // conMensyset
            // 
            this.conMensyset.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMensysset,
            this.TSMenpages,
            this.ToolMenuItem_Exel,
            this.ToolMenuItem_savestyle,
            this.toolStripSeparator1,
            this.ToolMenuItem_Designreport,
            this.ToolMenuItem_showreport,
            this.toolStripSeparator2,
            this.ToolMenuItem_exit});
            this.conMensyset.Name = "contextMenuStrip1";
            this.conMensyset.Size = new System.Drawing.Size(142, 170);
            // 
            // TSMensysset
            // 
            this.TSMensysset.Name = "TSMensysset";
            this.TSMensysset.Size = new System.Drawing.Size(141, 22);
            this.TSMensysset.Text = "参数设定";
            this.TSMensysset.Click += new System.EventHandler(this.TSMensysset_Click);
            // 
            // TSMenpages
            // 
            this.TSMenpages.Name = "TSMenpages";
            this.TSMenpages.Size = new System.Drawing.Size(141, 22);
            this.TSMenpages.Text = "手动翻页";
            this.TSMenpages.Click += new System.EventHandler(this.TSMenpages_Click);
            // 
            // ToolMenuItem_Exel
            // 
            this.ToolMenuItem_Exel.Name = "ToolMenuItem_Exel";
            this.ToolMenuItem_Exel.Size = new System.Drawing.Size(141, 22);
            this.ToolMenuItem_Exel.Text = "导出Execl表";
            this.ToolMenuItem_Exel.Click += new System.EventHandler(this.toolbtnExel_Click);
            // 
            // ToolMenuItem_savestyle
            // 
            this.ToolMenuItem_savestyle.Name = "ToolMenuItem_savestyle";
            this.ToolMenuItem_savestyle.Size = new System.Drawing.Size(141, 22);
            this.ToolMenuItem_savestyle.Text = "保存表样式";
            this.ToolMenuItem_savestyle.Click += new System.EventHandler(this.ToolMenuItem_savestyle_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // ToolMenuItem_Designreport
            // 
            this.ToolMenuItem_Designreport.Name = "ToolMenuItem_Designreport";
            this.ToolMenuItem_Designreport.Size = new System.Drawing.Size(141, 22);
            this.ToolMenuItem_Designreport.Text = "设计报表";
            this.ToolMenuItem_Designreport.Click += new System.EventHandler(this.ToolMenuItem_Designreport_Click);
            // 
            // ToolMenuItem_showreport
            // 
            this.ToolMenuItem_showreport.Name = "ToolMenuItem_showreport";
            this.ToolMenuItem_showreport.Size = new System.Drawing.Size(141, 22);
            this.ToolMenuItem_showreport.Text = "显示报表";
            this.ToolMenuItem_showreport.Click += new System.EventHandler(this.ToolMenuItem_showreport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(138, 6);
            // 
            // ToolMenuItem_exit
            // 
            this.ToolMenuItem_exit.Name = "ToolMenuItem_exit";
            this.ToolMenuItem_exit.Size = new System.Drawing.Size(141, 22);
            this.ToolMenuItem_exit.Text = "退出";
            this.ToolMenuItem_exit.Click += new System.EventHandler(this.ToolMenuItem_exit_Click);
            // 
            // Refreshtime
            // 
            this.Refreshtime.Interval = 1000;
            this.Refreshtime.Tick += new System.EventHandler(this.Refreshtime_Tick);
            // 
            // nextpagetime
            // 
            this.nextpagetime.Tick += new System.EventHandler(this.nextpagetime_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripSeparator16,
            this.toolStripButton1,
            this.toolcbxSeachType,
            this.toolStripSeparator4,
            this.toolcbxSearchwhere,
            this.toolStripTextBox2,
            this.tooltxtCondition,
            this.toolStripSeparator3,
            this.toolbtnSearch,
            this.toolStripSeparator5,
            this.toolStripSeparator6,
            this.toolbtnRefresh,
            this.toolStripSeparator7,
            this.toolbtnExel,
            this.toolStripSeparator8,
            this.toolbtnIPreport,
            this.toolStripSeparator9,
            this.toolbtnabout,
            this.toolStripSeparator10,
            this.toolbtnClose,
            this.toolStripSeparator11});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1083, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(108, 22);
            this.toolStripLabel1.Text = "                         ";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(59, 22);
            this.toolStripButton1.Text = "查询条件:";
            // 
            // toolcbxSeachType
            // 
            this.toolcbxSeachType.Items.AddRange(new object[] {
            "资产编号",
            "名称",
            "使用部门",
            "使用标识",
            "出厂编号",
            "登记时间"});
            this.toolcbxSeachType.Name = "toolcbxSeachType";
            this.toolcbxSeachType.Size = new System.Drawing.Size(140, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolcbxSearchwhere
            // 
            this.toolcbxSearchwhere.Items.AddRange(new object[] {
            "LIKE",
            "=",
            ">",
            ">=",
            "<",
            "<=",
            "<>"});
            this.toolcbxSearchwhere.Name = "toolcbxSearchwhere";
            this.toolcbxSearchwhere.Size = new System.Drawing.Size(80, 25);
            this.toolcbxSearchwhere.Text = "LIKE";
            // 
            // toolStripTextBox2
            // 
            this.toolStripTextBox2.Name = "toolStripTextBox2";
            this.toolStripTextBox2.Size = new System.Drawing.Size(6, 25);
            // 
            // tooltxtCondition
            // 
            this.tooltxtCondition.Name = "tooltxtCondition";
            this.tooltxtCondition.Size = new System.Drawing.Size(140, 25);
            this.tooltxtCondition.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tooltxtCondition_KeyPress);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnSearch
            // 
            this.toolbtnSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolbtnSearch.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnSearch.Image")));
            this.toolbtnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnSearch.Name = "toolbtnSearch";
            this.toolbtnSearch.Size = new System.Drawing.Size(23, 22);
            this.toolbtnSearch.Text = "toolStripButton2";
            this.toolbtnSearch.Click += new System.EventHandler(this.toolbtnSearch_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnRefresh
            // 
            this.toolbtnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnRefresh.Image")));
            this.toolbtnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnRefresh.Name = "toolbtnRefresh";
            this.toolbtnRefresh.Size = new System.Drawing.Size(52, 22);
            this.toolbtnRefresh.Text = "刷新";
            this.toolbtnRefresh.Click += new System.EventHandler(this.toolbtnRefresh_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnExel
            // 
            this.toolbtnExel.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnExel.Image")));
            this.toolbtnExel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnExel.Name = "toolbtnExel";
            this.toolbtnExel.Size = new System.Drawing.Size(100, 22);
            this.toolbtnExel.Text = "导出电子表格";
            this.toolbtnExel.Click += new System.EventHandler(this.toolbtnExel_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnIPreport
            // 
            this.toolbtnIPreport.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnIPreport.Image")));
            this.toolbtnIPreport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnIPreport.Name = "toolbtnIPreport";
            this.toolbtnIPreport.Size = new System.Drawing.Size(112, 22);
            this.toolbtnIPreport.Text = "打印标准工作证";
            this.toolbtnIPreport.Click += new System.EventHandler(this.toolbtnlable_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // toolbtnClose
            // 
            this.toolbtnClose.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnClose.Image")));
            this.toolbtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnClose.Name = "toolbtnClose";
            this.toolbtnClose.Size = new System.Drawing.Size(52, 22);
            this.toolbtnClose.Text = "关闭";
            this.toolbtnClose.Click += new System.EventHandler(this.toolbtnClose_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_print,
            this.Menu_design});
            this.menuStrip1.Location = new System.Drawing.Point(9, 1);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(144, 25);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Menu_print
            // 
            this.Menu_print.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ipprint,
            this.Menu_printlable,
            this.toolStripSeparator14,
            this.Menu_printlable1,
            this.Menu_printlable2,
            this.Menu_printlable3,
            this.Menu_printlable4,
            this.Menu_printlable5});
            this.Menu_print.Name = "Menu_print";
            this.Menu_print.Size = new System.Drawing.Size(68, 21);
            this.Menu_print.Text = "打印报表";
            // 
            // Menu_ipprint
            // 
            this.Menu_ipprint.Name = "Menu_ipprint";
            this.Menu_ipprint.Size = new System.Drawing.Size(172, 22);
            this.Menu_ipprint.Text = "打印标准工作证";
            this.Menu_ipprint.Click += new System.EventHandler(this.toolbtnlable_Click);
            // 
            // Menu_printlable
            // 
            this.Menu_printlable.Name = "Menu_printlable";
            this.Menu_printlable.Size = new System.Drawing.Size(172, 22);
            this.Menu_printlable.Text = "打印非标准工作证";
            this.Menu_printlable.Click += new System.EventHandler(this.Menu_printlable_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(169, 6);
            // 
            // Menu_printlable1
            // 
            this.Menu_printlable1.Name = "Menu_printlable1";
            this.Menu_printlable1.Size = new System.Drawing.Size(172, 22);
            this.Menu_printlable1.Text = "打印其他工作证1";
            this.Menu_printlable1.Click += new System.EventHandler(this.Menu_printlable1_Click);
            // 
            // Menu_printlable2
            // 
            this.Menu_printlable2.Name = "Menu_printlable2";
            this.Menu_printlable2.Size = new System.Drawing.Size(172, 22);
            this.Menu_printlable2.Text = "打印其他工作证2";
            this.Menu_printlable2.Click += new System.EventHandler(this.Menu_printlable2_Click);
            // 
            // Menu_printlable3
            // 
            this.Menu_printlable3.Name = "Menu_printlable3";
            this.Menu_printlable3.Size = new System.Drawing.Size(172, 22);
            this.Menu_printlable3.Text = "打印其他工作证3";
            this.Menu_printlable3.Click += new System.EventHandler(this.Menu_printlable3_Click);
            // 
            // Menu_printlable4
            // 
            this.Menu_printlable4.Name = "Menu_printlable4";
            this.Menu_printlable4.Size = new System.Drawing.Size(172, 22);
            this.Menu_printlable4.Text = "打印其他工作证4";
            this.Menu_printlable4.Click += new System.EventHandler(this.Menu_printlable4_Click);
            // 
            // Menu_printlable5
            // 
            this.Menu_printlable5.Name = "Menu_printlable5";
            this.Menu_printlable5.Size = new System.Drawing.Size(172, 22);
            this.Menu_printlable5.Text = "打印其他工作证5";
            this.Menu_printlable5.Click += new System.EventHandler(this.Menu_printlable5_Click);
            // 
            // Menu_design
            // 
            this.Menu_design.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_designprint,
            this.Menu_designlable,
            this.toolStripSeparator12,
            this.Menu_designlable1,
            this.Menu_designlable2,
            this.Menu_designlable3,
            this.Menu_designlable4,
            this.Menu_designlable5});
            this.Menu_design.Name = "Menu_design";
            this.Menu_design.Size = new System.Drawing.Size(68, 21);
            this.Menu_design.Text = "设计报表";
            // 
            // Menu_designprint
            // 
            this.Menu_designprint.Name = "Menu_designprint";
            this.Menu_designprint.Size = new System.Drawing.Size(172, 22);
            this.Menu_designprint.Text = "设计标准工作证";
            this.Menu_designprint.Click += new System.EventHandler(this.Menu_designprint_Click);
            // 
            // Menu_designlable
            // 
            this.Menu_designlable.Name = "Menu_designlable";
            this.Menu_designlable.Size = new System.Drawing.Size(172, 22);
            this.Menu_designlable.Text = "设计非标准工作证";
            this.Menu_designlable.Click += new System.EventHandler(this.Menu_designlable_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(169, 6);
            // 
            // Menu_designlable1
            // 
            this.Menu_designlable1.Name = "Menu_designlable1";
            this.Menu_designlable1.Size = new System.Drawing.Size(172, 22);
            this.Menu_designlable1.Text = "设计其他工作证1";
            this.Menu_designlable1.Click += new System.EventHandler(this.Menu_designlable1_Click);
            // 
            // Menu_designlable2
            // 
            this.Menu_designlable2.Name = "Menu_designlable2";
            this.Menu_designlable2.Size = new System.Drawing.Size(172, 22);
            this.Menu_designlable2.Text = "设计其他工作证2";
            this.Menu_designlable2.Click += new System.EventHandler(this.Menu_designlable2_Click);
            // 
            // Menu_designlable3
            // 
            this.Menu_designlable3.Name = "Menu_designlable3";
            this.Menu_designlable3.Size = new System.Drawing.Size(172, 22);
            this.Menu_designlable3.Text = "设计其他工作证3";
            this.Menu_designlable3.Click += new System.EventHandler(this.Menu_designlable3_Click);
            // 
            // Menu_designlable4
            // 
            this.Menu_designlable4.Name = "Menu_designlable4";
            this.Menu_designlable4.Size = new System.Drawing.Size(172, 22);
            this.Menu_designlable4.Text = "设计其他工作证4";
            this.Menu_designlable4.Click += new System.EventHandler(this.Menu_designlable4_Click);
            // 
            // Menu_designlable5
            // 
            this.Menu_designlable5.Name = "Menu_designlable5";
            this.Menu_designlable5.Size = new System.Drawing.Size(172, 22);
            this.Menu_designlable5.Text = "设计其他工作证5";
            this.Menu_designlable5.Click += new System.EventHandler(this.Menu_designlable5_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pagerControl2);
            this.panel1.Controls.Add(this.chxonout);
            this.panel1.Controls.Add(this.dbgSqls);
            this.panel1.Controls.Add(this.toolStripContainer1);
            this.panel1.Controls.Add(this.checkedListBox2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.chxjobtoday);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1083, 709);
            this.panel1.TabIndex = 14;
            // 
            // chxonout
            // 
            this.chxonout.AutoSize = true;
            this.chxonout.Checked = true;
            this.chxonout.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxonout.Location = new System.Drawing.Point(788, 3);
            this.chxonout.Name = "chxonout";
            this.chxonout.Size = new System.Drawing.Size(78, 16);
            this.chxonout.TabIndex = 17;
            this.chxonout.Text = "默认条件2";
            this.chxonout.UseVisualStyleBackColor = true;
            this.chxonout.CheckedChanged += new System.EventHandler(this.toolbtnRefresh_Click);
            // 
            // dbgSqls
            // 
            this.dbgSqls.AllowUserToAddRows = false;
            this.dbgSqls.AllowUserToDeleteRows = false;
            this.dbgSqls.AllowUserToOrderColumns = true;
            this.dbgSqls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbgSqls.Location = new System.Drawing.Point(3, 45);
            this.dbgSqls.Name = "dbgSqls";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dbgSqls.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dbgSqls.RowTemplate.Height = 23;
            this.dbgSqls.Size = new System.Drawing.Size(1068, 626);
            this.dbgSqls.TabIndex = 16;
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(123, 16);
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(179, 23);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(123, 16);
            this.toolStripContainer1.TabIndex = 13;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Items.AddRange(new object[] {
            "fff",
            "ddd",
            "ccc"});
            this.checkedListBox2.Location = new System.Drawing.Point(351, -44);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(228, 20);
            this.checkedListBox2.TabIndex = 14;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(3, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(228, 16);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.Text = "只打印选择的项(请选择表的最左边框)";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // chxjobtoday
            // 
            this.chxjobtoday.AutoSize = true;
            this.chxjobtoday.Checked = true;
            this.chxjobtoday.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxjobtoday.Location = new System.Drawing.Point(411, 3);
            this.chxjobtoday.Name = "chxjobtoday";
            this.chxjobtoday.Size = new System.Drawing.Size(186, 16);
            this.chxjobtoday.TabIndex = 11;
            this.chxjobtoday.Text = "默认条件1(查询时不考虑此项)";
            this.chxjobtoday.UseVisualStyleBackColor = true;
            this.chxjobtoday.CheckedChanged += new System.EventHandler(this.toolbtnRefresh_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(61, 4);
            // 
            // toolbtnabout
            // 
            this.toolbtnabout.Image = ((System.Drawing.Image)(resources.GetObject("toolbtnabout.Image")));
            this.toolbtnabout.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolbtnabout.Name = "toolbtnabout";
            this.toolbtnabout.Size = new System.Drawing.Size(52, 22);
            this.toolbtnabout.Text = "关于";
            this.toolbtnabout.Click += new System.EventHandler(this.toolbtnabout_Click);
            // 
            // pagerControl2
            // 
            this.pagerControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pagerControl2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pagerControl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(78)))), ((int)(((byte)(151)))));
            this.pagerControl2.JumpText = "Go";
            this.pagerControl2.Location = new System.Drawing.Point(9, 677);
            this.pagerControl2.Name = "pagerControl2";
            this.pagerControl2.PageIndex = 1;
            this.pagerControl2.PageSize = 30;
            this.pagerControl2.RecordCount = 0;
            this.pagerControl2.Size = new System.Drawing.Size(1062, 29);
            this.pagerControl2.TabIndex = 21;
            this.pagerControl2.OnPageChanged += new System.EventHandler(this.pagerControl2_OnPageChanged);
            this.pagerControl2.Load += new System.EventHandler(this.pagerControl2_Load);
            // 
            // MainForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1083, 734);
            this.ContextMenuStrip = this.conMensyset;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MainForms";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "证卡打印";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForms_Load);
            this.conMensyset.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgSqls)).EndInit();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Data.DataTable dat = new System.Data.DataTable();   
        private System.Data.DataView dv;
        private string sqlstr = System.IO.File.ReadAllText(System.AppDomain.CurrentDomain.BaseDirectory + "sqlstring.txt", System.Text.Encoding.Default);
        static private string dataechoCount;




        System.Windows.Forms.ContextMenuStrip conMensyset;
        System.Windows.Forms.ToolStripMenuItem TSMensysset;
        System.Windows.Forms.ToolStripMenuItem TSMenpages;
        System.Windows.Forms.ToolStripMenuItem ToolMenuItem_Exel;
        System.Windows.Forms.Timer Refreshtime;
        System.Windows.Forms.Timer nextpagetime;
        System.Windows.Forms.ToolStripMenuItem ToolMenuItem_exit;
        System.Windows.Forms.ToolStripMenuItem ToolMenuItem_savestyle;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        System.Windows.Forms.ToolStripMenuItem ToolMenuItem_Designreport;
        System.Windows.Forms.ToolStripMenuItem ToolMenuItem_showreport;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        System.Windows.Forms.ToolStrip toolStrip1;
        System.Windows.Forms.ToolStripLabel toolStripLabel1;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        System.Windows.Forms.ToolStripLabel toolStripButton1;
        System.Windows.Forms.ToolStripComboBox toolcbxSeachType;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        System.Windows.Forms.ToolStripComboBox toolcbxSearchwhere;
        System.Windows.Forms.ToolStripSeparator toolStripTextBox2;
        System.Windows.Forms.ToolStripTextBox tooltxtCondition;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        System.Windows.Forms.ToolStripButton toolbtnSearch;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        System.Windows.Forms.ToolStripButton toolbtnRefresh;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        System.Windows.Forms.ToolStripButton toolbtnExel;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        System.Windows.Forms.ToolStripButton toolbtnIPreport;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        System.Windows.Forms.ToolStripButton toolbtnClose;
        System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Menu_print;
        private System.Windows.Forms.ToolStripMenuItem Menu_ipprint;
        private System.Windows.Forms.ToolStripMenuItem Menu_printlable;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem Menu_design;
        private System.Windows.Forms.ToolStripMenuItem Menu_designprint;
        private System.Windows.Forms.ToolStripMenuItem Menu_designlable;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dbgSqls;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox chxjobtoday;
        private System.Windows.Forms.CheckBox chxonout;
        private System.Windows.Forms.ToolStripMenuItem Menu_printlable1;
        private System.Windows.Forms.ToolStripMenuItem Menu_printlable2;
        private System.Windows.Forms.ToolStripMenuItem Menu_printlable3;
        private System.Windows.Forms.ToolStripMenuItem Menu_printlable4;
        private System.Windows.Forms.ToolStripMenuItem Menu_printlable5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem Menu_designlable1;
        private System.Windows.Forms.ToolStripMenuItem Menu_designlable2;
        private System.Windows.Forms.ToolStripMenuItem Menu_designlable3;
        private System.Windows.Forms.ToolStripMenuItem Menu_designlable4;
        private System.Windows.Forms.ToolStripMenuItem Menu_designlable5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private TActionProject.PagerControl pagerControl2;
        private System.Windows.Forms.ToolStripButton toolbtnabout;

    }
}
