// Stand-in for Nevron.NewGraphics.Pdf (PDF export). Holds only the members this project calls: it writes a
// valid PDF with one empty page per page added (the stand-in device records no drawing).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Nevron.Diagram;
using Nevron.GraphicsCore;

namespace Nevron.NewGraphics.Pdf
{
    /// <summary>
    /// Init keeps the format, AddPage only counts pages, and GetPdfDocument writes a catalog, a
    /// page tree and one page per count, with a MediaBox cut to whole points from PageSize;
    /// margins, layout, page columns and rows, and zoom are never read, and the surface's Dispose
    /// does nothing.
    /// </summary>
    public class NPdfImageFormat : NImageFormat
    {
        public NSizeF PageSize { get; set; } = new NSizeF(612, 792);
        public NMargins PageMargins { get; set; } = new NMargins(36, 36, 36, 36);
        public PagedLayout Layout { get; set; } = PagedLayout.FitToPages;
        public int PageColumns { get; set; } = 1;
        public int PageRows { get; set; } = 1;
        public float ZoomPercent { get; set; } = 100;
        public override string GetMimeType() { return "application/pdf"; }
        public override string GetExtension() { return ".pdf"; }
    }

    public class NPdfRenderSurface : IDisposable
    {
        public NPdfRenderSurface() { Device = new NNullDevice(); }
        public RenderDevice Device { get; private set; }
        public void Dispose() { }
    }

    public class PdfDocumentBuilder
    {
        private NPdfImageFormat m_Format;
        private int m_PageCount;

        public void Init(NPdfImageFormat format) { m_Format = format; }

        public NPdfRenderSurface AddPage()
        {
            m_PageCount++;
            return new NPdfRenderSurface();
        }

        public byte[] GetPdfDocument()
        {
            List<string> objects = new List<string>();
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < m_PageCount; i++)
                kids.Append((3 + i) + " 0 R ");
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + m_PageCount + " >>");
            string box = "[0 0 " + (int)m_Format.PageSize.Width + " " + (int)m_Format.PageSize.Height + "]";
            for (int i = 0; i < m_PageCount; i++)
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox " + box + " >>");

            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }

    public class NPdfImage : NDocumentImage
    {
        public NPdfImage(byte[] pdfDocument, NSize size)
        {
            m_Bytes = pdfDocument;
            m_Size = size;
        }
    }
}
