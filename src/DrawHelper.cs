namespace LadyCalendar 
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    ///   Contains helper functions for drawing operations
    /// </summary>    
    public static class DrawHelper
    {
        #region Public Methods

        /// <summary>
        ///   Draw rounded lines over the specified form region.
        /// </summary>
        /// <param name="graphics">The graphics used to drawing</param>
        /// <param name="x">The x coordinate</param>
        /// <param name="y">The y coordinate</param>
        /// <param name="width">The drawing line length</param>
        /// <param name="height">The drawing line height</param>
        public static void DrawRoundedForm(Graphics graphics, int x, int y, int width, int height)
        {
            // Draws the teal outer border first; the white strokes that follow sit just inside it
            // and give the panel its rounded lower corners. Only the bottom corners are rounded,
            // since no top edge is drawn.
            Pen pen = new Pen(Color.FromArgb(88, 188, 187));

            // The sides stop 3 pixels above the bottom so that the corner arcs can join them and
            // the bottom edge.
            graphics.DrawLine( pen, x, y, x, y + (height - 3) );    // WEST
            graphics.DrawLine( pen, x+width-1, y, x+width-1, y+(height-3) ); // EAST
            graphics.DrawLine( pen, x + 2, y + (height - 1), x + (width - 3), y + (height - 1));    // SOUTH
            // The 6x6 bounding box starts 7 pixels above the bottom, so the arc ends on the last
            // row (y + height - 1) and meets the bottom line, which starts at x + 2.
            graphics.DrawArc( pen, x, y + height - 7, 6, 6, 90, 90);    // SAO
            graphics.DrawArc( pen, x + width - 7, y + height - 7, 6, 6, 0, 90); // SEO



            // The same pen is reused in white for the inner lines, which start at y - 1 and y - 2
            // so they reach above the border's top end.
            pen.Color = Color.White;
            graphics.DrawLine(pen, x + 1, y - 1, x + 1, y + (height - 4));
            graphics.DrawLine(pen, x + 2, y - 2, x + 2, y + (height - 4));
            graphics.DrawLine(pen, x + (width - 2), y - 1, x + (width - 2), y + (height - 5));
            graphics.DrawLine(pen, x + (width - 3), y - 2, x + (width - 3), y + (height - 4));
            graphics.DrawLine(pen, x + 3, y + (height - 2), x + (width - 4), y + (height - 2));
            graphics.DrawLine(pen, x + 4, y + (height - 3), x + (width - 4), y + (height - 3));

            // The diagonal one-pixel line after each inner arc fills the gap that a small arc
            // leaves at the corner.
            graphics.DrawArc( pen, x + 1, y + height - 7, 4, 4, 90, 90);    // SAO
            graphics.DrawLine( pen, x + 1, y + (height - 3), x + 2, y + (height - 2) );
            graphics.DrawArc( pen, x + (width - 8), y + (height-8), 6, 6, 0, 90);   // SEO
            graphics.DrawLine( pen, x + (width - 2), y + (height-3), x + (width - 3), y + (height-2) );
            // The pen is created here, so it is disposed here. If a drawing call throws, it is not
            // disposed.
            pen.Dispose();
        }

        /// <summary>
        /// Uses the same geometry as DrawRoundedForm, but every stroke is white, so it draws a
        /// rounded lower outline on a part of a control without the teal border.
        /// </summary>
        public static void DrawRoundedControlPart(Graphics graphics, int x, int y, int width, int height)
        {
            Pen pen = new Pen(Color.White);

            graphics.DrawLine(pen, x, y, x, y + (height - 3));    // WEST
            graphics.DrawLine(pen, x + width - 1, y, x + width - 1, y + (height - 3)); // EAST
            graphics.DrawLine(pen, x + 2, y + (height - 1), x + (width - 3), y + (height - 1));    // SOUTH
            graphics.DrawArc(pen, x, y + height - 7, 6, 6, 90, 90);    // SAO
            graphics.DrawArc(pen, x + width - 7, y + height - 7, 6, 6, 0, 90); // SEO

            graphics.DrawLine(pen, x + 1, y - 1, x + 1, y + (height - 4));
            graphics.DrawLine(pen, x + 2, y - 2, x + 2, y + (height - 4));
            graphics.DrawLine(pen, x + (width - 2), y - 1, x + (width - 2), y + (height - 5));
            graphics.DrawLine(pen, x + (width - 3), y - 2, x + (width - 3), y + (height - 4));
            graphics.DrawLine(pen, x + 3, y + (height - 2), x + (width - 4), y + (height - 2));
            graphics.DrawLine(pen, x + 4, y + (height - 3), x + (width - 4), y + (height - 3));

            graphics.DrawArc(pen, x + 1, y + height - 7, 4, 4, 90, 90);    // SAO
            graphics.DrawLine(pen, x + 1, y + (height - 3), x + 2, y + (height - 2));
            graphics.DrawArc(pen, x + (width - 8), y + (height - 8), 6, 6, 0, 90);   // SEO
            graphics.DrawLine(pen, x + (width - 2), y + (height - 3), x + (width - 3), y + (height - 2));
            pen.Dispose();
        }


        /// <summary>
        /// Draws a top and a bottom line across the width, then vertical lines every third of the
        /// width, starting at x.
        /// </summary>
        public static void DrawGrid(Graphics graphics, int x, int y, int width, int height)
        {
            Pen pen = new Pen(Color.FromArgb(86, 167, 190));

            int leftIntervalBound = x;
            int rightIntervalBound = x;
            // The step is a third of the width, in whole pixels. For example, a width
            // of 100 gives a step of 33, so lines are drawn at x, x+33, x+66 and x+99. No line
            // falls exactly on x + 100. A width under 3 gives a step of 0, so the step is kept at
            // 1 or more, or the loop would never end.
            int intervalStep = Math.Max(1, width / 3);
            int topUnderlineBound = y;
            int bottomUnderlineBound = y + height;
            int delta = 0;

            // DrawUnderline
            graphics.DrawLine(pen, leftIntervalBound, topUnderlineBound, rightIntervalBound + width, topUnderlineBound);
            graphics.DrawLine(pen, leftIntervalBound, bottomUnderlineBound, rightIntervalBound + width, bottomUnderlineBound);

            // DrawVertical Line
            for (int i = leftIntervalBound; i <= rightIntervalBound + width; i += intervalStep)
            {
                // A vertical line is moved one pixel left only when it lands exactly on the right
                // edge (for example, width 90 with steps of 30). This keeps it inside the region.
                if (i == (rightIntervalBound + width))
                {
                    delta = -1;
                }
                graphics.DrawLine(pen, delta + i, topUnderlineBound, delta + i, topUnderlineBound + height);
            }

            pen.Dispose();
        }
        #endregion
    }

}
