/*
 * Fills a rounded rectangle from four corner circles of diameter d plus covering rectangles, or a
 * plain rectangle when too narrow.
 */
using System.Drawing;
namespace evvenix.Static
{
    public static class Drawing
    {

        public static void drawRoundedRectangle(Graphics g, int x, int y, int w, int h, int d, Brush brush)
        {
            
            // Narrower than one corner circle, the shape falls back to a plain fill, widened to
            // one pixel when zero.
            if (w < d )
            {
                if (w == 0) w = 1; 
                g.FillRectangle(brush, new Rectangle(x, y, w, h));

            }
            else
            {
                g.FillEllipse(brush, new RectangleF(x, y, d, d));
                g.FillEllipse(brush, new RectangleF(x + w - d, y, d, d));
                g.FillEllipse(brush, new RectangleF(x, y + h - d, d, d));
                g.FillEllipse(brush, new RectangleF(x + w - d, y + h - d, d, d));
                g.FillRectangle(brush, new RectangleF(x + d / 2, y + d / 2, w-d, h-d));
                // The four edge strips are d/2+1 wide so they overlap the centre by a pixel,
                // leaving no gap.
                g.FillRectangle(brush, new RectangleF(x, y + d / 2, d / 2 + 1, h-d));
                g.FillRectangle(brush, new RectangleF(x + w - d / 2 - 1, y + d / 2, d / 2 + 1, h-d));
                g.FillRectangle(brush, new RectangleF(x + d / 2, y, w-d, d / 2 + 1));
                g.FillRectangle(brush, new RectangleF(x + d / 2, y + h - d / 2 - 1, w-d, d / 2 + 1));
                
            }
            

        }

    }
}
