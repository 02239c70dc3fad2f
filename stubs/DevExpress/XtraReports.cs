// Stand-in for the DevExpress report classes (DevExpress.XtraReports.UI): a report is a page the
// subclass fills with text lines (or draws itself), and the print tool, standing in for the
// printer, writes that page as a PNG file into a Print folder beside the exe.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// One printed page of PageWidth x PageHeight pixels. A subclass puts its content in Lines
    /// (drawn top to bottom in Font) or overrides Draw.
    /// </summary>
    public class XtraReport : Component
    {
        public int PageWidth { get; set; } = 400;
        public int PageHeight { get; set; } = 250;
        public Font Font { get; set; } = new Font("Tahoma", 14F);
        public List<string> Lines { get; } = new List<string>();

        /// <summary>Draws the page; the page is white before this runs.</summary>
        public virtual void Draw(Graphics g, Rectangle page)
        {
            float y = page.Top + 10;
            foreach (var line in Lines)
            {
                g.DrawString(line ?? "", Font, Brushes.Black, page.Left + 10, y);
                y += Font.GetHeight(g) + 4;
            }
        }
    }

    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        /// <summary>
        /// Prints the report: writes Print/&lt;report type&gt;_&lt;time&gt;.png beside the exe and
        /// returns nothing, as a printer would.
        /// </summary>
        public void Print()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Print");
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, $"{report.GetType().Name}_{DateTime.Now:yyyyMMdd_HHmmss_fffffff}.png");
            using (var bitmap = new Bitmap(report.PageWidth, report.PageHeight))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    report.Draw(g, new Rectangle(0, 0, report.PageWidth, report.PageHeight));
                }
                bitmap.Save(file, ImageFormat.Png);
            }
        }

        public void Dispose()
        {
        }
    }
}
