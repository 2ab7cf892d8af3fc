namespace Forms
{
    partial class frmsysset
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.chkauto = new System.Windows.Forms.CheckBox();
            this.lbltime = new System.Windows.Forms.Label();
            this.txttime = new System.Windows.Forms.TextBox();
            this.chkpages = new System.Windows.Forms.CheckBox();
            this.lblRefreshtime = new System.Windows.Forms.Label();
            this.txtRefreshtime = new System.Windows.Forms.TextBox();
            this.lblRefreshnum = new System.Windows.Forms.Label();
            this.txtRefreshnum = new System.Windows.Forms.TextBox();
            this.chkshowreport = new System.Windows.Forms.CheckBox();
            this.lbldataechoCount = new System.Windows.Forms.Label();
            this.txtdataechoCount = new System.Windows.Forms.TextBox();
            this.lblformstyle = new System.Windows.Forms.Label();
            this.cbxformstyle = new System.Windows.Forms.ComboBox();
            this.lblname = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.lblwhere1name = new System.Windows.Forms.Label();
            this.txtwhere1name = new System.Windows.Forms.TextBox();
            this.lblwhere1sql = new System.Windows.Forms.Label();
            this.txtwhere1sql = new System.Windows.Forms.TextBox();
            this.lblwhere2name = new System.Windows.Forms.Label();
            this.txtwhere2name = new System.Windows.Forms.TextBox();
            this.lblwhere2sql = new System.Windows.Forms.Label();
            this.txtwhere2sql = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chkauto
            // 
            this.chkauto.AutoSize = true;
            this.chkauto.Location = new System.Drawing.Point(12, 12);
            this.chkauto.Name = "chkauto";
            this.chkauto.TabIndex = 0;
            this.chkauto.Text = "自动翻页";
            // 
            // lbltime
            // 
            this.lbltime.AutoSize = true;
            this.lbltime.Location = new System.Drawing.Point(12, 43);
            this.lbltime.Name = "lbltime";
            this.lbltime.Text = "翻页间隔(秒)";
            // 
            // txttime
            // 
            this.txttime.Location = new System.Drawing.Point(130, 39);
            this.txttime.Size = new System.Drawing.Size(300, 21);
            this.txttime.Name = "txttime";
            this.txttime.TabIndex = 1;
            // 
            // chkpages
            // 
            this.chkpages.AutoSize = true;
            this.chkpages.Location = new System.Drawing.Point(12, 66);
            this.chkpages.Name = "chkpages";
            this.chkpages.TabIndex = 2;
            this.chkpages.Text = "分页";
            // 
            // lblRefreshtime
            // 
            this.lblRefreshtime.AutoSize = true;
            this.lblRefreshtime.Location = new System.Drawing.Point(12, 97);
            this.lblRefreshtime.Name = "lblRefreshtime";
            this.lblRefreshtime.Text = "刷新间隔(秒)";
            // 
            // txtRefreshtime
            // 
            this.txtRefreshtime.Location = new System.Drawing.Point(130, 93);
            this.txtRefreshtime.Size = new System.Drawing.Size(300, 21);
            this.txtRefreshtime.Name = "txtRefreshtime";
            this.txtRefreshtime.TabIndex = 3;
            // 
            // lblRefreshnum
            // 
            this.lblRefreshnum.AutoSize = true;
            this.lblRefreshnum.Location = new System.Drawing.Point(12, 124);
            this.lblRefreshnum.Name = "lblRefreshnum";
            this.lblRefreshnum.Text = "每次翻页行数";
            // 
            // txtRefreshnum
            // 
            this.txtRefreshnum.Location = new System.Drawing.Point(130, 120);
            this.txtRefreshnum.Size = new System.Drawing.Size(300, 21);
            this.txtRefreshnum.Name = "txtRefreshnum";
            this.txtRefreshnum.TabIndex = 4;
            // 
            // chkshowreport
            // 
            this.chkshowreport.AutoSize = true;
            this.chkshowreport.Location = new System.Drawing.Point(12, 147);
            this.chkshowreport.Name = "chkshowreport";
            this.chkshowreport.TabIndex = 5;
            this.chkshowreport.Text = "启动时显示报表";
            // 
            // lbldataechoCount
            // 
            this.lbldataechoCount.AutoSize = true;
            this.lbldataechoCount.Location = new System.Drawing.Point(12, 178);
            this.lbldataechoCount.Name = "lbldataechoCount";
            this.lbldataechoCount.Text = "默认显示行数";
            // 
            // txtdataechoCount
            // 
            this.txtdataechoCount.Location = new System.Drawing.Point(130, 174);
            this.txtdataechoCount.Size = new System.Drawing.Size(300, 21);
            this.txtdataechoCount.Name = "txtdataechoCount";
            this.txtdataechoCount.TabIndex = 6;
            // 
            // lblformstyle
            // 
            this.lblformstyle.AutoSize = true;
            this.lblformstyle.Location = new System.Drawing.Point(12, 205);
            this.lblformstyle.Name = "lblformstyle";
            this.lblformstyle.Text = "窗体样式";
            // 
            // cbxformstyle
            // 
            this.cbxformstyle.Location = new System.Drawing.Point(130, 201);
            this.cbxformstyle.Size = new System.Drawing.Size(300, 21);
            this.cbxformstyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxformstyle.Items.AddRange(new object[] {
            "None",
            "Sizable",
            "SizableToolWindow"});
            this.cbxformstyle.Name = "cbxformstyle";
            this.cbxformstyle.TabIndex = 7;
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Location = new System.Drawing.Point(12, 232);
            this.lblname.Name = "lblname";
            this.lblname.Text = "窗体标题";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(130, 228);
            this.txtname.Size = new System.Drawing.Size(300, 21);
            this.txtname.Name = "txtname";
            this.txtname.TabIndex = 8;
            // 
            // lblwhere1name
            // 
            this.lblwhere1name.AutoSize = true;
            this.lblwhere1name.Location = new System.Drawing.Point(12, 259);
            this.lblwhere1name.Name = "lblwhere1name";
            this.lblwhere1name.Text = "默认条件1名称";
            // 
            // txtwhere1name
            // 
            this.txtwhere1name.Location = new System.Drawing.Point(130, 255);
            this.txtwhere1name.Size = new System.Drawing.Size(300, 21);
            this.txtwhere1name.Name = "txtwhere1name";
            this.txtwhere1name.TabIndex = 9;
            // 
            // lblwhere1sql
            // 
            this.lblwhere1sql.AutoSize = true;
            this.lblwhere1sql.Location = new System.Drawing.Point(12, 286);
            this.lblwhere1sql.Name = "lblwhere1sql";
            this.lblwhere1sql.Text = "默认条件1语句";
            // 
            // txtwhere1sql
            // 
            this.txtwhere1sql.Location = new System.Drawing.Point(130, 282);
            this.txtwhere1sql.Size = new System.Drawing.Size(300, 21);
            this.txtwhere1sql.Name = "txtwhere1sql";
            this.txtwhere1sql.TabIndex = 10;
            // 
            // lblwhere2name
            // 
            this.lblwhere2name.AutoSize = true;
            this.lblwhere2name.Location = new System.Drawing.Point(12, 313);
            this.lblwhere2name.Name = "lblwhere2name";
            this.lblwhere2name.Text = "默认条件2名称";
            // 
            // txtwhere2name
            // 
            this.txtwhere2name.Location = new System.Drawing.Point(130, 309);
            this.txtwhere2name.Size = new System.Drawing.Size(300, 21);
            this.txtwhere2name.Name = "txtwhere2name";
            this.txtwhere2name.TabIndex = 11;
            // 
            // lblwhere2sql
            // 
            this.lblwhere2sql.AutoSize = true;
            this.lblwhere2sql.Location = new System.Drawing.Point(12, 340);
            this.lblwhere2sql.Name = "lblwhere2sql";
            this.lblwhere2sql.Text = "默认条件2语句";
            // 
            // txtwhere2sql
            // 
            this.txtwhere2sql.Location = new System.Drawing.Point(130, 336);
            this.txtwhere2sql.Size = new System.Drawing.Size(300, 21);
            this.txtwhere2sql.Name = "txtwhere2sql";
            this.txtwhere2sql.TabIndex = 12;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(274, 369);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(355, 369);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            // 
            // frmsysset
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 404);
            this.Controls.Add(this.chkauto);
            this.Controls.Add(this.lbltime);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.chkpages);
            this.Controls.Add(this.lblRefreshtime);
            this.Controls.Add(this.txtRefreshtime);
            this.Controls.Add(this.lblRefreshnum);
            this.Controls.Add(this.txtRefreshnum);
            this.Controls.Add(this.chkshowreport);
            this.Controls.Add(this.lbldataechoCount);
            this.Controls.Add(this.txtdataechoCount);
            this.Controls.Add(this.lblformstyle);
            this.Controls.Add(this.cbxformstyle);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.lblwhere1name);
            this.Controls.Add(this.txtwhere1name);
            this.Controls.Add(this.lblwhere1sql);
            this.Controls.Add(this.txtwhere1sql);
            this.Controls.Add(this.lblwhere2name);
            this.Controls.Add(this.txtwhere2name);
            this.Controls.Add(this.lblwhere2sql);
            this.Controls.Add(this.txtwhere2sql);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmsysset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "参数设定";
            this.Load += new System.EventHandler(this.frmsysset_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkauto;
        private System.Windows.Forms.Label lbltime;
        private System.Windows.Forms.TextBox txttime;
        private System.Windows.Forms.CheckBox chkpages;
        private System.Windows.Forms.Label lblRefreshtime;
        private System.Windows.Forms.TextBox txtRefreshtime;
        private System.Windows.Forms.Label lblRefreshnum;
        private System.Windows.Forms.TextBox txtRefreshnum;
        private System.Windows.Forms.CheckBox chkshowreport;
        private System.Windows.Forms.Label lbldataechoCount;
        private System.Windows.Forms.TextBox txtdataechoCount;
        private System.Windows.Forms.Label lblformstyle;
        private System.Windows.Forms.ComboBox cbxformstyle;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblwhere1name;
        private System.Windows.Forms.TextBox txtwhere1name;
        private System.Windows.Forms.Label lblwhere1sql;
        private System.Windows.Forms.TextBox txtwhere1sql;
        private System.Windows.Forms.Label lblwhere2name;
        private System.Windows.Forms.TextBox txtwhere2name;
        private System.Windows.Forms.Label lblwhere2sql;
        private System.Windows.Forms.TextBox txtwhere2sql;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
