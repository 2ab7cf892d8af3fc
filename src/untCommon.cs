using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Forms
{
    static class untCommon
    {
        public static void InfoMsg(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ErrorMsg(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Asks where to save, then writes the table to an .xls file with one sheet named after the
        /// title: the column names in the first row, then one row per table row.
        /// </summary>
        public static void ToExel(string title, DataTable dt)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel文件(*.xls)|*.xls";
            dialog.FileName = title + ".xls";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;

            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(title);
            IRow header = sheet.CreateRow(0);
            for (int j = 0; j < dt.Columns.Count; j++)
                header.CreateCell(j).SetCellValue(dt.Columns[j].ColumnName);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                IRow row = sheet.CreateRow(i + 1);
                for (int j = 0; j < dt.Columns.Count; j++)
                    row.CreateCell(j).SetCellValue(dt.Rows[i][j].ToString());
            }
            using (FileStream file = new FileStream(dialog.FileName, FileMode.Create))
                book.Write(file);
            InfoMsg("导出成功:" + dialog.FileName);
        }
    }
}
