/*
 * Fills the dialog from the [pageset], [form] and [sqlwhere] sections of sysset.ini when it loads,
 * and on OK writes every field back and closes with DialogResult.OK. Text fields are stored as
 * typed, with no number check, and check boxes as True or False. Cancel closes without writing
 * anything.
 */
using System;
using System.Windows.Forms;

namespace Forms
{
    /// <summary>
    /// Edits the keys of sysset.ini that Ininew writes. MainForms reads them at its next start.
    /// </summary>
    public partial class frmsysset : Form
    {
        /// <summary>
        /// Keeps no cached contents: each read or write below reopens the file, so OK rewrites it
        /// once per key.
        /// </summary>
        private INIFile ini = new INIFile();

        public frmsysset()
        {
            InitializeComponent();
        }

        private void frmsysset_Load(object sender, EventArgs e)
        {
            // Ticked only when the stored text is exactly True, as bool.ToString writes it; a
            // missing key reads as empty and leaves it clear.
            chkauto.Checked = ini.IniReadValue("pageset", "auto") == "True";
            txttime.Text = ini.IniReadValue("pageset", "time");
            chkpages.Checked = ini.IniReadValue("pageset", "pages") == "True";
            txtRefreshtime.Text = ini.IniReadValue("pageset", "Refreshtime");
            txtRefreshnum.Text = ini.IniReadValue("pageset", "Refreshnum");
            chkshowreport.Checked = ini.IniReadValue("pageset", "showreport") == "True";
            txtdataechoCount.Text = ini.IniReadValue("pageset", "dataechoCount");
            cbxformstyle.Text = ini.IniReadValue("form", "formstyle");
            txtname.Text = ini.IniReadValue("form", "name");
            txtwhere1name.Text = ini.IniReadValue("sqlwhere", "where1name");
            txtwhere1sql.Text = ini.IniReadValue("sqlwhere", "where1sql");
            txtwhere2name.Text = ini.IniReadValue("sqlwhere", "where2name");
            txtwhere2sql.Text = ini.IniReadValue("sqlwhere", "where2sql");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A key not yet in the file is added at the end of its section, and a missing section
            // is appended at the end of the file.
            ini.IniWriteValue("pageset", "auto", chkauto.Checked.ToString());
            ini.IniWriteValue("pageset", "time", txttime.Text);
            ini.IniWriteValue("pageset", "pages", chkpages.Checked.ToString());
            ini.IniWriteValue("pageset", "Refreshtime", txtRefreshtime.Text);
            ini.IniWriteValue("pageset", "Refreshnum", txtRefreshnum.Text);
            ini.IniWriteValue("pageset", "showreport", chkshowreport.Checked.ToString());
            ini.IniWriteValue("pageset", "dataechoCount", txtdataechoCount.Text);
            ini.IniWriteValue("form", "formstyle", cbxformstyle.Text);
            ini.IniWriteValue("form", "name", txtname.Text);
            ini.IniWriteValue("sqlwhere", "where1name", txtwhere1name.Text);
            ini.IniWriteValue("sqlwhere", "where1sql", txtwhere1sql.Text);
            ini.IniWriteValue("sqlwhere", "where2name", txtwhere2name.Text);
            ini.IniWriteValue("sqlwhere", "where2sql", txtwhere2sql.Text);
            // Only this path returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
