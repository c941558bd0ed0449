using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using Xunit;

namespace DaltaVik.Tests
{
    /// <summary>
    /// Issue 18: under Mono a printed page had its strings 100/72 too far right and down against its lines. A page
    /// whose handler calls MonoPrint.PageSetup, as the print forms' handlers do, is printed to a file (the printer's
    /// PostScript, rendered by Ghostscript) and previewed: the string sits where the preview puts it.
    /// </summary>
    public class Issue18PrintTests
    {
        [Fact]
        public void PrintedStringLandsWhereThePreviewPutsIt()
        {
            PreviewPrintController preview = new PreviewPrintController();
            Print(preview, null);
            Bitmap shown = (Bitmap)preview.GetPreviewPageInfo()[0].Image;
            float[] expected = Marks(shown.Width, shown.Height, (x, y) => shown.GetPixel(x, y).GetBrightness() < 0.5f);

            string ps = Path.Combine(Path.GetTempPath(), "i18-" + Guid.NewGuid().ToString("N"));
            Print(new StandardPrintController(), ps);
            Process.Start(new ProcessStartInfo("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=pgmraw -r100 -sOutputFile=" + ps + ".pgm " + ps) { UseShellExecute = false }).WaitForExit();
            byte[] pgm = File.ReadAllBytes(ps + ".pgm");
            File.Delete(ps);
            File.Delete(ps + ".pgm");
            // "P5", the size and the maximum value, each line ended by '\n'; Ghostscript adds a "#" comment line.
            int at = 0;
            string[] head = new string[3];
            for (int i = 0; i < 3; i++)
            {
                int end = Array.IndexOf(pgm, (byte)'\n', at);
                head[i] = System.Text.Encoding.ASCII.GetString(pgm, at, end - at);
                at = end + 1;
                if (head[i].StartsWith("#")) i--;
            }
            int w = int.Parse(head[1].Split(' ')[0]), h = int.Parse(head[1].Split(' ')[1]);
            float[] printed = Marks(w, h, (x, y) => pgm[at + y * w + x] < 128);

            for (int i = 0; i < expected.Length; i++)
            {
                Assert.InRange(printed[i], expected[i] - 0.01f, expected[i] + 0.01f);
            }
        }

        /// <summary>One page: a line down x = 300 and, below it, a string from x = 300 (1/100 inch).</summary>
        private static void Print(PrintController controller, string file)
        {
            PrintDocument doc = new PrintDocument();
            doc.PrintController = controller;
            doc.PrinterSettings.PrintToFile = file != null;
            doc.PrinterSettings.PrintFileName = file;
            doc.PrintPage += (s, e) =>
            {
                MonoPrint.PageSetup(s, e.Graphics);
                e.Graphics.DrawLine(new Pen(Color.Black, 3), 300, 100, 300, 300);
                e.Graphics.DrawString("五世长房", new Font(FontFamily.GenericSansSerif, 36f), Brushes.Black, 300, 400);
            };
            doc.Print();
        }

        /// <summary>As shares of the page: the line's x, and the string's left, top and right ink.</summary>
        private static float[] Marks(int w, int h, Func<int, int, bool> dark)
        {
            int row = h * 2 / 10;
            int line = Enumerable.Range(0, w).First(x => dark(x, row));
            int left = w, top = h, right = 0;
            for (int y = h * 3 / 10; y < h * 6 / 10; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    if (!dark(x, y)) continue;
                    left = Math.Min(left, x);
                    right = Math.Max(right, x);
                    top = Math.Min(top, y);
                }
            }
            return new[] { (float)line / w, (float)left / w, (float)top / h, (float)right / w };
        }
    }
}
