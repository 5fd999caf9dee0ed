namespace LadyCalendar
{
    using System;
    using System.Drawing;

    /// <summary>
    ///   The user's settings; they are stored as the attributes of the data file's root node.
    /// </summary>
    public class ApplicationSettings
    {
        #region Consts

        public const int DEF_CYCLE_DURATION = 28;
        public const int DEF_MENSTRUAL_DURATION = 5;
        public const int DEF_LUTEAL_LENGTH = 14;
        public const string DEF_LANGUAGE = "English";

        #endregion

        #region Public Properties

        public int CycleDuration { get; set; } = DEF_CYCLE_DURATION;
        public int MenstrualDuration { get; set; } = DEF_MENSTRUAL_DURATION;
        public int LutealLength { get; set; } = DEF_LUTEAL_LENGTH;
        public bool ShowTips { get; set; } = true;
        public bool ShowBabyGender { get; set; } = true;
        public bool HideToTray { get; set; }
        public bool IsAddToStartUp { get; set; } = true;
        public bool IsConsiveBaby { get; set; } = true;
        public string Language { get; set; } = DEF_LANGUAGE;

        // The defaults are the legend colours of usCalendar, made opaque.
        public Color OvulationColor { get; set; } = Color.FromArgb(255, Color.FromArgb(0x8CE8D6));
        public Color MenstrualColor { get; set; } = Color.FromArgb(255, Color.FromArgb(0x51ABDB));
        public Color PregnancyColor { get; set; } = Color.FromArgb(255, Color.FromArgb(0x8ED1D1));
        public Color PlanedMensesColor { get; set; } = Color.FromArgb(255, Color.FromArgb(0x68CCEC));

        /// <summary>
        ///   Never taken from an exported file, so an import cannot restart the trial.
        /// </summary>
        [NotSerializeBackup]
        public bool IsTrial { get; set; } = true;

        [NotSerializeBackup]
        public DateTime InstalDate { get; set; } = DateTime.Now.Date;

        public string Password { get; set; } = string.Empty;

        #endregion

        public ApplicationSettings Clone()
        {
            return (ApplicationSettings)MemberwiseClone();
        }
    }
}
