/*
 * Drives MainForms through App as a user would, with one job per test, and runs each test inside
 * ProgramDomain.Run so that the form sees Forms.exe's folder and config. Most tests seed the staff
 * table with App.Staff and App.Row and start the form with App.Open, passing the sysset.ini values
 * the case needs. They then click toolbar or menu items by field name and check the grid, the
 * pager, the recorded messages or the files written. App.Dialog is set before any click that opens
 * a modal window, and it decides how that window is answered. The tests share one database, one
 * settings file and the program folder, so most of them first reset the part they read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TActionProject;
using Xunit;

namespace Forms.Tests
{
    /// <summary>The jobs of the main window, each as a user starts it.</summary>
    public class JobTests
    {
        [Fact]
        public void FirstStartWritesDefaultsAndListsTheDefaultList()
        {
            ProgramDomain.Run(() =>
            {
                // Row 2 was hired ten days ago and row 3 has stopped salary, so the default list
                // described by the two checkbox labels below should keep only row 1.
                App.Staff(App.Row("1"), App.Row("2", daysAgo: 10), App.Row("3", stopSalary: 1));
                File.Delete(App.Dir + "sysset.ini");
                App.Messages.Clear();
                // Started from another folder, whose own sysset.ini stays as it is.
                string cwd = Environment.CurrentDirectory;
                // Moves the current directory to a new temp folder that holds its own sysset.ini.
                // The test then expects the form to use the settings file in the program folder
                // and to leave this one untouched.
                Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
                File.WriteAllText("sysset.ini", "[form]");

                MainForms form = App.Show();

                string other = File.ReadAllText("sysset.ini");
                Environment.CurrentDirectory = cwd;
                Assert.Equal("[form]", other);
                // A first start is expected to announce the new settings file once and show no
                // other message.
                Assert.Equal(new[] { "配置文件建立成功" }, App.Messages);
                var ini = new INIFile();
                Assert.Equal("30", ini.IniReadValue("pageset", "Refreshnum"));
                Assert.Equal("and (StopSalaryFlag=0 )", ini.IniReadValue("sqlwhere", "where2sql"));
                Assert.Equal("九段人事系统证卡打印  (不进行查询时默认只显示前100 个的员工)", form.Text);
                Assert.Equal("只显示五天入职的人员 (查询时不考虑此项)", App.Get<CheckBox>(form, "chxjobtoday").Text);
                Assert.Equal("只显示末离职的人员", App.Get<CheckBox>(form, "chxonout").Text);
                Assert.Equal(new[] { "1" }, App.Column(form));
                // These are the six staff columns that Search chooses a field from.
                Assert.Equal(new object[] { "EmpNo", "EmpName", "Dept", "Post", "hiredate", "StopSalaryFlag" },
                    App.Get<ToolStripComboBox>(form, "toolcbxSeachType").Items.Cast<object>().ToArray());
                Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
                form.Dispose();
            });
        }

        [Fact]
        public void StartAppliesRowLimitAndBorderStyle()
        {
            ProgramDomain.Run(() =>
            {
                App.Staff(App.Row("1"), App.Row("2"), App.Row("3"));

                // dataechoCount caps the rows of the start list and appears in the title, and
                // formstyle None removes the border.
                MainForms form = App.Open("pageset", "dataechoCount", "2", "form", "formstyle", "None");
                Assert.Equal(2, App.Column(form).Length);
                Assert.EndsWith("前2 个的员工)", form.Text);
                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                form.Dispose();

                // A cap of 0 is expected to mean no cap, so all three rows show. A form name is
                // expected to replace the whole title.
                form = App.Open("pageset", "dataechoCount", "0", "form", "name", "标题");
                Assert.Equal(3, App.Column(form).Length);
                Assert.Equal("标题", form.Text);
                form.Dispose();
            });
        }

        [Fact]
        public void RefreshReadsTheDefaultListAgain()
        {
            ProgramDomain.Run(() =>
            {
                App.Staff(App.Row("1"), App.Row("2", daysAgo: 10), App.Row("3", stopSalary: 1));
                MainForms form = App.Open();
                // Row 4 is inserted after the form has loaded, so only the refresh can bring it
                // into the grid.
                App.Sql("insert into staff values (" + App.Row("4") + ")");

                App.Click(form, "toolbtnRefresh");
                Assert.Equal(new[] { "1", "4" }, App.Column(form));

                // Unchecking is expected to reload the list with no click. Row 2, hired ten days
                // ago, comes back first; unchecking the second box then adds row 3, which has
                // stopped salary.
                App.Get<CheckBox>(form, "chxjobtoday").Checked = false;
                Assert.Equal(new[] { "1", "2", "4" }, App.Column(form));

                App.Get<CheckBox>(form, "chxonout").Checked = false;
                Assert.Equal(new[] { "1", "2", "3", "4" }, App.Column(form));
                form.Dispose();
            });
        }

        /// <summary>
        /// Sets the three search boxes' texts directly and clicks search. Because the texts are set
        /// rather than picked, values that are not in the combo lists also reach the form.
        /// </summary>
        static void Search(MainForms form, string field, string op, string value)
        {
            App.Get<ToolStripComboBox>(form, "toolcbxSeachType").Text = field;
            App.Get<ToolStripComboBox>(form, "toolcbxSearchwhere").Text = op;
            App.Get<ToolStripTextBox>(form, "tooltxtCondition").Text = value;
            App.Click(form, "toolbtnSearch");
        }

        [Fact]
        public void SearchShowsMatchingRowsAndCount()
        {
            ProgramDomain.Run(() =>
            {
                // Row 1 was hired 30 days ago, outside the five-day filter, so finding it shows
                // that a search ignores that filter. Row 4 has stopped salary and is expected to
                // stay hidden from every search.
                App.Staff(App.Row("1", "O'Neil", daysAgo: 30), App.Row("2", "Bob O"), App.Row("3", "Ann"), App.Row("4", "O'Hara", stopSalary: 1));
                MainForms form = App.Open();
                PagerControl pager = App.Get<PagerControl>(form, "pagerControl2");

                // LIKE with 'N is expected to match inside O'Neil, the only active name with an
                // apostrophe before N, so the quote must reach the query intact. The pager is
                // expected to count that single match.
                Search(form, "EmpName", "LIKE", "'N");
                Assert.Equal(new[] { "1" }, App.Column(form));
                Assert.Equal(1, pager.RecordCount);

                // A lowercase operator and a pattern that carries its own % are accepted too. Bob
                // O does not start with O, and O'Hara has stopped salary.
                Search(form, "EmpName", "like", "O%");
                Assert.Equal(new[] { "1" }, App.Column(form));

                // Rows 2 and 3 match, and row 4 is left out because of its stopped salary.
                Search(form, "EmpNo", ">=", "2");
                Assert.Equal(new[] { "2", "3" }, App.Column(form));
                Assert.Equal(2, pager.RecordCount);
                Assert.Empty(App.Messages);
                form.Dispose();
            });
        }

        [Fact]
        public void SearchSaysWhatIsMissingOrWrong()
        {
            ProgramDomain.Run(() =>
            {
                App.Staff(App.Row("1"));
                MainForms form = App.Open();

                // Five bad searches, each expected to give exactly one message: no field, a
                // condition of only a space, an operator the form does not offer, no matching row,
                // and a database error that names the unknown column.
                Search(form, "", "LIKE", "x");
                Search(form, "EmpName", "LIKE", " ");
                Search(form, "EmpName", "BETWEEN", "x");
                Search(form, "EmpName", "=", "nobody");
                Search(form, "NoSuchColumn", "=", "x");

                Assert.Equal(new[] { "请选择查找方式。", "请输入查找条件", "请选择比较方式。", "没有您所要查找的记录。" }, App.Messages.Take(4));
                Assert.Contains("NoSuchColumn", App.Messages[4]);
                Assert.Equal(5, App.Messages.Count);
                form.Dispose();
            });
        }

        [Fact]
        public void PagerPagesThroughSearchOrWholeList()
        {
            ProgramDomain.Run(() =>
            {
                // Creates 37 rows with two-digit numbers: 35 in D1 and 2 in D2. All are hired a
                // day ago and active, so the whole default list has 37 rows.
                App.Staff(Enumerable.Range(1, 37).Select(i => App.Row(i.ToString("00"), dept: i <= 35 ? "D1" : "D2")).ToArray());
                MainForms form = App.Open();
                PagerControl pager = App.Get<PagerControl>(form, "pagerControl2");
                Action<string> press = button => App.Do(() => App.Get<Button>(pager, button).PerformClick());

                Search(form, "Dept", "=", "D1");
                string[] first = App.Column(form);
                // A page holds 30 rows, so D1's 35 matches take two pages, the first with 30 rows
                // and the second with 5.
                Assert.Equal(30, first.Length);
                Assert.Equal(35, pager.RecordCount);

                press("btnNext");
                Assert.Equal(2, pager.PageIndex);
                // The two pages together cover all 35 D1 rows with none lost. Next is expected to
                // be disabled on the last page.
                Assert.Equal(35, first.Union(App.Column(form)).Distinct().Count());
                Assert.False(App.Get<Button>(pager, "btnNext").Enabled);

                App.Get<TextBox>(pager, "txtPage").Text = "1";
                press("btnGo");
                Assert.Equal(first, App.Column(form));
                press("btnLast");
                Assert.Equal(5, App.Column(form).Length);

                // With the condition cleared, paging is expected to fall back to the whole list:
                // 37 records, with 30 of them on the first page.
                App.Get<ToolStripTextBox>(form, "tooltxtCondition").Text = "";
                press("btnFirst");
                Assert.Equal(30, App.Column(form).Length);
                Assert.Equal(37, pager.RecordCount);
                form.Dispose();
            });
        }

        /// <summary>
        /// Answers the save dialog by finding the file-name box through its suggested name and
        /// clicking the button labelled Save. ToExel suggests the export title plus .xls, so that
        /// title is also the sheet name that Sheet opens.
        /// </summary>
        static void SaveAs(Form dialog, string file)
        {
            App.Controls(dialog).OfType<ComboBox>().Single(c => c.Text == "人事总表.xls").Text = file;
            App.Controls(dialog).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
        }

        [Fact]
        public void ExportWritesGridRowsOrSelectedRows()
        {
            ProgramDomain.Run(() =>
            {
                App.Staff(App.Row("1"), App.Row("2"), App.Row("3"));
                MainForms form = App.Open();
                string all = Path.GetTempFileName() + ".xls", selected = Path.GetTempFileName() + ".xls";

                // The toolbar export is expected to write every grid row.
                App.Dialog = dialog => SaveAs(dialog, all);
                App.Click(form, "toolbtnExel");
                DataGridView grid = App.Get<DataGridView>(form, "dbgSqls");
                // With checkBox1 checked, the menu export is expected to write only the selected
                // rows, which here is row 2 alone.
                App.Get<CheckBox>(form, "checkBox1").Checked = true;
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                App.Dialog = dialog => SaveAs(dialog, selected);
                App.Click(form, "ToolMenuItem_Exel");

                Assert.Equal(new[] { "导出成功:" + all, "导出成功:" + selected }, App.Messages);
                // Sheet takes the first cell of each row. ToExel writes the column names as the
                // first row, so EmpNo heads each list.
                Assert.Equal(new[] { "EmpNo", "1", "2", "3" }, Sheet(all));
                Assert.Equal(new[] { "EmpNo", "2" }, Sheet(selected));
                form.Dispose();
            });
        }

        static string[] Sheet(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                NPOI.SS.UserModel.ISheet sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheet("人事总表");
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i).GetCell(0).StringCellValue).ToArray();
            }
        }

        [Fact]
        public void ReportsShowTheirLayoutWithGridRows()
        {
            ProgramDomain.Run(() =>
            {
                // Deletes every layout file so that each report has to be created anew.
                foreach (string frx in Directory.GetFiles(App.Dir, "*.frx"))
                    File.Delete(frx);
                App.Staff(App.Row("1"), App.Row("2"));
                var shown = new System.Collections.Generic.List<string>();
                App.Dialog = preview =>
                {
                    var rows = App.Controls(preview).OfType<DataGridView>().SelectMany(g => g.Rows.Cast<DataGridViewRow>());
                    shown.Add(preview.Text + ":" + string.Join(",", rows.Select(r => r.Cells["EmpNo"].Value)));
                    preview.Close();
                };

                // With showreport on, the start is expected to create the main layout, report
                // that, and preview it with both rows under the data source 设备表.
                MainForms form = App.Open("pageset", "showreport", "True");
                Assert.Equal(new[] { "已创建新报表:" + App.Dir + "主表.frx" }, App.Messages);
                Assert.Equal(new[] { "预览 设备表 - " + App.Dir + "主表.frx:1,2" }, shown);

                // As with export, checkBox1 limits the report to the selected row, here row 2.
                App.Get<CheckBox>(form, "checkBox1").Checked = true;
                DataGridView grid = App.Get<DataGridView>(form, "dbgSqls");
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                shown.Clear();
                App.Click(form, "toolbtnIPreport");
                Assert.Equal(new[] { "预览 设备表 - " + App.Dir + "标准工作证.frx:2" }, shown);

                // For this file, which is not a layout, the test expects two messages and still
                // one more preview.
                File.WriteAllText(App.Dir + "其它工作证5.frx", "not a layout");
                App.Messages.Clear();
                App.Click(form, "Menu_printlable5");
                Assert.Equal(2, App.Messages.Count);
                Assert.Equal(2, shown.Count);

                // Each remaining print item is expected to preview its own layout with only the
                // selected row, in the same order as files.
                string[] items = { "ToolMenuItem_showreport", "Menu_ipprint", "Menu_printlable", "Menu_printlable1", "Menu_printlable2", "Menu_printlable3", "Menu_printlable4" };
                string[] files = { "主表", "标准工作证", "非标准工作证", "其它工作证1", "其它工作证2", "其它工作证3", "其它工作证4" };
                shown.Clear();
                foreach (string item in items)
                    App.Click(form, item);
                Assert.Equal(files.Select(f => "预览 设备表 - " + App.Dir + f + ".frx:2"), shown);
                form.Dispose();
            });
        }

        [Fact]
        public void DesignOpensEachLayoutWithTheData()
        {
            ProgramDomain.Run(() =>
            {
                foreach (string frx in Directory.GetFiles(App.Dir, "*.frx"))
                    File.Delete(frx);
                App.Staff(App.Row("1"));
                MainForms form = App.Open();
                var opened = new System.Collections.Generic.List<string>();
                App.Dialog = designer =>
                {
                    TreeView data = App.Controls(designer).OfType<TreeView>().Single();
                    opened.Add(designer.Text + ":" + string.Join(",", data.Nodes.Cast<TreeNode>().Select(n => n.Text + ":" + n.Nodes.Count)));
                    designer.Close();
                };
                // Each design item is expected to open its own layout, with the tree showing the
                // single data source 设备表 and its six columns.
                string[] items = { "ToolMenuItem_Designreport", "Menu_designprint", "Menu_designlable", "Menu_designlable1", "Menu_designlable2", "Menu_designlable3", "Menu_designlable4", "Menu_designlable5" };
                string[] files = { "主表", "标准工作证", "非标准工作证", "其它工作证1", "其它工作证2", "其它工作证3", "其它工作证4", "其它工作证5" };
                foreach (string item in items)
                    App.Click(form, item);
                App.Messages.Clear();
                // The main layout is designed once more after the messages are cleared, and this
                // ninth opening must show no message.
                App.Click(form, "ToolMenuItem_Designreport");

                Assert.Equal(files.Select(f => "设计 " + App.Dir + f + ".frx:设备表:6"), opened.Take(8));
                Assert.Equal(9, opened.Count);
                Assert.Empty(App.Messages);
                form.Dispose();
            });
        }

        [Fact]
        public void SavedTableStyleIsAppliedAtNextStart()
        {
            ProgramDomain.Run(() =>
            {
                App.Staff(App.Row("1"));
                MainForms form = App.Open();
                DataGridView grid = App.Get<DataGridView>(form, "dbgSqls");
                grid.Columns["EmpName"].HeaderText = "姓名";
                grid.Columns["EmpName"].Width = 200;
                grid.Columns["Post"].Visible = false;
                grid.DefaultCellStyle.Font = new System.Drawing.Font(grid.Font.FontFamily, 10.5f);
                grid.DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                grid.RowTemplate.Height = 30;
                App.Click(form, "ToolMenuItem_savestyle");
                form.Dispose();

                // The two style files are deleted even when an assertion fails, so that later
                // tests start with the default grid.
                try
                {
                    // A new start is expected to restore the header text, width, hidden column,
                    // font size, back color and row height from the two saved files.
                    grid = App.Get<DataGridView>(App.Show(), "dbgSqls");
                    Assert.Equal("姓名", grid.Columns["EmpName"].HeaderText);
                    Assert.Equal(200, grid.Columns["EmpName"].Width);
                    Assert.False(grid.Columns["Post"].Visible);
                    Assert.Equal(10.5f, grid.DefaultCellStyle.Font.Size);
                    Assert.Equal("Yellow", grid.DefaultCellStyle.BackColor.Name);
                    Assert.Equal(30, grid.RowTemplate.Height);
                    grid.FindForm().Dispose();
                }
                finally
                {
                    File.Delete(App.Dir + "MainForms_dbgSqls.xml");
                    File.Delete(App.Dir + "MainForms_dbgSqlsStyles.xml");
                }
            });
        }

        [Fact]
        public void SettingsDialogSavesWhatTheNextStartUses()
        {
            ProgramDomain.Run(() =>
            {
                App.Staff(App.Row("1"));
                MainForms form = App.Open();
                var ini = new INIFile();
                // Section and key pairs, which values reads in the same order. So index 8 of its
                // result is form name, the one value the dialog changes below.
                string[] keys = { "pageset", "auto", "pageset", "time", "pageset", "pages", "pageset", "Refreshtime", "pageset", "Refreshnum", "pageset", "showreport", "pageset", "dataechoCount",
                    "form", "formstyle", "form", "name", "sqlwhere", "where1name", "sqlwhere", "where1sql", "sqlwhere", "where2name", "sqlwhere", "where2sql" };
                Func<string[]> values = () => Enumerable.Range(0, keys.Length / 2).Select(i => ini.IniReadValue(keys[2 * i], keys[2 * i + 1])).ToArray();
                string[] before = values();

                App.Dialog = dialog =>
                {
                    App.Get<TextBox>(dialog, "txtname").Text = "新标题";
                    App.Get<Button>(dialog, "btnOK").PerformClick();
                };
                App.Click(form, "TSMensysset");
                form.Dispose();
                // OK is expected to write back every other setting unchanged and to change only
                // the name.
                before[8] = "新标题";
                Assert.Equal(before, values());
                form = App.Show();
                Assert.StartsWith("新标题  (", form.Text);

                // Cancel must leave every setting as it was, even though the name box was edited.
                App.Dialog = dialog =>
                {
                    App.Get<TextBox>(dialog, "txtname").Text = "x";
                    App.Get<Button>(dialog, "btnCancel").PerformClick();
                };
                App.Click(form, "TSMensysset");
                Assert.Equal(before, values());
                form.Dispose();
            });
        }

        [Fact]
        public void StepsThroughTheListByHandAndByTimer()
        {
            ProgramDomain.Run(() =>
            {
                App.Staff(App.Row("1"), App.Row("2"), App.Row("3"), App.Row("4"), App.Row("5"));
                // With Refreshnum 2, each step moves the current row down by two and wraps past
                // the end: row 0 to 2, 2 to 4, then back to 0 with five rows.
                MainForms form = App.Open("pageset", "Refreshnum", "2");
                DataGridView grid = App.Get<DataGridView>(form, "dbgSqls");
                var steps = new System.Collections.Generic.List<int>();
                for (int i = 0; i < 3; i++)
                {
                    App.Click(form, "TSMenpages");
                    steps.Add(grid.CurrentCell.RowIndex);
                }
                Assert.Equal(new[] { 2, 4, 0 }, steps);
                form.Dispose();

                // With auto on and time 1, the timer is expected to take the first step, to row 2,
                // within WaitFor's five seconds.
                form = App.Open("pageset", "Refreshnum", "2", "pageset", "auto", "True", "pageset", "time", "1");
                grid = App.Get<DataGridView>(form, "dbgSqls");
                App.WaitFor(() => grid.CurrentCell.RowIndex != 0);
                Assert.Equal(2, grid.CurrentCell.RowIndex);
                form.Dispose();
            });
        }

        [Fact]
        public void TimerReloadsTheDefaultList()
        {
            ProgramDomain.Run(() =>
            {
                App.Staff(App.Row("1"));
                // With Refreshtime 1, the timer is expected to reload the default list, so a row
                // inserted after the start appears without any click.
                MainForms form = App.Open("pageset", "Refreshtime", "1");
                App.Sql("insert into staff values (" + App.Row("2") + ")");
                App.WaitFor(() => App.Column(form).Length == 2);
                Assert.Equal(new[] { "1", "2" }, App.Column(form));
                form.Dispose();
            });
        }

        [Fact]
        public void AboutOpensAndCloses()
        {
            ProgramDomain.Run(() =>
            {
                MainForms form = App.Open();
                App.Click(form, "toolbtnabout");
                // The about box is expected to be still open after the click returns, so the test
                // can read it and close it.
                frmAboutInfo about = Application.OpenForms.OfType<frmAboutInfo>().Single();
                Assert.Equal("九段人事系统证卡打印", App.Get<Label>(about, "lblProduct").Text);
                Assert.Equal("版本 1.0.0.0", App.Get<Label>(about, "lblVersion").Text);
                App.Get<Button>(about, "btnOK").PerformClick();
                Assert.True(about.IsDisposed);
                form.Dispose();
            });
        }

        [Fact]
        public void CloseAndExitEndTheProgram()
        {
            ProgramDomain.Run(() =>
            {
                MainForms form = App.Open();
                // Close is expected to dispose the main window, and Exit is expected to leave no
                // MainForms open.
                App.Click(form, "toolbtnClose");
                Assert.True(form.IsDisposed);

                form = App.Show();
                App.Click(form, "ToolMenuItem_exit");
                Assert.Empty(Application.OpenForms.OfType<MainForms>());
            });
        }
    }
}
