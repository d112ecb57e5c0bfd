using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// A grid report to print: its title and the grid whose visible columns and rows are written.
    /// </summary>
    public class PDFData
    {
        public string ReportTitle { get; set; }
        public NM4DataGridView dgv { get; set; }
    }

    /// <summary>
    /// Writes a grid as a plain PDF table (Courier text, A4 landscape, as many pages as the rows need).
    /// </summary>
    public static class PDF
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(PDF));

        private const int LinesPerPage = 40;

        /// <summary>
        /// Asks where to save the report (when askPath is true; otherwise it goes to the Downloads
        /// folder), writes it and opens it.
        /// </summary>
        public static void SavePDF(PDFData data, bool askPath)
        {
            try
            {
                string title = string.IsNullOrEmpty(data.ReportTitle) ? "Report" : data.ReportTitle;
                string path = Path.Combine(Utils.KnownFolder.Download(), Utils.removespace(title) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".pdf");
                if (askPath)
                {
                    using (var dialog = new System.Windows.Forms.SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = Path.GetFileName(path) })
                    {
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        path = dialog.FileName;
                    }
                }
                File.WriteAllBytes(path, Write(title, GridLines(data.dgv)));
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                MyMessagebox.Show("Failed to save the PDF report.");
            }
        }

        /// <summary>
        /// The grid as text lines: the header, then one line per row, columns padded to their widest
        /// value.
        /// </summary>
        internal static List<string> GridLines(DataGridView dgv)
        {
            var columns = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var table = new List<string[]> { columns.Select(c => c.HeaderText ?? string.Empty).ToArray() };
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow)
                {
                    table.Add(columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray());
                }
            }
            int[] widths = columns.Select((c, i) => table.Max(r => r[i].Length)).ToArray();
            return table.Select(r => string.Join("  ", r.Select((v, i) => v.PadRight(widths[i])))).ToList();
        }

        /// <summary>
        /// A PDF document with the title and the lines, LinesPerPage lines a page.
        /// </summary>
        internal static byte[] Write(string title, IList<string> lines)
        {
            var pages = new List<IList<string>>();
            for (int i = 0; i == 0 || i < lines.Count; i += LinesPerPage)
            {
                pages.Add(lines.Skip(i).Take(LinesPerPage).ToList());
            }
            var objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>"
            };
            for (int i = 0; i < pages.Count; i++)
            {
                var content = new StringBuilder("BT /F1 11 Tf 30 560 Td (" + Escape(title) + ") Tj /F1 7 Tf 0 -20 Td 9 TL");
                foreach (string line in pages[i])
                {
                    content.Append(" (" + Escape(line) + ") '");
                }
                content.Append(" ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10") + " 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        private static string Escape(string text)
        {
            var ascii = new string(text.Select(ch => ch < 128 ? ch : '?').ToArray());
            return ascii.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
        }
    }
}
