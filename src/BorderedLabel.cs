using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LadyCalendar
{
    /// <summary>
    /// A panel filled with its BackColor and framed by a BorderColor line SizeOfBorder pixels
    /// thick, drawn just inside its edges. It frames a child text box placed at
    /// (SizeOfBorder, SizeOfBorder), or serves on its own as a framed colour swatch.
    /// </summary>
    public class BorderedLabel : Panel
    {
        #region constructors

        public BorderedLabel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public BorderedLabel(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        #endregion

        #region properties

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The border thickness in pixels; 0 draws no border. Negative values count as 0.
        /// </summary>
        [DefaultValue(DEF_BORDER_SIZE)]
        public int SizeOfBorder
        {
            get { return _sizeOfBorder; }
            set
            {
                _sizeOfBorder = Math.Max(0, value);
                Invalidate();
            }
        }

        #endregion

        #region overrides

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Rectangle rc = ClientRectangle;
            int size = Math.Min(_sizeOfBorder, Math.Min(rc.Width, rc.Height) / 2);
            if (size <= 0)
            {
                return;
            }

            // Four filled strips rather than a wide pen, so the thickness is exact at any size.
            using (SolidBrush brush = new SolidBrush(_borderColor))
            {
                e.Graphics.FillRectangle(brush, rc.Left, rc.Top, rc.Width, size);
                e.Graphics.FillRectangle(brush, rc.Left, rc.Bottom - size, rc.Width, size);
                e.Graphics.FillRectangle(brush, rc.Left, rc.Top + size, size, rc.Height - 2 * size);
                e.Graphics.FillRectangle(brush, rc.Right - size, rc.Top + size, size, rc.Height - 2 * size);
            }
        }

        #endregion

        #region private

        private const int DEF_BORDER_SIZE = 1;

        private Color _borderColor = Color.Black;
        private int _sizeOfBorder = DEF_BORDER_SIZE;

        #endregion
    }
}
