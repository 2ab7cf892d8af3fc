/*
 * Drives the main window. On load it reads settings from sysset.ini, writing defaults the first
 * time. It fetches rows through bllsql into the dat table and binds them to dbgSqls through the dv
 * view. From there the user can filter, page, export the rows or pass them to FastReport files.
 * InitDbgdbg is the one path that refills the grid: search, paging, the refresh button, both
 * condition checkboxes and the refresh timer all reach it with mode 0 or 2. Column layout and cell
 * styles are saved to, and read back from, XML files named after the form and the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using NPOI.HSSF.UserModel;
using FastReport;
using Maticsoft.BLL;

namespace Forms
{
    public partial class MainForms : Form
    {
        /// <summary>
        /// Base directory of the application. The report file names are appended to it directly, so
        /// it is expected to end with a path separator.
        /// </summary>
        private string MainPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Index of the row the paging step last selected. It is static, so it is shared by every
        /// instance of the form, and TSMenpages_Click sets it to a negative value to wrap around.
        /// </summary>
        static private int curPage = 0;
        /// <summary>
        /// Number of rows each paging step moves. The value 30 is replaced at load by the
        /// Refreshnum setting.
        /// </summary>
        static private int pageCount = 30;

        public MainForms()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The order of steps matters. The ini file must exist before any value is read from it,
        /// and the cell styles are applied before binding so that RowTemplate.Height reaches the
        /// new rows. Column layout is read after InitDbgdbg, because the columns only exist once
        /// the grid is bound.
        /// </summary>
        private void MainForms_Load(object sender, EventArgs e)
        {

            // On first run an empty sysset.ini is created and Ininew fills it with defaults.
            // Without this, the int.Parse calls below would fail on missing keys.
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "sysset.ini"))
            {
                File.Create(AppDomain.CurrentDomain.BaseDirectory + "sysset.ini").Close();
                Ininew();
                untCommon.InfoMsg("配置文件建立成功");
            }
            SetDefaultCellStyles(this, dbgSqls);

            INIFile ini = new INIFile();
            // int.Parse throws if Refreshnum is missing or is not a whole number. The exception is
            // not caught here, so loading stops.
            pageCount = int.Parse(ini.IniReadValue("pageset", "Refreshnum"));
            if (ini.IniReadValue("pageset", "auto") == "True")
            {
                // The setting is in seconds. For example, the default "300" gives an interval of
                // 300000 ms, and automatic paging only starts when auto is the text "True".
                nextpagetime.Interval = int.Parse(ini.IniReadValue("pageset", "time")) * 1000;
                nextpagetime.Start();
            }


            // The refresh timer always runs. With the default Refreshtime of "3600", it ticks
            // every 3600000 ms, which is once an hour.
            Refreshtime.Interval = int.Parse(ini.IniReadValue("pageset", "Refreshtime")) * 1000;
            Refreshtime.Start();

            dataechoCount = ini.IniReadValue("pageset", "dataechoCount");


            this.Text = ini.IniReadValue("form", "name");

            // A row limit is shown in the title only when dataechoCount is neither empty nor "0",
            // which are the same cases in which InitDbgdbg inserts a top clause.
            if (dataechoCount != string.Empty && dataechoCount != "0")
                this.Text = this.Text + "  (不进行查询时默认只显示前" + dataechoCount + " 个的员工)";

            chxjobtoday.Text = ini.IniReadValue("sqlwhere", "where1name") + " (查询时不考虑此项)";
            chxonout.Text = ini.IniReadValue("sqlwhere", "where2name");


            InitDbgdbg(0,"");
            ReadGVStyle(this, dbgSqls);


            // Any formstyle value other than None or SizableToolWindow falls back to a sizable
            // border.
            switch (ini.IniReadValue("form", "formstyle"))
            {
                case "None":
                    this.FormBorderStyle = FormBorderStyle.None;
                    break;
                case "Sizable":
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    break;
                case "SizableToolWindow":
                    this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    break;
                default:
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    break;
            }

            showreport();


            // Runs last, after the grid has been bound, because it copies the grid's column names.
            initSearchType();

        }

        /// <summary>
        /// Rebuilds the search-column dropdown from the grid's column names. When the grid has no
        /// rows the list is left empty, and the search then asks the user to choose a column.
        /// </summary>
        private void initSearchType()
        {
            toolcbxSeachType.Items.Clear();
            if (dbgSqls != null)
            {
                if (dbgSqls.Rows.Count > 0)
                {
                    for (int i = 0; i < dbgSqls.Columns.Count; i++)
                    {
                        toolcbxSeachType.Items.Add(dbgSqls.Columns[i].Name);
                    }
                }
            }
        }


        private void toolbtnRefresh_Click(object sender, EventArgs e)
        {
            InitDbgdbg(0, "");
        }



        private void ToolMenuItem_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each report handler follows the same three steps. checkreportfile makes sure the .frx
        /// file exists, saving an empty report if it does not. newreport loads the file and
        /// registers the current rows. The report is then shown or designed and disposed.
        /// </summary>
        private void toolbtnlable_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "标准工作证.frx");
            newreport(report, "标准工作证.frx");
            report.Show();
            report.Dispose();
        }

        private void Menu_printlable_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "非标准工作证.frx");
            newreport(report, "非标准工作证.frx");
            report.Show();
            report.Dispose();
        }

        private void Menu_designprint_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "标准工作证.frx");
            newreport(report, "标准工作证.frx");
            report.Design();
            report.Dispose();
        }

        private void Menu_designlable_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "非标准工作证.frx");
            newreport(report, "非标准工作证.frx");
            report.Design();
            report.Dispose();
        }

        private void toolbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Reads MainForms_dbgSqlsStyles.xml, in the form that saveDefaultCellStyles writes it, and
        /// applies the font, back colour and row height. If the file is missing nothing changes. If
        /// the file holds several rows, the last row wins. Any parse error is written to the
        /// console and the rest is skipped.
        /// </summary>
        private void SetDefaultCellStyles(Form form, DataGridView dgv)
        {
            try
            {
                String dir = System.AppDomain.CurrentDomain.BaseDirectory;
                String fileName = dir + form.Name + "_" + dgv.Name + "Styles.xml";
                if (!System.IO.File.Exists(fileName))
                {
                    return;
                }

                DataTable dtStyles = new DataTable
                {
                    TableName = dgv.Name,
                    Columns = { "Fontname", "Fontsize", "Height", "BackColor" }
                };
                dtStyles.ReadXml(fileName);

                foreach (DataRow drCur in dtStyles.Rows)
                {
                    // Fontsize is read back as the float that saveDefaultCellStyles wrote.
                    dgv.DefaultCellStyle.Font = new Font(drCur["Fontname"].ToString(), float.Parse(drCur["Fontsize"].ToString()));
                    dgv.DefaultCellStyle.BackColor = Color.FromName(drCur["BackColor"].ToString());
                    dgv.RowTemplate.Height = int.Parse(drCur["Height"].ToString());
                }

            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// The page index is reset to 1 first, so that a new filter always starts on its first page
        /// instead of keeping a page number from an earlier result.
        /// </summary>
        private void toolbtnSearch_Click(object sender, EventArgs e)
        {
            pagerControl2.PageIndex = 1;

            if (toolcbxSeachType.Text.Trim() == "")
            {
                untCommon.InfoMsg("请选择查找方式。");
                return;
            }

            if (tooltxtCondition.Text.Trim() == "")
            {
                untCommon.InfoMsg("请输入查找条件");
                return;
            }

            // The operator is upper-cased before the check, so typing "like" is accepted. Any text
            // that is not in the list is rejected.
            if (!toolcbxSearchwhere.Items.Contains(toolcbxSearchwhere.Text.ToUpper()))
            {
                untCommon.InfoMsg("请选择比较方式。");
                return;
            }
            string txt = tooltxtCondition.Text;
            try
            {
                // A LIKE value is wrapped in % on both sides unless it already starts or ends with
                // %. For example, "abc" becomes "%abc%", while "abc%" is kept as typed.
                if (toolcbxSearchwhere.Text.ToUpper() == "LIKE" && tooltxtCondition.Text.Substring(0, 1) != "%" && tooltxtCondition.Text.Substring(tooltxtCondition.Text.Length - 1, 1) != "%")
                {
                    txt = "%" + tooltxtCondition.Text + "%";
                }

                // The filter is built as "[column] op 'value'". A ] in the column name is doubled
                // and a quote in the value is doubled, so a]b becomes [a]]b] and a'b becomes
                // 'a''b'.
                InitDbgdbg(2, string.Format("[{0}] {1} '{2}'", toolcbxSeachType.Text.Replace("]", "]]"), toolcbxSearchwhere.Text, txt.Replace("'", "''")));

                if (dbgSqls.Rows.Count == 0)
                {
                    untCommon.InfoMsg("没有您所要查找的记录。");
                    return;
                }
            }
            catch (Exception ex)
            {
                untCommon.InfoMsg(ex.Message);
            }




        }

        private void toolbtnExel_Click(object sender, EventArgs e)
        {

            // Exports whatever getreportgrid returns. In filtered mode 2, dat holds only the
            // current page, so the export holds only that page.
            untCommon.ToExel("人事总表", getreportgrid().ToTable());

        }

        /// <summary>
        /// When checkBox1 is checked, only the selected grid rows are copied into a table with the
        /// same columns as dv. Cells are copied by column index, in the order of SelectedRows.
        /// Otherwise the whole dv is returned as a fresh copy.
        /// </summary>
        private DataView getreportgrid()
        {
            if (checkBox1.Checked)
            {
                DataTable dt = dv.ToTable().Clone();


                for (int i = 0; i <= dbgSqls.SelectedRows.Count - 1; i++)
                {
                    DataRow dr = dt.NewRow();
                    for (int j = 0; j <= dbgSqls.Columns.Count - 1; j++)
                    {
                        dr[j] = dbgSqls.SelectedRows[i].Cells[j].Value;
                    }
                    dt.Rows.Add(dr);

                }
                return dt.DefaultView;

            }
            return dv.ToTable().DefaultView;

        }



        private void tooltxtCondition_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                toolbtnSearch_Click(sender, e);
            }
        }


        private void chx_eqname_CheckedChanged(object sender, EventArgs e)
        {
            InitDbgdbg(0, "");
        }



        /// <summary>
        /// Stores one row holding the grid's default font name, font size, back colour name and row
        /// template height. SetDefaultCellStyles reads this same file back.
        /// </summary>
        private void saveDefaultCellStyles(Form form, DataGridView dgv)
        {
            try
            {
                string dir = System.AppDomain.CurrentDomain.BaseDirectory;
                string fileName = dir + form.Name + "_" + dgv.Name + "Styles.xml";

                DataTable dtStyles = new DataTable
                {
                    TableName = dgv.Name,
                    Columns = { "Fontname", "Fontsize", "Height", "BackColor" }
                };

                DataRow drCur = dtStyles.NewRow();

                drCur["Fontname"] = dgv.DefaultCellStyle.Font.Name;
                drCur["Fontsize"] = dgv.DefaultCellStyle.Font.Size;
                drCur["BackColor"] = dgv.DefaultCellStyle.BackColor.Name;
                drCur["Height"] = dgv.RowTemplate.Height;
                dtStyles.Rows.Add(drCur);
                dtStyles.AcceptChanges();

                dtStyles.WriteXml(fileName);

            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }


        /// <summary>
        /// If the showreport setting is the text "True", the main report is opened at startup
        /// through the same handler as the menu item.
        /// </summary>
        private void showreport()
        {
            INIFile ini = new INIFile();
            if (ini.IniReadValue("pageset", "showreport") == "True")
            {
                ToolMenuItem_showreport_Click(null, null);
            }
        }


        /// <summary>
        /// The report file is loaded again here, even after checkreportfile has loaded it.
        /// getreportgrid's rows are then registered under the name "设备表", which the .frx layouts
        /// must use. A failure shows an error message and leaves the report as it was.
        /// </summary>
        private void newreport(Report report, string reportname)
        {

            try
            {

                report.Load(MainPath + reportname);
                report.RegisterData(getreportgrid(), "设备表");
            }
            catch (Exception ex)
            {
                untCommon.ErrorMsg(ex.Message);
            }
        }




        /// <summary>
        /// Restores each saved column's header, width, visibility and display order, looking the
        /// column up by name. If a saved name no longer matches a grid column, the indexer returns
        /// null and the exception stops the remaining rows. The exception is then written to the
        /// console.
        /// </summary>
        static public void ReadGVStyle(Form form, DataGridView dgv)
        {
            try
            {

                string dir = System.AppDomain.CurrentDomain.BaseDirectory;
                string fileName = dir + form.Name + "_" + dgv.Name + ".xml";
                if (!System.IO.File.Exists(fileName))
                {
                    return;
                }

                DataTable dtColumn = new DataTable
                {
                    TableName = dgv.Name,
                    Columns = { "colName", "colHeader", "colWidth", "colVisable", "colDisplayIndex" }
                };
                dtColumn.ReadXml(fileName);

                foreach (DataRow drCur in dtColumn.Rows)
                {
                    dgv.Columns[drCur["colName"].ToString()].HeaderText = drCur["colHeader"].ToString();
                    dgv.Columns[drCur["colName"].ToString()].Width = int.Parse(drCur["colWidth"].ToString());
                    dgv.Columns[drCur["colName"].ToString()].Visible = bool.Parse(drCur["colVisable"].ToString());
                    dgv.Columns[drCur["colName"].ToString()].DisplayIndex = int.Parse(drCur["colDisplayIndex"].ToString());
                }

            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Writes one row per grid column, hidden columns included, to MainForms_dbgSqls.xml.
        /// ReadGVStyle reads this file back.
        /// </summary>
        static public void SaveDGVStyle(Form form, DataGridView dgv)
        {
            try
            {
                string dir = System.AppDomain.CurrentDomain.BaseDirectory;
                string fileName = dir + form.Name + "_" + dgv.Name + ".xml";


                DataTable dtColumn = new DataTable();

                dtColumn.TableName = dgv.Name;
                dtColumn.Columns.Add("colName");
                dtColumn.Columns.Add("colHeader");
                dtColumn.Columns.Add("colWidth");
                dtColumn.Columns.Add("colVisable");
                dtColumn.Columns.Add("colDisplayIndex");

                foreach (DataGridViewColumn dgvCurCol in dgv.Columns)
                {
                    DataRow drCur = dtColumn.NewRow();

                    drCur["colName"] = dgvCurCol.Name;
                    drCur["colHeader"] = dgvCurCol.HeaderText;
                    drCur["colWidth"] = dgvCurCol.Width;
                    drCur["colVisable"] = dgvCurCol.Visible;
                    drCur["colDisplayIndex"] = dgvCurCol.DisplayIndex;
                    dtColumn.Rows.Add(drCur);
                    dtColumn.AcceptChanges();

                }
                dtColumn.WriteXml(fileName);

            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }





        /// <summary>
        /// nowhere chooses the mode. Mode 0 loads the default list, with an optional row limit and
        /// both optional conditions. Mode 1 loads the base query. Mode 2 loads one page through
        /// GetListByPage with strwhere as the filter. Any {0} placeholder in sqlstr is filled with
        /// an empty string.
        /// </summary>
        private void InitDbgdbg(int nowhere, string strwhere)
        {

            string tmpsql = sqlstr;

            if (nowhere == 0)
            {

                if (dataechoCount == string.Empty || dataechoCount == "0")
                {
                    tmpsql = string.Format(tmpsql, "");
                }
                else
                {
                    // The limit goes right after the first six characters, and only if the query
                    // starts with lowercase "select". For example, with dataechoCount "100",
                    // "select * from t{0}" becomes "select top 100   * from t".
                    if (tmpsql.Trim().Substring(0, 6).Trim().Equals("select"))
                        tmpsql = tmpsql.Insert(6, " top " + dataechoCount + "  ");
                    tmpsql = string.Format(tmpsql, "");
                }


                // The first condition is appended only in mode 0. The checkbox label says searches
                // ignore it.
                if (chxjobtoday.Checked)
                {
                    INIFile ini = new INIFile();
                    tmpsql += ini.IniReadValue("sqlwhere", "where1sql");

                }
            }


            if (nowhere == 1)//清空查询条件
            {
                tmpsql = string.Format(sqlstr, "");
            }


            // The second condition is appended in every mode whenever chxonout is checked, so it
            // also narrows search results.
            if (chxonout.Checked)
            {
                INIFile ini = new INIFile();
                tmpsql += ini.IniReadValue("sqlwhere", "where2sql");
            }


            Sqls bllsql = new Sqls();

            if (nowhere != 2)
            {
                dat = bllsql.GetList(tmpsql).Tables[0];
                // In modes 0 and 1 all rows are fetched at once, and the pager is drawn from the
                // total count.
                pagerControl2.DrawControl(dat.DefaultView.Count);
            }

            // In mode 2 the pager is first drawn from the count overload, and then only the
            // current page's rows are fetched. For example, with PageIndex 3 and PageSize 30 the
            // range is 61 to 90. Both branches make the same calls, whether strwhere is blank or
            // not.
            if (nowhere == 2)
            {
                if (string.IsNullOrEmpty(strwhere.Trim()))
                {
                    pagerControl2.DrawControl(bllsql.GetListByPage(tmpsql, strwhere));
                    dat = bllsql.GetListByPage(tmpsql, strwhere, toolcbxSeachType.Text.Trim(), (pagerControl2.PageIndex - 1) * pagerControl2.PageSize + 1, pagerControl2.PageIndex * pagerControl2.PageSize).Tables[0];
                }
                else {
                    pagerControl2.DrawControl(bllsql.GetListByPage(tmpsql, strwhere));
                    dat = bllsql.GetListByPage(tmpsql, strwhere, toolcbxSeachType.Text.Trim(), (pagerControl2.PageIndex - 1) * pagerControl2.PageSize + 1, pagerControl2.PageIndex * pagerControl2.PageSize).Tables[0];
                }
            }

            // The grid is always bound to a new view over dat, and getreportgrid reads from that
            // view.
            dv = new DataView(dat);
            if (dv != null)
            {
                dbgSqls.DataSource = dv;
            }
        }


        private void Inidbgwidth()
        {
            for (int i = 0; i < dbgSqls.Columns.Count; i++)
            {
                switch (i)
                {
                    case 1: dbgSqls.Columns[1].Width = 150;
                        break;
                    case 2: dbgSqls.Columns[2].Width = 350;
                        break;
                    case 3: dbgSqls.Columns[3].Width = 50;
                        break;
                    case 4: dbgSqls.Columns[4].Width = 50;
                        break;
                    case 5: dbgSqls.Columns[5].Width = 120;
                        break;
                    case 6: dbgSqls.Columns[6].Width = 100;
                        break;
                    default: break;
                }

            }
        }


        /// <summary>
        /// Writes the default settings. Every value is stored as text: booleans as "True" or
        /// "False", and times in seconds. The two SQL conditions begin with " and ", because
        /// InitDbgdbg appends them directly to the query.
        /// </summary>
        private void Ininew()
        {
            INIFile ini = new INIFile();
            ini.IniWriteValue("pageset", "auto", "False");
            ini.IniWriteValue("pageset", "time", "300");
            ini.IniWriteValue("pageset", "pages", "True");

            ini.IniWriteValue("pageset", "Refreshtime", "3600");
            ini.IniWriteValue("pageset", "Refreshnum", "30");


            ini.IniWriteValue("pageset", "showreport", "False");

            ini.IniWriteValue("pageset", "dataechoCount", "100");

            ini.IniWriteValue("form", "formstyle", "Sizable");

            ini.IniWriteValue("form", "name", "九段人事系统证卡打印");


            ini.IniWriteValue("sqlwhere", "where1name", "只显示五天入职的人员");
            ini.IniWriteValue("sqlwhere", "where1sql", " and (hiredate>getdate()-5) ");


            ini.IniWriteValue("sqlwhere", "where2name", "只显示末离职的人员");
            ini.IniWriteValue("sqlwhere", "where2sql", "  and (StopSalaryFlag=0 ) ");

        }

        private void TSMensysset_Click(object sender, EventArgs e)
        {
            frmsysset frmsysset = new frmsysset();
            frmsysset.ShowDialog();
        }

        /// <summary>
        /// Resets the paging position and reloads the default list. If the showreport setting is
        /// "True", the whole application restarts, which opens the report again through
        /// MainForms_Load.
        /// </summary>
        private void Refreshtime_Tick(object sender, EventArgs e)
        {
            curPage = 0;
            InitDbgdbg(0, "");

            INIFile ini = new INIFile();
            if (ini.IniReadValue("pageset", "showreport") == "True")
            {
                Application.Restart();
            }

        }

        /// <summary>
        /// Steps the selection forward by pageCount rows and clamps it at the last row. For
        /// example, with 75 rows and a step of 30, the selection goes to 30, then 60, then 74.
        /// After the last row, curPage is set to -30, so the next step lands on row 0 again.
        /// </summary>
        private void TSMenpages_Click(object sender, EventArgs e)
        {
            if (dbgSqls.Rows.Count == 0)
                return;
            curPage = curPage + pageCount;
            if (curPage > dbgSqls.Rows.Count - 1)
                curPage = dbgSqls.Rows.Count - 1;
            dbgSqls.Rows[curPage].Selected = true;
            // Setting CurrentCell scrolls the grid to that row. It uses cell 1, so the grid needs
            // at least two columns.
            dbgSqls.CurrentCell = dbgSqls.Rows[curPage].Cells[1];

            if (curPage == dbgSqls.Rows.Count - 1)
                curPage = -pageCount;
        }

        /// <summary>
        /// Automatic paging simply repeats the manual paging step on each tick.
        /// </summary>
        private void nextpagetime_Tick(object sender, EventArgs e)
        {
            TSMenpages_Click(sender, e);
        }

        private void ToolMenuItem_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Saves both the column layout and the default cell style, which MainForms_Load reads back
        /// on the next start.
        /// </summary>
        private void ToolMenuItem_savestyle_Click(object sender, EventArgs e)
        {
            SaveDGVStyle(this, dbgSqls);
            saveDefaultCellStyles(this, dbgSqls);
        }

        private void ToolMenuItem_Designreport_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "主表.frx");
            newreport(report, "主表.frx");
            report.Design();
            report.Dispose();
        }

        private void ToolMenuItem_showreport_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "主表.frx");
            newreport(report, "主表.frx");
            report.Show();
            report.Dispose();
        }


        /// <summary>
        /// Loads the file if it exists. Otherwise it saves the empty report under that name and
        /// reports the new path. It returns false after showing the error text, but callers go on
        /// regardless.
        /// </summary>
        private bool checkreportfile(Report report, string filename)
        {
            try
            {
                if (!File.Exists(MainPath + filename))
                {

                    report.Save(MainPath + filename);
                    untCommon.InfoMsg("已创建新报表:" + MainPath + filename);
                }
                else
                {
                    report.Load(MainPath + filename);
                }

                return true;
            }
            catch (Exception ex)
            {
                untCommon.InfoMsg(ex.Message);
                return false;
            }

        }

        private void Menu_printlable1_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证1.frx");
            newreport(report, "其它工作证1.frx");
            report.Show();
            report.Dispose();
        }

        private void Menu_printlable2_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证2.frx");
            newreport(report, "其它工作证2.frx");
            report.Show();
            report.Dispose();
        }

        private void Menu_printlable3_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证3.frx");
            newreport(report, "其它工作证3.frx");
            report.Show();
            report.Dispose();
        }

        private void Menu_printlable4_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证4.frx");
            newreport(report, "其它工作证4.frx");
            report.Show();
            report.Dispose();
        }

        private void Menu_printlable5_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证5.frx");
            newreport(report, "其它工作证5.frx");
            report.Show();
            report.Dispose();
        }

        private void Menu_designlable1_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证1.frx");
            newreport(report, "其它工作证1.frx");
            report.Design();
            report.Dispose();
        }

        private void Menu_designlable2_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证2.frx");
            newreport(report, "其它工作证2.frx");
            report.Design();
            report.Dispose();
        }

        private void Menu_designlable3_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证3.frx");
            newreport(report, "其它工作证3.frx");
            report.Design();
            report.Dispose();
        }

        private void Menu_designlable4_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证4.frx");
            newreport(report, "其它工作证4.frx");
            report.Design();
            report.Dispose();
        }

        private void Menu_designlable5_Click(object sender, EventArgs e)
        {
            Report report = new Report();
            checkreportfile(report, "其它工作证5.frx");
            newreport(report, "其它工作证5.frx");
            report.Design();
            report.Dispose();
        }



        private void winGridViewPager1_OnPageChanged(object sender, EventArgs e)
        {
        }

        private void pager1_PageChanged(object sender, EventArgs e)
        {
        }

        private void pager1_ExportAll(object sender, EventArgs e)
        {
        }

        private void pager1_ExportCurrent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A page change in the pager reloads only the requested page, with whatever search
        /// condition is currently typed.
        /// </summary>
        private void pagerControl2_OnPageChanged(object sender, EventArgs e)
        {
            LoadData(sender, e);
        }

        /// <summary>
        /// 装载数据
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            // With no condition, or an operator that is not in the list, the page is loaded from
            // the unfiltered query. The same wrapping and escaping as in toolbtnSearch_Click is
            // then used to build the filter.
            if (tooltxtCondition.Text.Trim() == "" || !toolcbxSearchwhere.Items.Contains(toolcbxSearchwhere.Text.ToUpper()))
            {
                InitDbgdbg(2, string.Empty);
                return;
            }
            string txt = tooltxtCondition.Text;

            if (toolcbxSearchwhere.Text.ToUpper() == "LIKE" && tooltxtCondition.Text.Substring(0, 1) != "%" && tooltxtCondition.Text.Substring(tooltxtCondition.Text.Length - 1, 1) != "%")
            {
                txt = "%" + tooltxtCondition.Text + "%";
            }

            InitDbgdbg(2, string.Format("[{0}] {1} '{2}'", toolcbxSeachType.Text.Replace("]", "]]"), toolcbxSearchwhere.Text, txt.Replace("'", "''")));

        }

        private void pagerControl2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the about window without blocking the main form.
        /// </summary>
        private void toolbtnabout_Click(object sender, EventArgs e)
        {
            frmAboutInfo frm = new frmAboutInfo();
            frm.Show();
        }
    }
}
