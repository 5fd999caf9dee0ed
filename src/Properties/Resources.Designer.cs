//------------------------------------------------------------------------------
// Strongly-typed access to Properties/Resources.resx, written by hand in the style
// of the ResXFileCodeGenerator output. Keep in sync with Resources.resx.
//------------------------------------------------------------------------------

namespace LadyCalendar.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() { }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LadyCalendar.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static global::System.Drawing.Bitmap GetBitmap(string name) {
            return (global::System.Drawing.Bitmap)ResourceManager.GetObject(name, resourceCulture);
        }

        internal static global::System.Drawing.Bitmap Dr_Cold_btn { get { return GetBitmap("Dr_Cold_btn"); } }
        internal static global::System.Drawing.Bitmap Dr_hot_btn { get { return GetBitmap("Dr_hot_btn"); } }
        internal static global::System.Drawing.Bitmap LeftArrow_cold { get { return GetBitmap("LeftArrow_cold"); } }
        internal static global::System.Drawing.Bitmap LeftArrow_hot { get { return GetBitmap("LeftArrow_hot"); } }
        internal static global::System.Drawing.Bitmap Mens_Hot { get { return GetBitmap("Mens_Hot"); } }
        internal static global::System.Drawing.Bitmap Mens_cold { get { return GetBitmap("Mens_cold"); } }
        internal static global::System.Drawing.Bitmap MstrHigh_hot { get { return GetBitmap("MstrHigh_hot"); } }
        internal static global::System.Drawing.Bitmap MstrLow_cold { get { return GetBitmap("MstrLow_cold"); } }
        internal static global::System.Drawing.Bitmap MstrLow_hot { get { return GetBitmap("MstrLow_hot"); } }
        internal static global::System.Drawing.Bitmap MstrNormal_cold { get { return GetBitmap("MstrNormal_cold"); } }
        internal static global::System.Drawing.Bitmap MstrNormal_hot { get { return GetBitmap("MstrNormal_hot"); } }
        internal static global::System.Drawing.Bitmap Pils_Cold_btn { get { return GetBitmap("Pils_Cold_btn"); } }
        internal static global::System.Drawing.Bitmap Pils_hot_btn { get { return GetBitmap("Pils_hot_btn"); } }
        internal static global::System.Drawing.Bitmap Pms_Cold_btn { get { return GetBitmap("Pms_Cold_btn"); } }
        internal static global::System.Drawing.Bitmap Pms_hot_btn { get { return GetBitmap("Pms_hot_btn"); } }
        internal static global::System.Drawing.Bitmap RemBackFone { get { return GetBitmap("RemBackFone"); } }
        internal static global::System.Drawing.Bitmap RightArrow_cold { get { return GetBitmap("RightArrow_cold"); } }
        internal static global::System.Drawing.Bitmap RightArrow_hot { get { return GetBitmap("RightArrow_hot"); } }
        internal static global::System.Drawing.Bitmap Sex_Cold_btn { get { return GetBitmap("Sex_Cold_btn"); } }
        internal static global::System.Drawing.Bitmap Sex_hot_btn { get { return GetBitmap("Sex_hot_btn"); } }
        internal static global::System.Drawing.Bitmap Wide_Cold_btn { get { return GetBitmap("Wide_Cold_btn"); } }
        internal static global::System.Drawing.Bitmap Wide_Hot_btn { get { return GetBitmap("Wide_Hot_btn"); } }
        internal static global::System.Drawing.Bitmap button_ok { get { return GetBitmap("button_ok"); } }
        internal static global::System.Drawing.Bitmap header_calendar { get { return GetBitmap("header_calendar"); } }
        internal static global::System.Drawing.Bitmap header_options { get { return GetBitmap("header_options"); } }
        internal static global::System.Drawing.Bitmap header_reminder { get { return GetBitmap("header_reminder"); } }
        internal static global::System.Drawing.Bitmap intermens_cold { get { return GetBitmap("intermens_cold"); } }
        internal static global::System.Drawing.Bitmap intermens_hot { get { return GetBitmap("intermens_hot"); } }
        internal static global::System.Drawing.Bitmap mstrHigh_cold { get { return GetBitmap("mstrHigh_cold"); } }
        internal static global::System.Drawing.Bitmap ok_16x16 { get { return GetBitmap("ok_16x16"); } }
        internal static global::System.Drawing.Bitmap remIco_cold { get { return GetBitmap("remIco_cold"); } }
        internal static global::System.Drawing.Bitmap remIco_hot { get { return GetBitmap("remIco_hot"); } }
        internal static global::System.Drawing.Bitmap temperature_Cold_btn { get { return GetBitmap("temperature_Cold_btn"); } }
        internal static global::System.Drawing.Bitmap temperature_Hot_btn { get { return GetBitmap("temperature_Hot_btn"); } }
        /// <summary>Strip of 13 day icons, 16x16 each (for ImageList.Images.AddStrip).</summary>
        internal static global::System.Drawing.Bitmap DayIcons { get { return GetBitmap("DayIcons"); } }
    }
}
