/*
 * Copies the contents of an NM4DataGridView into a new, visible Excel workbook through Office
 * interop. The sheet gets a fixed letterhead block in rows 1 to 6, the grid's column headers in
 * row 7, and one sheet row per grid row from row 8 down. An empty grid only shows a message. A
 * failure on a single cell is logged and that cell is skipped; any other failure is logged and
 * shown to the user.
 */
#region using references

using log4net;
using Microsoft.Office.Interop.Excel;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters.Binary;
using System.Management;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Dynamic;
using Newtonsoft.Json;

using Task = System.Threading.Tasks.Task;

#endregion

namespace GALNOTIA
{
    public static partial class Utils
    {

        /// <summary>
        /// If dgvSource is null, the first Rows access throws, and the outer catch logs and
        /// displays the exception.
        /// </summary>
        public static void exporttoexcel(NM4DataGridView dgvSource)
        {
            try
            {
                // With zero rows no Excel instance is started at all.
                if (dgvSource.Rows.Count > 0)
                {
                    Microsoft.Office.Interop.Excel.Application xlexcel = new Microsoft.Office.Interop.Excel.Application();
                    // Excel is made visible before any cells are filled, so the user watches the
                    // sheet fill in. The method never saves or closes the workbook, so it stays
                    // open for the user.
                    xlexcel.Visible = true;
                    // Missing.Value leaves the optional template argument out, which gives a new
                    // default workbook.
                    Workbook xlWorkBook = xlexcel.Workbooks.Add(System.Reflection.Missing.Value);
                    // Interop sheet collections start at 1, so index 1 is the first worksheet.
                    Worksheet xlWorkSheet = (Worksheet)xlWorkBook.Sheets[1];
                    xlWorkSheet.Application.ActiveWindow.DisplayGridlines = false;
                    // The letterhead lines sit at fixed cells: the first in column 4 and the rest
                    // in column 3. They do not depend on how many columns the grid has.
                    xlWorkSheet.Cells[1, 4].Value = "Northwind Securities Limited.";
                    xlWorkSheet.Cells[1, 4].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[1, 4].Style.HorizontalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[1, 4].Style.Font.Bold = true;
                    xlWorkSheet.Cells[1, 4].Style.Font.Size = 15;

                    xlWorkSheet.Cells[2, 3].Value = "MEMBER : NATIONAL STOCK EXCHANGE OF INDIA LTD [CM, F&O,CDS]";
                    xlWorkSheet.Cells[2, 3].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[2, 3].Style.HorizontalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[2, 3].Style.Font.Bold = true;
                    xlWorkSheet.Cells[2, 3].Style.Font.Size = 15;

                    xlWorkSheet.Cells[3, 3].Value = "BOMBAY STOCK EXCHANGE LT[CM]";
                    xlWorkSheet.Cells[3, 3].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[3, 3].Style.HorizontalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[3, 3].Style.Font.Bold = true;
                    xlWorkSheet.Cells[3, 3].Style.Font.Size = 15;

                    xlWorkSheet.Cells[4, 3].Value = "MCX STOCK EXCHANGE LTD [CDS]";
                    xlWorkSheet.Cells[4, 3].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[4, 3].Style.HorizontalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[4, 3].Style.Font.Bold = true;
                    xlWorkSheet.Cells[4, 3].Style.Font.Size = 15;

                    xlWorkSheet.Cells[5, 3].Value = "Registered Office: 10 to 12, Sample Plaza, Example Road, Sample City - 000000. Contact: (000) 00000000.";
                    xlWorkSheet.Cells[5, 3].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[5, 3].Style.HorizontalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[5, 3].Style.Font.Bold = true;
                    xlWorkSheet.Cells[5, 3].Style.Font.Size = 15;

                    xlWorkSheet.Cells[6, 3].Value = "Corporate Office: Fifth Floor 501 to 504, Example Tower, Main Road, Sample District, Sample City-000000 ";
                    xlWorkSheet.Cells[6, 3].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[6, 3].Style.HorizontalAlignment = ExcelVerticalAlignment.Center;
                    xlWorkSheet.Cells[6, 3].Style.Font.Bold = true;
                    xlWorkSheet.Cells[6, 3].Style.Font.Size = 15;


                    // Excel columns start at 1 while grid columns start at 0, hence the i - 1. For
                    // example, with three grid columns, grid columns 0, 1 and 2 go to A7, B7 and
                    // C7.
                    for (int i = 1; i < dgvSource.Columns.Count + 1; i++)
                    {
                        Microsoft.Office.Interop.Excel.Range range1 = (Microsoft.Office.Interop.Excel.Range)xlWorkSheet.Cells[7, i];
                        range1.Value2 = dgvSource.Columns[i - 1].HeaderText;
                        // AutoFit runs first, but the next line then fixes the width at 25
                        // whatever AutoFit chose.
                        range1.Columns.AutoFit();
                        range1.Columns.ColumnWidth = 25;
                        range1.Font.Bold = true;
                        range1.Font.Size = 13;
                        range1.Font.Color = Color.White;
                        range1.Interior.Color = Color.Blue;
                        range1.Columns.Borders.Color = Color.Black;
                    }

                    // Grid row i goes to sheet row i + 8, and grid column j goes to sheet column j
                    // + 1, so the first data row sits just under the header row 7. For example,
                    // dgvSource[2, 0], which is column 2 of row 0, lands in C8.
                    for (int i = 0; i < dgvSource.Rows.Count; i++)
                    {
                        for (int j = 0; j < dgvSource.Columns.Count; j++)
                        {
                            // This inner catch lets one bad cell be logged and skipped without
                            // stopping the rest of the export.
                            try
                            {
                                Microsoft.Office.Interop.Excel.Range range2 = (Microsoft.Office.Interop.Excel.Range)xlWorkSheet.Cells[i + 8, j + 1];

                                // A null cell value is written as an empty string, so that sheet
                                // cell shows blank.
                                range2.Value2 = dgvSource[j, i].Value == null ? "" : dgvSource[j, i].Value;
                                range2.Columns.Borders.Color = Color.Black;
                            }
                            catch (Exception ex)
                            {
                                Logger.Error(ex.Message + ex.StackTrace);
                            }
                        }
                    }
                }
                else
                {
                    MyMessagebox.Show("Data is Empty");
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-cell loop end up here, including failures starting
                // Excel or writing the letterhead. Any Excel instance already opened is left
                // running.
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show(ex.ToString());
            }
        }

    }
}
