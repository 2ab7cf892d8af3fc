using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TActionProject
{
    /// <summary>
    /// Shows the record count and the page number, and moves between pages. A page change sets
    /// PageIndex and raises OnPageChanged; the handler loads the page and calls DrawControl.
    /// </summary>
    public partial class PagerControl : UserControl
    {
        public PagerControl()
        {
            InitializeComponent();
        }

        public event EventHandler OnPageChanged;

        /// <summary>The current page, counted from 1.</summary>
        [DefaultValue(1)]
        public int PageIndex { get; set; } = 1;

        [DefaultValue(30)]
        public int PageSize { get; set; } = 30;

        public int RecordCount { get; set; }

        public string JumpText
        {
            get { return btnGo.Text; }
            set { btnGo.Text = value; }
        }

        private int PageCount
        {
            get { return Math.Max(1, (RecordCount + PageSize - 1) / PageSize); }
        }

        /// <summary>Sets the record count and redraws the labels and buttons.</summary>
        public void DrawControl(int count)
        {
            RecordCount = count;
            lblCount.Text = "共" + RecordCount + "条记录";
            lblPageSize.Text = "每页" + PageSize + "条";
            lblPage.Text = "第" + PageIndex + "/" + PageCount + "页";
            btnFirst.Enabled = btnPrev.Enabled = PageIndex > 1;
            btnNext.Enabled = btnLast.Enabled = PageIndex < PageCount;
        }

        private void GoTo(int page)
        {
            PageIndex = page;
            if (OnPageChanged != null)
                OnPageChanged(this, EventArgs.Empty);
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            GoTo(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            GoTo(PageIndex - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GoTo(PageIndex + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            GoTo(PageCount);
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            int page;
            if (int.TryParse(txtPage.Text, out page) && page >= 1 && page <= PageCount)
                GoTo(page);
        }
    }
}
