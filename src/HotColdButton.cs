using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace LadyCalendar
{
    /// <summary>
    /// The way rotated text runs. Kept for the designers; the button draws its text unrotated.
    /// </summary>
    public enum Direction
    {
        Clockwise,
        AntiClockwise
    }

    /// <summary>
    /// How the text follows RotationAngle. Kept for the designers; the button draws its text
    /// unrotated. Inside namespace LadyCalendar this name hides System.Windows.Forms.Orientation.
    /// </summary>
    public enum Orientation
    {
        Rotate,
        Circle
    }

    /// <summary>
    /// A flat image button with two states. It shows HotImage while IsHot is true and ColdImage
    /// otherwise, stretched over the whole control, with the text centred on top. No 3D border
    /// is drawn.
    /// </summary>
    public class HotColdButton : Button
    {
        #region constructors

        public HotColdButton()
        {
            // The base button paints an opaque themed face; this control paints everything
            // itself. Without Opaque, the background (or the parent, when BackColor is
            // transparent) is painted first.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Opaque, false);
        }

        public HotColdButton(IContainer container)
            : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        #endregion

        #region events

        /// <summary>
        /// Raised when IsHot changes. Data binding finds it by name, so a binding on IsHot is
        /// told when the value changes.
        /// </summary>
        public event EventHandler IsHotChanged;

        protected virtual void OnIsHotChanged(EventArgs e)
        {
            EventHandler handler = IsHotChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// True shows HotImage, false shows ColdImage. Setting a new value repaints the button.
        /// </summary>
        [DefaultValue(false), Bindable(true)]
        public bool IsHot
        {
            get { return _bIsHot; }
            set
            {
                if (_bIsHot != value)
                {
                    _bIsHot = value;
                    Invalidate();
                    OnIsHotChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// When true (the default), a click flips IsHot before the Click handlers run, so they
        /// read the state just chosen.
        /// </summary>
        [DefaultValue(true)]
        public bool ChangeStateOnClick
        {
            get { return _bChangeStateOnClick; }
            set { _bChangeStateOnClick = value; }
        }

        /// <summary>
        /// When true, HotImage is shown while the mouse is over the button. IsHot does not
        /// change.
        /// </summary>
        [DefaultValue(false)]
        public bool ChangeStatusOnHover
        {
            get { return _bChangeStatusOnHover; }
            set
            {
                _bChangeStatusOnHover = value;
                Invalidate();
            }
        }

        [DefaultValue(null)]
        public Image ColdImage
        {
            get { return _coldImage; }
            set
            {
                _coldImage = value;
                Invalidate();
            }
        }

        [DefaultValue(null)]
        public Image HotImage
        {
            get { return _hotImage; }
            set
            {
                _hotImage = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Drawn centred, at its own size, only when neither ColdImage nor HotImage is set. The
        /// designers often repeat the hot image here, and drawing it over a cold face would hide
        /// the state.
        /// </summary>
        [DefaultValue(null)]
        public Image ForegroundImage
        {
            get { return _foregroundImage; }
            set
            {
                _foregroundImage = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Stored only; the text is always drawn level.
        /// </summary>
        [DefaultValue(0D)]
        public double RotationAngle
        {
            get { return _rotationAngle; }
            set { _rotationAngle = value; }
        }

        /// <summary>
        /// Stored only.
        /// </summary>
        [DefaultValue(Direction.Clockwise)]
        public Direction TextDirection
        {
            get { return _textDirection; }
            set { _textDirection = value; }
        }

        /// <summary>
        /// Stored only.
        /// </summary>
        [DefaultValue(Orientation.Rotate)]
        public Orientation TextOrientation
        {
            get { return _textOrientation; }
            set { _textOrientation = value; }
        }

        #endregion

        #region overrides

        protected override void OnClick(EventArgs e)
        {
            // Flip first: the Click handlers rely on IsHot already holding the new state.
            if (_bChangeStateOnClick)
            {
                IsHot = !IsHot;
            }
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _bMouseOver = true;
            if (_bChangeStatusOnHover)
            {
                Invalidate();
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _bMouseOver = false;
            if (_bChangeStatusOnHover)
            {
                Invalidate();
            }
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint is not called: it would draw the themed button face over this one.
            Graphics g = e.Graphics;
            Rectangle rc = ClientRectangle;

            bool bShowHot = _bIsHot || (_bChangeStatusOnHover && _bMouseOver);
            Image img = bShowHot ? (_hotImage ?? _coldImage) : (_coldImage ?? _hotImage);

            if (img != null)
            {
                g.DrawImage(img, rc);
            }
            else if (_foregroundImage != null)
            {
                g.DrawImage(_foregroundImage,
                    rc.X + (rc.Width - _foregroundImage.Width) / 2,
                    rc.Y + (rc.Height - _foregroundImage.Height) / 2,
                    _foregroundImage.Width, _foregroundImage.Height);
            }

            if (!String.IsNullOrEmpty(Text) && ForeColor.A != 0)
            {
                using (StringFormat sf = CreateStringFormat())
                using (SolidBrush brush = new SolidBrush(ForeColor))
                {
                    g.DrawString(Text, Font, brush, rc, sf);
                }
            }
        }

        #endregion

        #region private

        private bool _bIsHot = false;
        private bool _bChangeStateOnClick = true;
        private bool _bChangeStatusOnHover = false;
        private bool _bMouseOver = false;
        private Image _coldImage = null;
        private Image _hotImage = null;
        private Image _foregroundImage = null;
        private double _rotationAngle = 0;
        private Direction _textDirection = Direction.Clockwise;
        private Orientation _textOrientation = Orientation.Rotate;

        private const ContentAlignment DEF_ALIGN_CENTER = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
        private const ContentAlignment DEF_ALIGN_RIGHT = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
        private const ContentAlignment DEF_ALIGN_MIDDLE = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;
        private const ContentAlignment DEF_ALIGN_BOTTOM = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;

        /// <summary>
        /// Places the text by TextAlign, which is MiddleCenter unless set otherwise.
        /// </summary>
        private StringFormat CreateStringFormat()
        {
            StringFormat sf = new StringFormat();
            ContentAlignment align = TextAlign;

            sf.Alignment = (align & DEF_ALIGN_CENTER) != 0 ? StringAlignment.Center
                : (align & DEF_ALIGN_RIGHT) != 0 ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = (align & DEF_ALIGN_MIDDLE) != 0 ? StringAlignment.Center
                : (align & DEF_ALIGN_BOTTOM) != 0 ? StringAlignment.Far : StringAlignment.Near;
            sf.HotkeyPrefix = UseMnemonic ? HotkeyPrefix.Show : HotkeyPrefix.None;
            return sf;
        }

        #endregion
    }
}
