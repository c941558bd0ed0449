using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace DaltaVik
{
    /// <summary>
    /// Mono's printer page Graphics (libgdiplus on a PostScript surface in points) draws lines in the page unit,
    /// 1/100 inch, but strings as if the unit were the point, and ignores PageScale. In points scaled by 72/100
    /// both land at 1/100 inch, where the preview and Windows put them.
    /// </summary>
    internal static class MonoPrint
    {
        /// <summary>Sets up a print-page handler's Graphics: only under Mono and only for a printer, not a preview.</summary>
        internal static void PageSetup(object sender, Graphics g)
        {
            if (Type.GetType("Mono.Runtime") != null && !((PrintDocument)sender).PrintController.IsPreview)
            {
                g.PageUnit = GraphicsUnit.Point;
                g.Transform = new Matrix(0.72f, 0, 0, 0.72f, 0, 0);
            }
        }
    }
}
