using System;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace K2_BD
{
    class Excel1
    {
        public static void ExcelExport(DataGridView lv, string str1)
        {
            Excel.Application excelapp = null;
            try
            {
                if (lv.Rows.Count <= 1) { MessageBox.Show("无保存数据", "提示"); return; }
                excelapp = new Excel.Application
                {
                    Visible = false
                };
                Excel.Workbook workbook = excelapp.Application.Workbooks.Add(true);
                int columnIndex;
                for (columnIndex = 0; columnIndex < lv.Columns.Count; columnIndex++)
                {
                    excelapp.Cells[1, columnIndex + 1] = lv.Columns[columnIndex].HeaderText;
                }
                int excelRow = 1;
                int excelColumn = 1;
                foreach (DataGridViewRow row in lv.Rows)
                {
                    // The grid's last row is the blank new-row placeholder, so it is skipped; this
                    // is also why a count of 1 or less means no data.
                    if (lv.Rows.IndexOf(row) >= lv.Rows.Count - 1) { break; }
                    excelColumn = 1;
                    excelRow++;
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        //单元格的值赋给Excel对象
                        excelapp.Cells[excelRow, excelColumn] = @"'" + Convert.ToString(cell.Value);
                        excelColumn++;
                    }
                }
                excelapp.DisplayAlerts = false;      //当要关闭Excel工作簿时，不提示是否保存文件 
                excelapp.AlertBeforeOverwriting = false;    //覆盖文件时不提示
                // Column 4 of the first data row holds the timestamp.
                string date = Convert.ToString(lv.Rows[0].Cells[4].Value);
                // For example "2024-01-02 03:04:05" becomes "20240102030405".
                date = date.Replace("-", string.Empty).Replace(":", string.Empty).Replace(" ", string.Empty);
                string fileName = "TH-" + date;
                workbook.SaveAs(System.IO.Path.GetFullPath(fileName));      //保存Excel  名为：“TH-日期"
                excelapp.Quit();
                excelapp = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误提示");
            }
            finally
            {
                // Quits an Excel that an error above left running; a finished export has quit it.
                if (excelapp != null)
                {
                    excelapp.Quit();
                }
            }

        }
    }
}
