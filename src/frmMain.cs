/*
 * The borderless main window loads the language files and the encrypted data file, builds the
 * Calendar, Reminder and Options pages, and switches between them with three navigation buttons.
 * OnLoad runs the start checks, trial first and then password. Only when both pass is _bStarted
 * set, which enables the start tip, the reminder timer and saving on close. Data lives in the
 * static Settings and in the cycle and reminder collections. SerializeDefaultDocument and
 * ParseCurrentDocument turn them into, and back out of, an XML document whose root text is the
 * AES-encrypted, Base64-encoded inner XML. Properties are read and written by reflection through
 * SerializeObject and ParseObject, which other classes also call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;

using LadyCalendar.LocalizationLogic;
using LadyCalendar.Properties;

namespace LadyCalendar
{
    /// <summary>
    /// The borderless main window. It holds the three pages, the data file, the languages and the
    /// checks made at start.
    /// </summary>
    public class frmMain : Form
    {
        #region Consts

        /// <summary>
        /// The text from which Crypt derives the AES key and IV for the data file; changing it
        /// makes files saved before unreadable.
        /// </summary>
        public const string DEF_ENCODING_KEY = "ENCODING_KEY_PLACEHOLDER";
        public const string DEF_APPLICATION_NAME = "LadyCalendar";
        public const string DEF_DATA_FILE_NAME = "LadyCalendar.lcd";
        public const string DEF_LOCALIZATION_FOLDER = "Localization";
        public const string DEF_RUN_KEY = @"Software\Microsoft\Windows\CurrentVersion\Run";
        public const int DEF_TRIAL_DAYS = 30;
        /// <summary>
        /// The salt and iteration count also feed the key derivation, so they must stay the same
        /// for saved files to decrypt.
        /// </summary>
        private const int DEF_KEY_ITERATIONS = 1000;
        private static readonly byte[] DEF_KEY_SALT = Encoding.UTF8.GetBytes("LadyCalendar.Data");

        #endregion

        #region Static members

        /// <summary>
        /// Shared static settings read by every form; the constructor replaces this instance with
        /// the loaded or new settings.
        /// </summary>
        public static ApplicationSettings Settings = new ApplicationSettings();
        public static Dictionary<string, LocalizationStorage> LocalizationCollection = new Dictionary<string, LocalizationStorage>();
        public static LocalizationStorage CurrentLocalization;

        /// <summary>
        /// The data file: LadyCalendar/LadyCalendar.lcd in the user's application data folder.
        /// </summary>
        public static string DataFilePath
        {
            get
            {
                // The path is built from the ApplicationData folder, then the application name,
                // then the file name.
                return Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    DEF_APPLICATION_NAME), DEF_DATA_FILE_NAME);
            }
        }

        /// <summary>
        /// The 0x00BBGGRR value that ColorDialog.CustomColors takes.
        /// </summary>
        public static int GetColorInt(Color color)
        {
            // Red is in the low byte: pure red (255, 0, 0) gives 255 and pure blue (0, 0, 255)
            // gives 16711680.
            return color.R | (color.G << 8) | (color.B << 16);
        }

        #endregion

        #region Private members

        private IContainer components = new Container();
        private MenstrualCycleCollection _menstrualCollection;
        private ReminderInfoCollection _reminderCollection;
        private ImageList _ilDayIcons;
        private usCalendar _calendar;
        private usReminder _reminder;
        private ucSettings _settings;
        private UserControl _currentPage;
        private HotColdButton hcbCalendar, hcbReminder, hcbOptions;
        private NotifyIcon niTray;
        private System.Windows.Forms.Timer tmReminder;
        /// <summary>
        /// Starting at construction time keeps reminders whose time passed before the first tick
        /// from showing.
        /// </summary>
        private DateTime _lastReminderCheck = DateTime.Now;
        // Set once the trial and password checks have passed; only then does closing save.
        private bool _bStarted;

        #endregion

        #region Constructor

        public frmMain()
        {
            InitializeComponent();

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DEF_LOCALIZATION_FOLDER);
            // A missing Localization folder gives an empty file list.
            string[] files = Directory.Exists(path) ? Directory.GetFiles(path, "*.xml") : new string[0];
            LocalizationCollection = LocalizationStorage.ParseLocalization(path, files);

            // A null Settings tells ParseCurrentDocument that the trial state comes from the file.
            Settings = null;
            if (File.Exists(DataFilePath))
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the XML loader fetches no external resources.
                doc.XmlResolver = null;
                doc.Load(DataFilePath);
                ParseCurrentDocument(doc, DEF_ENCODING_KEY);
            }
            else
            {
                Settings = new ApplicationSettings();
                _menstrualCollection = new MenstrualCycleCollection();
                MenstrualCycleInfo firstPeriodInfo = new MenstrualCycleInfo();
                // With no data file, a single cycle starts at DateTime.MinValue and ends at
                // DateTime.MaxValue, so it spans every date.
                firstPeriodInfo.StartCycle = DateTime.MinValue.Date;
                firstPeriodInfo.EndCycle = DateTime.MaxValue.Date;
                _menstrualCollection.Add(DateTime.MinValue.Date, firstPeriodInfo);
                _reminderCollection = new ReminderInfoCollection();
            }

            // The first language in dictionary order is the fallback when the saved language is
            // not loaded.
            foreach (LocalizationStorage storage in LocalizationCollection.Values)
            {
                CurrentLocalization = storage;
                break;
            }
            if (LocalizationCollection.ContainsKey(Settings.Language))
            {
                CurrentLocalization = LocalizationCollection[Settings.Language];
            }
            // The pages read the culture while they are built.
            Thread.CurrentThread.CurrentCulture = CurrentLocalization.Culture;
            // The cycles follow the saved settings from the start, as entering the Calendar page does.
            _menstrualCollection.UpdateLastCycle();

            _calendar = new usCalendar(this, _ilDayIcons);
            _reminder = new usReminder(this);
            _settings = new ucSettings(this);
            // All pages share the origin, and only the calendar starts visible; ShowPage then
            // swaps visibility.
            foreach (UserControl page in new UserControl[] { _calendar, _reminder, _settings })
            {
                page.Location = Point.Empty;
                page.Visible = page == _calendar;
                Controls.Add(page);
            }
            _currentPage = _calendar;
            // The pages are added after the buttons, so the buttons are brought forward to stay on
            // top.
            hcbCalendar.BringToFront();
            hcbReminder.BringToFront();
            hcbOptions.BringToFront();
            LocalizeForm();
        }

        #endregion

        #region Public properties

        public MenstrualCycleCollection MenstrualCollection
        {
            get { return _menstrualCollection; }
        }

        public ReminderInfoCollection ReminderCollection
        {
            get { return _reminderCollection; }
        }

        #endregion

        #region Start

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The checks short-circuit, so the password is asked for only after the trial check
            // passes. Closing here leaves _bStarted false, so OnFormClosing saves nothing.
            if (!CheckTrial() || !CheckPassword())
            {
                Close();
                return;
            }
            _bStarted = true;
            tmReminder.Start();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // No tip is shown when start-up was refused or tips are turned off.
            string tip = _bStarted && Settings.ShowTips ? GetTodayTip() : null;
            if (tip != null)
            {
                new MessageBoxEx(DialogButtons.Ok, tip).ShowDialog(this);
            }
        }

        /// <summary>
        /// Trial days left, 30 from the install date, never below 0.
        /// </summary>
        public int IsTrialExpired()
        {
            // Only dates count, not times. Installed 10 days ago gives 20; installed 45 days ago
            // gives Max(0, -15) = 0.
            return Math.Max(0, DEF_TRIAL_DAYS - (DateTime.Now.Date - Settings.InstalDate.Date).Days);
        }

        /// <summary>
        /// When the trial is over, About is shown; the start goes on only after a registration.
        /// </summary>
        private bool CheckTrial()
        {
            if (Settings.IsTrial && IsTrialExpired() == 0)
            {
                // frmAbout(0) shows 0 days left and, because IsTrial is set, the registration
                // controls.
                new frmAbout(0).ShowDialog(this);
            }
            // IsTrial is read again after the dialog, because a successful registration there
            // clears it.
            return !Settings.IsTrial || IsTrialExpired() > 0;
        }

        /// <summary>
        /// Asks for the password until the right one is given; cancel ends the start.
        /// </summary>
        private bool CheckPassword()
        {
            // With no stored password the loop never runs. A wrong entry shows a message and asks
            // again.
            while (!string.IsNullOrEmpty(Settings.Password))
            {
                PasswordForm form = new PasswordForm();
                if (form.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }
                if (form.Password == Settings.Password)
                {
                    break;
                }
                new MessageBoxEx(DialogButtons.Ok, LocalizationStorage.GetSingleString(CurrentLocalization, "Password_Wrong")).ShowDialog(this);
            }
            return true;
        }

        /// <summary>
        /// Today's tip, from today's day as the calendar draws it; null when there is none.
        /// </summary>
        internal string GetTodayTip()
        {
            DateTime today = DateTime.Now.Date;
            MenstrualCycleInfo info = MenstrualCollection[today];
            // The day is looked up without the indexer, which would store an empty day as a side
            // effect.
            DaySpecificationInfo daySpec = info.DaysSpecification.DateSpecExists(today) ? info.DaysSpecification[today] : null;
            // For a cycle that is not full, and only when there is more than one cycle, the
            // predicted flags come from usCalendar.UpdateNotEndedDayItem, as on the calendar.
            if (!info.IsFullCycle && MenstrualCollection.Count > 1)
            {
                daySpec = usCalendar.UpdateNotEndedDayItem(daySpec, today, info);
            }
            DayEnumFlags flags = daySpec != null ? daySpec.DayFlags : 0;
            string key = null;
            // When several flags are set, menstruation wins over planned menstruation, and both
            // win over the fertile days.
            if ((flags & DayEnumFlags.MenstrualFlag) != 0)
            {
                key = "Tip_Menstruation";
            }
            else if ((flags & DayEnumFlags.PlanedMenstrual) != 0)
            {
                key = "Tip_PlanedMenstruation";
            }
            else if ((flags & DayEnumFlags.BoyGirlOvul) != 0)
            {
                key = Settings.IsConsiveBaby ? "Tip_Fertile_Conceive" : "Tip_Fertile_Avoid";
            }
            return key == null ? null : LocalizationStorage.GetSingleString(CurrentLocalization, key);
        }

        #endregion

        #region Pages

        /// <summary>
        /// Asks the open page's save question; false means stay on it.
        /// </summary>
        private bool CanLeavePage()
        {
            // For the settings page, true from ShowSaveMessage means the page may be left.
            if (_currentPage == _settings)
            {
                return _settings.ShowSaveMessage();
            }
            // For the reminder page the sense is reversed: true from ShowSaveMessage keeps the
            // user there. Any other page can always be left.
            return _currentPage != _reminder || !_reminder.ShowSaveMessage();
        }

        private void ShowPage(UserControl page)
        {
            // Clicking the open page's button, or refusing to leave the open page, changes
            // nothing.
            if (page == _currentPage || !CanLeavePage())
            {
                return;
            }
            if (page == _calendar)
            {
                // The calendar rereads the settings and the reminder page reloads its reminders
                // just before they are shown, so changes made on other pages appear.
                _calendar.UpdateSetting();
            }
            else if (page == _reminder)
            {
                _reminder.LoadRemInfo();
            }
            // The new page is shown before the old one is hidden, so the window never shows no
            // page.
            page.Visible = true;
            _currentPage.Visible = false;
            _currentPage = page;
            hcbCalendar.IsHot = page == _calendar;
            hcbReminder.IsHot = page == _reminder;
            hcbOptions.IsHot = page == _settings;
        }

        private void hcbCalendar_Click(object sender, EventArgs e)
        {
            ShowPage(_calendar);
        }

        private void hcbReminder_Click(object sender, EventArgs e)
        {
            ShowPage(_reminder);
        }

        private void hcbOptions_Click(object sender, EventArgs e)
        {
            ShowPage(_settings);
        }

        public void LocalizeForm()
        {
            // The culture is set before the controls are localized, so pages that format dates
            // pick up the new language.
            Thread.CurrentThread.CurrentCulture = CurrentLocalization.Culture;
            LocalizationStorage.LocalizeControlsCollection(CurrentLocalization, Controls, "MainForm");
            foreach (Control c in Controls)
            {
                // Only controls that implement ILocalization localize their own contents; other
                // controls are covered by the collection call above.
                ILocalization page = c as ILocalization;
                if (page != null)
                {
                    page.Localize();
                }
            }
        }

        #endregion

        #region Window buttons

        public void Minimize()
        {
            // The tray icon is visible only while the window is hidden; niTray_Click shows the
            // window again and hides the icon.
            if (Settings.HideToTray)
            {
                niTray.Visible = true;
                Hide();
            }
            else
            {
                WindowState = FormWindowState.Minimized;
            }
        }

        private void niTray_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
            niTray.Visible = false;
            Activate();
        }

        public void Help()
        {
            new MessageBoxEx(DialogButtons.Ok, LocalizationStorage.GetSingleString(CurrentLocalization, "Help")).ShowDialog(this);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // When start-up was refused, closing neither saves the data nor touches the registry.
            if (_bStarted)
            {
                // The open page can refuse to be left, and that cancels closing the window.
                if (!CanLeavePage())
                {
                    e.Cancel = true;
                    return;
                }
                // The folder is created first because saving needs it; CreateDirectory does
                // nothing when it already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(DataFilePath));
                SerializeDefaultDocument(DEF_ENCODING_KEY, false).Save(DataFilePath);
                // The Run key under the current user is opened or created; the program's value is
                // written with the executable path, or deleted without an error when it is absent.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(DEF_RUN_KEY))
                {
                    if (Settings.IsAddToStartUp)
                    {
                        key.SetValue(DEF_APPLICATION_NAME, Application.ExecutablePath);
                    }
                    else
                    {
                        key.DeleteValue(DEF_APPLICATION_NAME, false);
                    }
                }
                tmReminder.Stop();
                niTray.Visible = false;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Reminders

        /// <summary>
        /// Shows today's reminder once its time has passed since the last tick.
        /// </summary>
        private void tmReminder_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // For example, if the last tick was at 10:00:00 and this tick is at 10:00:01, a
            // reminder set for 10:00:01 shows. The next tick starts after 10:00:01, so it does not
            // show again. A late tick still catches times that fell in the gap.
            if (ReminderCollection.IsExists(now))
            {
                ReminderNodeInfo info = ReminderCollection[now];
                if (info.ShowTime > _lastReminderCheck && info.ShowTime <= now)
                {
                    new ReminderForm(info.Name, info.Message).Show(this);
                }
            }
            _lastReminderCheck = now;
        }

        #endregion

        #region Serialization logic

        /// <summary>
        /// Writes each public read-write property of the type as an attribute of the node.
        /// </summary>
        public static void SerializeObject(XmlNode node, Type type, object obj, bool bIsExport)
        {
            // Only properties passing IsSerialized are written; each becomes an attribute named
            // after the property.
            foreach (PropertyInfo pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (IsSerialized(pi, bIsExport))
                {
                    object value = pi.GetValue(obj, null);
                    // "R" keeps double.MinValue, the empty temperature, readable again.
                    string strValue = value is double ? ((double)value).ToString("R", CultureInfo.InvariantCulture)
                        : TypeDescriptor.GetConverter(pi.PropertyType).ConvertToInvariantString(value);
                    ((XmlElement)node).SetAttribute(pi.Name, strValue);
                }
            }
        }

        /// <summary>
        /// Sets each public read-write property of the type that the node has an attribute for.
        /// </summary>
        public static void ParseObject(XmlElement node, Type type, object obj)
        {
            foreach (PropertyInfo pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Export exclusions do not apply here, so a property left out of exports is still
                // read when the attribute is present. Properties with no attribute keep the value
                // the new object already has.
                if (IsSerialized(pi, false) && node.HasAttribute(pi.Name))
                {
                    // A value the converter cannot read throws out of ParseObject.
                    object value = TypeDescriptor.GetConverter(pi.PropertyType).ConvertFromInvariantString(node.GetAttribute(pi.Name));
                    pi.SetValue(obj, value, null);
                }
            }
        }

        private static bool IsSerialized(PropertyInfo pi, bool bIsExport)
        {
            // Indexed properties are skipped. NotSerialize always excludes a property;
            // NotSerializeBackup excludes it only on export.
            return pi.CanRead && pi.CanWrite && pi.GetIndexParameters().Length == 0
                && !ReminderNodeInfo.IsAttributeExists(pi, typeof(NotSerializeAttribute))
                && !(bIsExport && ReminderNodeInfo.IsAttributeExists(pi, typeof(NotSerializeBackupAttribute)));
        }

        /// <summary>
        /// The settings, cycles and reminders as XML, encrypted with the key and stored as the
        /// Base64 text of the returned document's root.
        /// </summary>
        public XmlDocument SerializeDefaultDocument(string key, bool bIsExport)
        {
            XmlDocument dataDoc = new XmlDocument();
            XmlElement root = dataDoc.CreateElement(MenstrualCycleCollection.DEF_CALENDAR_NODE_NAME);
            dataDoc.AppendChild(root);
            // Settings, cycles and reminders all go under one root, which is then encrypted as a
            // whole.
            SerializeObject(root, typeof(ApplicationSettings), Settings, bIsExport);
            MenstrualCollection.SerializeMenstrual(root, bIsExport);
            ReminderCollection.SerializeReminder(root, bIsExport);

            XmlDocument doc = new XmlDocument();
            XmlElement cryptedRoot = doc.CreateElement(MenstrualCycleCollection.DEF_CALENDAR_NODE_NAME);
            // The outer document holds only the Base64 cipher text, so none of the data is
            // readable in the file.
            cryptedRoot.InnerText = Crypt(dataDoc.OuterXml, key, true);
            doc.AppendChild(cryptedRoot);
            return doc;
        }

        /// <summary>
        /// Replaces the settings, cycles and reminders with those of a document written by
        /// SerializeDefaultDocument; throws, changing nothing, when it was not written with the
        /// key. Once data is loaded, the trial state stays that of the running program.
        /// </summary>
        public void ParseCurrentDocument(XmlDocument doc, string key)
        {
            XmlDocument dataDoc = new XmlDocument();
            dataDoc.XmlResolver = null;
            // Decryption and XML parsing run before any field changes, so a wrong key fails with
            // the current data still in place.
            dataDoc.LoadXml(Crypt(doc.DocumentElement.InnerText, key, false));
            XmlElement root = dataDoc.DocumentElement;

            ApplicationSettings oldSettings = Settings;
            ApplicationSettings settings = new ApplicationSettings();
            ParseObject(root, typeof(ApplicationSettings), settings);
            // Settings is null only during the constructor's first load; otherwise the trial flag
            // and install date are kept, so, for example, importing a registered file into a trial
            // copy leaves it in trial.
            if (oldSettings != null)
            {
                settings.IsTrial = oldSettings.IsTrial;
                settings.InstalDate = oldSettings.InstalDate;
            }
            // The cycles compute their ovulation with the settings read here.
            Settings = settings;
            // The collections are assigned only after both parses succeed; on failure the old
            // settings come back and the exception goes on to the caller.
            try
            {
                MenstrualCycleCollection menstrualCollection = new MenstrualCycleCollection();
                menstrualCollection.ParseMenstrual(root);
                ReminderInfoCollection reminderCollection = new ReminderInfoCollection();
                reminderCollection.ParseReminder(root.GetElementsByTagName(ReminderNodeInfo.DEF_REMINDER_NODE_NAME));
                _menstrualCollection = menstrualCollection;
                _reminderCollection = reminderCollection;
            }
            catch
            {
                Settings = oldSettings;
                throw;
            }
        }

        /// <summary>
        /// AES with a key and IV derived from the text key.
        /// </summary>
        private static string Crypt(string text, string key, bool bEncrypt)
        {
            using (Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(key, DEF_KEY_SALT, DEF_KEY_ITERATIONS))
            using (Aes aes = Aes.Create())
            {
                // The first 32 derived bytes form an AES-256 key and the next 16 the IV, so the
                // same text key always gives the same key and IV.
                aes.Key = deriveBytes.GetBytes(32);
                aes.IV = deriveBytes.GetBytes(16);
                // Encryption takes UTF-8 text and returns Base64; decryption takes that Base64 and
                // returns the UTF-8 text.
                byte[] data = bEncrypt ? Encoding.UTF8.GetBytes(text) : Convert.FromBase64String(text);
                using (ICryptoTransform transform = bEncrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    data = transform.TransformFinalBlock(data, 0, data.Length);
                }
                return bEncrypt ? Convert.ToBase64String(data) : Encoding.UTF8.GetString(data);
            }
        }

        #endregion

        #region Initialize

        private HotColdButton CreateNavigationButton(string name, int x, EventHandler click)
        {
            HotColdButton button = new HotColdButton(components);
            button.Name = name;
            // Clicks do not toggle the state; ShowPage sets IsHot so that only the open page's
            // button is lit.
            button.ChangeStateOnClick = false;
            button.ChangeStatusOnHover = true;
            button.ColdImage = Resources.Wide_Cold_btn;
            button.HotImage = Resources.Wide_Hot_btn;
            button.Cursor = Cursors.Hand;
            button.Font = new Font("Arial", 9.25F, FontStyle.Bold | FontStyle.Italic);
            button.ForeColor = Color.FromArgb(35, 86, 85);
            button.Location = new Point(x, 25);
            button.Size = new Size(110, 32);
            button.Text = name;
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// Builds the window without a designer. The three 110-pixel navigation buttons sit side by
        /// side at x = 30, 140 and 250. The icon strip is cut into 16-by-16 images in index order.
        /// The one-second reminder timer is created here but started only in OnLoad, after the
        /// start checks pass.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Name = "MainForm";
            Text = DEF_APPLICATION_NAME;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(196, 240, 240);
            FormBorderStyle = FormBorderStyle.None;
            ClientSize = new Size(761, 530);
            StartPosition = FormStartPosition.CenterScreen;

            hcbCalendar = CreateNavigationButton("hcbCalendar", 30, hcbCalendar_Click);
            hcbCalendar.IsHot = true;
            hcbReminder = CreateNavigationButton("hcbReminder", 140, hcbReminder_Click);
            hcbOptions = CreateNavigationButton("hcbOptions", 250, hcbOptions_Click);

            // Icons by index: 0 temperature, 1 ovulation or boy, 2 doctor, 3 girl, 4 intermenstrual,
            // 5 pills, 6 PMS, 8 reminder, 9 sex, 10 normal, 11 high, 12 low menses.
            _ilDayIcons = new ImageList(components);
            _ilDayIcons.ColorDepth = ColorDepth.Depth32Bit;
            _ilDayIcons.ImageSize = new Size(16, 16);
            _ilDayIcons.Images.AddStrip(Resources.DayIcons);

            niTray = new NotifyIcon(components);
            niTray.Icon = Icon;
            niTray.Text = DEF_APPLICATION_NAME;
            niTray.Click += niTray_Click;

            tmReminder = new System.Windows.Forms.Timer(components);
            tmReminder.Interval = 1000;
            tmReminder.Tick += tmReminder_Tick;
            ResumeLayout(false);
        }

        #endregion
    }
}
