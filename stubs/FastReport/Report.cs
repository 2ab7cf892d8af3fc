// FastReport stand-in, not the real report engine: it keeps a layout file (.frx XML) and the
// data registered for it, shows the rows in a plain preview window and the layout with its data
// sources in a plain design window.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class Report : IDisposable
    {
        private string fileName = "";
        private XmlDocument layout = new XmlDocument();
        private Dictionary<string, DataView> data = new Dictionary<string, DataView>();

        public Report()
        {
            layout.LoadXml("<Report><Dictionary/><ReportPage Name=\"Page1\"/></Report>");
        }

        /// <summary>Reads a layout file; throws on a file that is not one.</summary>
        public void Load(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            if (doc.DocumentElement.Name != "Report")
                throw new FormatException(fileName + " is not a report layout.");
            layout = doc;
            this.fileName = fileName;
        }

        public void Save(string fileName)
        {
            layout.Save(fileName);
            this.fileName = fileName;
        }

        public void RegisterData(DataView view, string name)
        {
            data[name] = view;
        }

        /// <summary>A modal preview with a tab of rows for each data source.</summary>
        public void Show()
        {
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (KeyValuePair<string, DataView> source in data)
            {
                TabPage page = new TabPage(source.Key);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = source.Value });
                tabs.TabPages.Add(page);
            }
            ShowModal("预览 " + string.Join(", ", data.Keys) + " - " + fileName, tabs);
        }

        /// <summary>A modal window with the layout file and each data source with its columns.</summary>
        public void Design()
        {
            TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 250 };
            foreach (KeyValuePair<string, DataView> source in data)
            {
                TreeNode node = tree.Nodes.Add(source.Key);
                foreach (DataColumn column in source.Value.Table.Columns)
                    node.Nodes.Add(column.ColumnName);
            }
            tree.ExpandAll();
            TextBox text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = layout.OuterXml };
            ShowModal("设计 " + fileName, text, tree);
        }

        private static void ShowModal(string title, params Control[] controls)
        {
            using (Form form = new Form { Text = title, Width = 800, Height = 600 })
            {
                form.Controls.AddRange(controls);
                form.ShowDialog();
            }
        }

        public void Dispose()
        {
            data.Clear();
        }
    }
}
