/*
 * A settings page, hosted by the main form, that shows the shared frmMain.Settings object in text
 * boxes, check boxes, radio buttons and a language list, and writes them back only after
 * validation. Each time the control becomes visible, frmMain.Settings is replaced by its Clone()
 * and the controls are reloaded, so leftover edits from a previous visit are dropped. Save, the
 * leave-check in ShowSaveMessage, reset, clear, import and export each work on that shared object
 * or on the parent form's collections and XML methods. Pressing and dragging on the background,
 * the panel or most labels moves the parent window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using LadyCalendar.Controls;
using LadyCalendar.LocalizationLogic;
using System.Drawing.Drawing2D;

namespace LadyCalendar
{
	/// <summary>
	/// Implements ILocalization through Localize, which the constructor also calls once after
	/// loading the controls.
	/// </summary>
	public class ucSettings : UserControl, ILocalization
	{
		/// <summary>
		/// Gives access to the cycle and reminder collections, the trial check, XML parsing and
		/// serializing, and LocalizeForm.
		/// </summary>
		private frmMain _parentForm = null;

		/// <summary>
		/// The order matters: the controls must exist before use, and the language list must be
		/// filled before InitControls selects the saved language in it.
		/// </summary>
		public ucSettings(frmMain parentForm)
		{
      InitializeComponent();
      _parentForm = parentForm;
      foreach (var item in frmMain.LocalizationCollection.Keys)
        cbLocalization.Items.Add(item);
      InitControls();
      Localize();
		}

		/// <summary>
		/// The press point is in the coordinates of whichever control raised the event; the same
		/// handlers serve many controls.
		/// </summary>
		private void moveWindow_MouseDown(object sender, MouseEventArgs e)
		{
			m_beginDrag = true;
			m_mouseLocation = e.Location;
		}

		/// <summary>
		/// True only between a mouse press and its release on one of the drag-enabled controls.
		/// </summary>
		private bool m_beginDrag;
		private Point m_mouseLocation;
    private Image _header = Properties.Resources.header_options;

		private void moveWindow_MouseUp(object sender, MouseEventArgs e)
		{
			m_beginDrag = false;
		}

		/// <summary>
		/// The window moves by the offset between the current point and the press point. A press at
		/// (10,5) followed by a move to (25,8) shifts the form 15 right and 3 down; since the
		/// control moves with the form, the pointer ends up back at the press point relative to it.
		/// </summary>
		private void moveWindow_MouseMove(object sender, MouseEventArgs e)
		{
			if (m_beginDrag)
			{
				Point newLocation = this.ParentForm.Location;
				newLocation = new Point(newLocation.X + e.Location.X - m_mouseLocation.X, this.ParentForm.Location.Y + e.Location.Y - m_mouseLocation.Y);
				this.ParentForm.Location = newLocation;
			}
		}

		/// <summary>
		/// The success box appears only when SaveOptions returns true; a failed check has already
		/// shown its own message.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
      if (SaveOptions())
      {
        string message = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_Saved_Succesfully");
        //Let us user know that transaction has finished
        MessageBoxEx box = new MessageBoxEx(DialogButtons.Ok, message);
        box.ShowDialog(this);
      }
		}

		private void btnAbout_Click(object sender, EventArgs e)
		{
			// Stays -1 when the copy is not a trial; otherwise it holds whatever IsTrialExpired
			// returns, and frmAbout receives it.
			int trialDaysRemained = -1;
			if (frmMain.Settings.IsTrial)
				trialDaysRemained = _parentForm.IsTrialExpired();
			frmAbout ab = new frmAbout(trialDaysRemained);
			ab.Icon = this.ParentForm.Icon;
			ab.ShowDialog(this.ParentForm);
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			ab.Dispose();
		}

		private void hcbClearAllData_Click(object sender, EventArgs e)
		{
      string clearAllMessage = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_Clear_All_Data");
			MessageBoxEx clearAll = new MessageBoxEx(DialogButtons.YesNo, clearAllMessage);
			// MessageBoxEx returns OK for the Yes choice.
			if (clearAll.ShowDialog(this) == DialogResult.OK)
			{
				_parentForm.MenstrualCollection.Clear();
				// The cycle collection is left with one entry keyed at DateTime.MinValue.Date that
				// spans MinValue to MaxValue, rather than being empty.
				MenstrualCycleInfo firstPeriodInfo = new MenstrualCycleInfo();
				firstPeriodInfo.StartCycle = DateTime.MinValue.Date;
				firstPeriodInfo.EndCycle = DateTime.MaxValue.Date;
				_parentForm.MenstrualCollection.Add(DateTime.MinValue.Date, firstPeriodInfo);
				_parentForm.ReminderCollection.Clear();
			}
			
		}

		private void ucSettings_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				//We want to make local copy, and not change Settings itself, only if user press Save button.
				frmMain.Settings = frmMain.Settings.Clone();
				// The controls are reloaded from the fresh clone, so values typed earlier and
				// never saved are not shown again.
				InitControls();
			}
		}

		private void hcbResetSettings_Click(object sender, EventArgs e)
		{
      string message = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_To_Default_Dialog");
			MessageBoxEx dialogBox = new MessageBoxEx(DialogButtons.YesNo, message);
			DialogResult res = dialogBox.ShowDialog(this);
			if (res == DialogResult.OK)
			{
        var oldSettings = frmMain.Settings;
				// The new object takes effect at once, without Save. Only the language, install
				// date and trial flag carry over, and startup is always set back on.
				frmMain.Settings = new ApplicationSettings();
				frmMain.Settings.Language = oldSettings.Language;
				frmMain.Settings.InstalDate = oldSettings.InstalDate;
        frmMain.Settings.IsTrial = oldSettings.IsTrial;
        if (!frmMain.Settings.IsAddToStartUp)
          frmMain.Settings.IsAddToStartUp = true;
				InitControls();
        // A default object may have a different password state, so the button caption is
        // refreshed.
        UpdatePasswordButtonText();
			}
		}

		private void hcbImportData_Click(object sender, EventArgs e)
		{
			if (ofdLoadFile.ShowDialog() == DialogResult.OK)
			{
        string message = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_Import_Data");
				MessageBoxEx dialogBox = new MessageBoxEx(DialogButtons.YesNo, message);
				if (dialogBox.ShowDialog(this) == DialogResult.OK)
				{
					try
					{
						XmlDocument storedDataDocument = new XmlDocument();
						// With no resolver, the loader does not fetch external DTDs or entities
						// that the file refers to.
						storedDataDocument.XmlResolver = null;
						storedDataDocument.Load(ofdLoadFile.FileName);
						_parentForm.ParseCurrentDocument(storedDataDocument, frmMain.DEF_ENCODING_KEY);
						// The imported language is shown at once, as SaveOptions does when it changes.
						frmMain.CurrentLocalization = frmMain.LocalizationCollection[frmMain.Settings.Language];
						_parentForm.LocalizeForm();
						InitControls();
					}
					catch
					{
            message = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_Import_Error");
						MessageBoxEx dialog = new MessageBoxEx(DialogButtons.Ok, message);
						dialog.ShowDialog(this);
					}
				}
			}
		}

		private void hcbExportData_Click(object sender, EventArgs e)
		{ 
			if (sfdSaveData.ShowDialog() == DialogResult.OK)
			{
				XmlDocument exportDocument = _parentForm.SerializeDefaultDocument(frmMain.DEF_ENCODING_KEY, true);
				// The file is overwritten (append is false) and written as big-endian UTF-16.
				using (TextWriter tw = new StreamWriter(sfdSaveData.FileName, false, Encoding.BigEndianUnicode))
				{
					exportDocument.Save(tw);
				}
			}
		}


    private void InitControls()
    {
      tbCycleLength.Text = frmMain.Settings.CycleDuration.ToString();
      tbMenstrLen.Text = frmMain.Settings.MenstrualDuration.ToString();
      checkBox1.Checked = frmMain.Settings.ShowTips;
      cbGender.Checked = frmMain.Settings.ShowBabyGender;
      tbLuteal.Text = frmMain.Settings.LutealLength.ToString();
      cbLocalization.SelectedItem = frmMain.Settings.Language;
      cbHideToTray.Checked = frmMain.Settings.HideToTray;
      cbAddToStartUP.Checked = frmMain.Settings.IsAddToStartUp;
      rbConsiveBaby.Checked = frmMain.Settings.IsConsiveBaby; 
      // The two radio buttons always get opposite states from the single IsConsiveBaby flag.
      rbAvoidPragnancy.Checked =! frmMain.Settings.IsConsiveBaby;
    }

		/// <summary>
		/// Returns false only when the user cancels or chooses Yes and the values fail validation.
		/// Returns true when nothing changed, the user chooses No, or the save succeeds.
		/// </summary>
		public bool ShowSaveMessage()
		{
			bool retVal = true;
			if (!IsDataSaved)
			{
        string message = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_Save_Modified_Options");
				MessageBoxEx receiveDialogBox = new MessageBoxEx(DialogButtons.YesNoCancel, message);
				DialogResult res = receiveDialogBox.ShowDialog(this);
				if (res == DialogResult.OK) //User want to save changes.
					retVal = SaveOptions();
				else if (res == DialogResult.Cancel) //User cancelled.
					retVal = false;
			}
			return retVal;
		}

		private bool SaveOptions()
		{
			int valueResult;
      string message = string.Empty;
			// Allowed ranges are inclusive: cycle 20–40, menses 1–10, luteal phase 10–20. For
			// example, a cycle of "19" or "abc" fails, focus moves to that box, and nothing is
			// written.
			if (!int.TryParse(tbCycleLength.Text, out valueResult) || valueResult < 20 || valueResult > 40)
			{
        message = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_Cycle_Length_Unvalid");
				MessageBoxEx receiveDialogBox = new MessageBoxEx(DialogButtons.Ok, message);
				receiveDialogBox.ShowDialog(this);
				tbCycleLength.Focus();
				return false;
			}
			if (!int.TryParse(tbMenstrLen.Text, out valueResult) || valueResult < 1 || valueResult > 10)
			{
        message = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_Menses_Length_Unvalid");
        MessageBoxEx receiveDialogBox = new MessageBoxEx(DialogButtons.Ok, message);
				receiveDialogBox.ShowDialog(this);
				tbMenstrLen.Focus();
				return false;
			}
      if (!int.TryParse(tbLuteal.Text, out valueResult) || valueResult < 10 || valueResult > 20)
      {
        message = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, "Settings_Luteal_Length_Unvalid");
        MessageBoxEx receiveDialogBox = new MessageBoxEx(DialogButtons.Ok, message);
        receiveDialogBox.ShowDialog(this);
        tbLuteal.Focus();
        return false;
      }
			// These Parse calls cannot throw, because TryParse has just accepted the same text.
			frmMain.Settings.CycleDuration = int.Parse(tbCycleLength.Text);
			frmMain.Settings.MenstrualDuration = int.Parse(tbMenstrLen.Text);
      frmMain.Settings.LutealLength = int.Parse(tbLuteal.Text);
			frmMain.Settings.ShowTips = checkBox1.Checked;
      frmMain.Settings.ShowBabyGender = cbGender.Checked;
      frmMain.Settings.HideToTray = cbHideToTray.Checked;
      frmMain.Settings.IsAddToStartUp = cbAddToStartUP.Checked;
      frmMain.Settings.IsConsiveBaby = rbConsiveBaby.Checked;
      // The main form is relocalized only when the chosen language differs from the stored one.
      if (frmMain.Settings.Language != (string)cbLocalization.SelectedItem)
      {
        frmMain.Settings.Language = (string)cbLocalization.SelectedItem;
        frmMain.CurrentLocalization = frmMain.LocalizationCollection[frmMain.Settings.Language];
        _parentForm.LocalizeForm();
      }
			return true;
		}

		/// <summary>
		/// A text box that does not parse counts as unsaved. ShowSaveMessage then prompts, and
		/// choosing Yes leads SaveOptions to reject the value. The language is compared through the
		/// combo's Text, not SelectedItem.
		/// </summary>
		private bool IsDataSaved
		{
			get
			{
				int resultIfParsed = 0;
        return (int.TryParse(tbCycleLength.Text, out resultIfParsed) && frmMain.Settings.CycleDuration == resultIfParsed &&
					int.TryParse(tbMenstrLen.Text, out resultIfParsed) && frmMain.Settings.MenstrualDuration == resultIfParsed &&
          int.TryParse(tbLuteal.Text, out resultIfParsed) && frmMain.Settings.LutealLength == resultIfParsed &&
				frmMain.Settings.ShowTips == checkBox1.Checked && frmMain.Settings.ShowBabyGender == cbGender.Checked &&
        frmMain.Settings.HideToTray == cbHideToTray.Checked && frmMain.Settings.Language == cbLocalization.Text &&
        frmMain.Settings.IsAddToStartUp == cbAddToStartUP.Checked && frmMain.Settings.IsConsiveBaby == rbConsiveBaby.Checked
			);
			}
		}

    private void hcbChangePass_Click(object sender, EventArgs e)
    {
      SavePasswordForm frm = new SavePasswordForm();
      frm.ShowDialog(this);
      // The password may have been set or cleared in the dialog, so the caption is rebuilt
      // afterwards.
      UpdatePasswordButtonText();
    }

    private void UpdatePasswordButtonText()
    {
      var key = string.Empty;
      // A null or empty password selects the "SetPassword" caption; any other value selects
      // "ChangePassword".
      if (!string.IsNullOrEmpty(frmMain.Settings.Password))
        key = "ChangePassword";
      else
        key = "SetPassword";
      hcbChangePass.Text = LocalizationStorage.GetSingleString(frmMain.CurrentLocalization, key);
    }

    public void Localize()
    {
      LocalizationStorage.LocalizeControlsCollection(frmMain.CurrentLocalization, this.Controls, this.Name);
      // Runs after the bulk pass, so the password button shows text that matches the current
      // password state.
      UpdatePasswordButtonText();
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
      base.OnPaintBackground(e);
      // The rectangle starts at the header's left edge (23) with the header's width (577) and
      // frames the settings panel at y 119.
      DrawHelper.DrawRoundedControlPart(e.Graphics, 23, 119, 577, 395);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Only labels, the header, the panel, the radio buttons and the control itself are wired to
    /// the drag handlers; text boxes, check boxes and buttons are not. Each number box accepts at
    /// most two characters, and the control has a fixed 761×530 size.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ucSettings));
      this.lblCycleLength = new Label();
      this.lblMenstrualLength = new Label();
      this.lblShowTips = new Label();
      this.checkBox1 = new CheckBox();
      this.cbGender = new CheckBox();
      this.lblBabyGender = new Label();
      this.lblLutealLength = new Label();
      this.lblFocus = new Label();
      this.pnStorage = new Panel();
      this.lblMyGoal = new Label();
      this.rbAvoidPragnancy = new RadioButton();
      this.rbConsiveBaby = new RadioButton();
      this.hcbChangePass = new HotColdButton(this.components);
      this.borderedLabel9 = new BorderedLabel(this.components);
      this.cbLocalization = new ComboBox();
      this.lblLanguage = new Label();
      this.hcbExportData = new HotColdButton(this.components);
      this.hcbImportData = new HotColdButton(this.components);
      this.cbAddToStartUP = new CheckBox();
      this.lblAddToStartUp = new Label();
      this.cbHideToTray = new CheckBox();
      this.lblHidetoTray = new Label();
      this.borderedLabel4 = new BorderedLabel(this.components);
      this.tbCycleLength = new TextBox();
      this.borderedLabel5 = new BorderedLabel(this.components);
      this.tbMenstrLen = new TextBox();
      this.borderedLabel7 = new BorderedLabel(this.components);
      this.tbLuteal = new TextBox();
      this.lblHeader = new Label();
      this.ofdLoadFile = new OpenFileDialog();
      this.sfdSaveData = new SaveFileDialog();
      this.hcbResetSettings = new HotColdButton(this.components);
      this.buttonsUserControl1 = new ButtonsUserControl();
      this.hcbSaveOptions = new HotColdButton(this.components);
      this.hcbClearAllData = new HotColdButton(this.components);
      this.hcbAbout = new HotColdButton(this.components);
      this.lblConceiveBaby = new Label();
      this.lblAvoidPregnancy = new Label();
      this.pnStorage.SuspendLayout();
      this.borderedLabel9.SuspendLayout();
      this.borderedLabel4.SuspendLayout();
      this.borderedLabel5.SuspendLayout();
      this.borderedLabel7.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblCycleLength
      // 
      this.lblCycleLength.BackColor = Color.FromArgb(154, 191, 207);
      this.lblCycleLength.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblCycleLength.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblCycleLength.Location = new Point(10, 17);
      this.lblCycleLength.Name = "lblCycleLength";
      this.lblCycleLength.Size = new Size(260, 17);
      this.lblCycleLength.TabIndex = 43;
      this.lblCycleLength.Text = "Length of the cycle";
      this.lblCycleLength.TextAlign = ContentAlignment.MiddleLeft;
      this.lblCycleLength.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblCycleLength.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblCycleLength.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // lblMenstrualLength
      // 
      this.lblMenstrualLength.BackColor = Color.FromArgb(154, 191, 207);
      this.lblMenstrualLength.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblMenstrualLength.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblMenstrualLength.Location = new Point(10, 43);
      this.lblMenstrualLength.Name = "lblMenstrualLength";
      this.lblMenstrualLength.Size = new Size(284, 20);
      this.lblMenstrualLength.TabIndex = 44;
      this.lblMenstrualLength.Text = "Length of the menses in cycle";
      this.lblMenstrualLength.TextAlign = ContentAlignment.MiddleLeft;
      this.lblMenstrualLength.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblMenstrualLength.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblMenstrualLength.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // lblShowTips
      // 
      this.lblShowTips.BackColor = Color.FromArgb(154, 191, 207);
      this.lblShowTips.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblShowTips.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblShowTips.Location = new Point(8, 337);
      this.lblShowTips.Name = "lblShowTips";
      this.lblShowTips.Size = new Size(262, 16);
      this.lblShowTips.TabIndex = 60;
      this.lblShowTips.Text = "Show today tips";
      this.lblShowTips.TextAlign = ContentAlignment.MiddleLeft;
      this.lblShowTips.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblShowTips.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblShowTips.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // checkBox1
      // 
      this.checkBox1.AutoSize = true;
      this.checkBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      this.checkBox1.Location = new Point(303, 338);
      this.checkBox1.Name = "checkBox1";
      this.checkBox1.Size = new Size(15, 14);
      this.checkBox1.TabIndex = 8;
      this.checkBox1.UseVisualStyleBackColor = true;
      // 
      // cbGender
      // 
      this.cbGender.AutoSize = true;
      this.cbGender.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      this.cbGender.Location = new Point(303, 363);
      this.cbGender.Name = "cbGender";
      this.cbGender.Size = new Size(15, 14);
      this.cbGender.TabIndex = 9;
      this.cbGender.UseVisualStyleBackColor = true;
      // 
      // lblBabyGender
      // 
      this.lblBabyGender.BackColor = Color.FromArgb(154, 191, 207);
      this.lblBabyGender.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblBabyGender.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblBabyGender.Location = new Point(8, 361);
      this.lblBabyGender.Name = "lblBabyGender";
      this.lblBabyGender.Size = new Size(262, 16);
      this.lblBabyGender.TabIndex = 70;
      this.lblBabyGender.Text = "Show baby gender";
      this.lblBabyGender.TextAlign = ContentAlignment.MiddleLeft;
      this.lblBabyGender.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblBabyGender.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblBabyGender.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // lblLutealLength
      // 
      this.lblLutealLength.BackColor = Color.FromArgb(154, 191, 207);
      this.lblLutealLength.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblLutealLength.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblLutealLength.Location = new Point(10, 72);
      this.lblLutealLength.Name = "lblLutealLength";
      this.lblLutealLength.Size = new Size(262, 20);
      this.lblLutealLength.TabIndex = 73;
      this.lblLutealLength.Text = "Length of the luteal phase";
      this.lblLutealLength.TextAlign = ContentAlignment.MiddleLeft;
      this.lblLutealLength.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblLutealLength.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblLutealLength.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // lblFocus
      // 
      this.lblFocus.AutoSize = true;
      this.lblFocus.Location = new Point(638, 481);
      this.lblFocus.Name = "lblFocus";
      this.lblFocus.Size = new Size(46, 13);
      this.lblFocus.TabIndex = 75;
      this.lblFocus.Text = "lblFocus";
      // 
      // pnStorage
      // 
      this.pnStorage.BackColor = Color.FromArgb(154, 191, 207);
      this.pnStorage.Controls.Add(this.lblAvoidPregnancy);
      this.pnStorage.Controls.Add(this.lblConceiveBaby);
      this.pnStorage.Controls.Add(this.lblMyGoal);
      this.pnStorage.Controls.Add(this.rbAvoidPragnancy);
      this.pnStorage.Controls.Add(this.rbConsiveBaby);
      this.pnStorage.Controls.Add(this.hcbChangePass);
      this.pnStorage.Controls.Add(this.borderedLabel9);
      this.pnStorage.Controls.Add(this.lblLanguage);
      this.pnStorage.Controls.Add(this.hcbExportData);
      this.pnStorage.Controls.Add(this.hcbImportData);
      this.pnStorage.Controls.Add(this.cbAddToStartUP);
      this.pnStorage.Controls.Add(this.lblAddToStartUp);
      this.pnStorage.Controls.Add(this.cbHideToTray);
      this.pnStorage.Controls.Add(this.lblHidetoTray);
      this.pnStorage.Controls.Add(this.cbGender);
      this.pnStorage.Controls.Add(this.lblBabyGender);
      this.pnStorage.Controls.Add(this.lblLutealLength);
      this.pnStorage.Controls.Add(this.checkBox1);
      this.pnStorage.Controls.Add(this.lblCycleLength);
      this.pnStorage.Controls.Add(this.borderedLabel4);
      this.pnStorage.Controls.Add(this.borderedLabel5);
      this.pnStorage.Controls.Add(this.borderedLabel7);
      this.pnStorage.Controls.Add(this.lblShowTips);
      this.pnStorage.Controls.Add(this.lblMenstrualLength);
      this.pnStorage.Location = new Point(26, 119);
      this.pnStorage.Name = "pnStorage";
      this.pnStorage.Size = new Size(571, 392);
      this.pnStorage.TabIndex = 102;
      this.pnStorage.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.pnStorage.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.pnStorage.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // lblMyGoal
      // 
      this.lblMyGoal.BackColor = Color.FromArgb(154, 191, 207);
      this.lblMyGoal.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblMyGoal.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblMyGoal.Location = new Point(8, 183);
      this.lblMyGoal.Name = "lblMyGoal";
      this.lblMyGoal.Size = new Size(262, 16);
      this.lblMyGoal.TabIndex = 115;
      this.lblMyGoal.Text = "My goal:";
      this.lblMyGoal.TextAlign = ContentAlignment.MiddleLeft;
      this.lblMyGoal.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblMyGoal.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblMyGoal.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // rbAvoidPragnancy
      // 
      this.rbAvoidPragnancy.CheckAlign = ContentAlignment.MiddleRight;
      this.rbAvoidPragnancy.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.rbAvoidPragnancy.ForeColor = Color.FromArgb(35, 86, 85);
      this.rbAvoidPragnancy.Location = new Point(303, 225);
      this.rbAvoidPragnancy.Name = "rbAvoidPragnancy";
      this.rbAvoidPragnancy.Size = new Size(15, 24);
      this.rbAvoidPragnancy.TabIndex = 5;
      this.rbAvoidPragnancy.UseVisualStyleBackColor = true;
      this.rbAvoidPragnancy.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.rbAvoidPragnancy.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.rbAvoidPragnancy.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // rbConsiveBaby
      // 
      this.rbConsiveBaby.CheckAlign = ContentAlignment.MiddleRight;
      this.rbConsiveBaby.Checked = true;
      this.rbConsiveBaby.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.rbConsiveBaby.ForeColor = Color.FromArgb(35, 86, 85);
      this.rbConsiveBaby.Location = new Point(303, 201);
      this.rbConsiveBaby.Name = "rbConsiveBaby";
      this.rbConsiveBaby.Size = new Size(15, 24);
      this.rbConsiveBaby.TabIndex = 4;
      this.rbConsiveBaby.TabStop = true;
      this.rbConsiveBaby.UseVisualStyleBackColor = true;
      this.rbConsiveBaby.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.rbConsiveBaby.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.rbConsiveBaby.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // hcbChangePass
      // 
      this.hcbChangePass.ChangeStateOnClick = false;
      this.hcbChangePass.ChangeStatusOnHover = true;
      this.hcbChangePass.ColdImage = Properties.Resources.Wide_Cold_btn;
      this.hcbChangePass.Cursor = Cursors.Hand;
      this.hcbChangePass.Font = new Font("Arial", 9.25F, FontStyle.Bold | FontStyle.Italic);
      this.hcbChangePass.ForeColor = Color.FromArgb(35, 86, 85);
      this.hcbChangePass.HotImage = Properties.Resources.Wide_Hot_btn;
      this.hcbChangePass.Image = Properties.Resources.Wide_Cold_btn;
      this.hcbChangePass.Location = new Point(424, 265);
      this.hcbChangePass.Margin = new Padding(3);
      this.hcbChangePass.Name = "hcbChangePass";
      this.hcbChangePass.RotationAngle = 0D;
      this.hcbChangePass.Size = new Size(132, 36);
      this.hcbChangePass.TabIndex = 111;
      this.hcbChangePass.Text = "Change Password";
      this.hcbChangePass.TextAlign = ContentAlignment.MiddleCenter;
      this.hcbChangePass.TextDirection = Direction.Clockwise;
      this.hcbChangePass.TextOrientation = Orientation.Rotate;
      this.hcbChangePass.Click += new EventHandler(this.hcbChangePass_Click);
      // 
      // borderedLabel9
      // 
      this.borderedLabel9.BackColor = Color.FromArgb(154, 191, 207);
      this.borderedLabel9.BorderColor = Color.FromArgb(88, 188, 187);
      this.borderedLabel9.Controls.Add(this.cbLocalization);
      this.borderedLabel9.Location = new Point(303, 128);
      this.borderedLabel9.Name = "borderedLabel9";
      this.borderedLabel9.Size = new Size(255, 27);
      this.borderedLabel9.SizeOfBorder = 2;
      this.borderedLabel9.TabIndex = 3;
      // 
      // cbLocalization
      // 
      this.cbLocalization.BackColor = Color.White;
      this.cbLocalization.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cbLocalization.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
      this.cbLocalization.ForeColor = Color.FromArgb(35, 86, 85);
      this.cbLocalization.FormattingEnabled = true;
      this.cbLocalization.Location = new Point(2, 2);
      this.cbLocalization.Name = "cbLocalization";
      this.cbLocalization.Size = new Size(250, 23);
      this.cbLocalization.TabIndex = 0;
      // 
      // lblLanguage
      // 
      this.lblLanguage.BackColor = Color.FromArgb(154, 191, 207);
      this.lblLanguage.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblLanguage.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblLanguage.Location = new Point(10, 129);
      this.lblLanguage.Name = "lblLanguage";
      this.lblLanguage.Size = new Size(260, 22);
      this.lblLanguage.TabIndex = 110;
      this.lblLanguage.Text = "Language";
      this.lblLanguage.TextAlign = ContentAlignment.MiddleLeft;
      this.lblLanguage.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblLanguage.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblLanguage.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // hcbExportData
      // 
      this.hcbExportData.ChangeStateOnClick = false;
      this.hcbExportData.ChangeStatusOnHover = true;
      this.hcbExportData.ColdImage = Properties.Resources.Wide_Cold_btn;
      this.hcbExportData.Cursor = Cursors.Hand;
      this.hcbExportData.Font = new Font("Arial", 9.25F, FontStyle.Bold | FontStyle.Italic);
      this.hcbExportData.ForeColor = Color.FromArgb(35, 86, 85);
      this.hcbExportData.HotImage = Properties.Resources.Wide_Hot_btn;
      this.hcbExportData.Image = Properties.Resources.Wide_Cold_btn;
      this.hcbExportData.Location = new Point(424, 350);
      this.hcbExportData.Margin = new Padding(3);
      this.hcbExportData.Name = "hcbExportData";
      this.hcbExportData.RotationAngle = 0D;
      this.hcbExportData.Size = new Size(132, 36);
      this.hcbExportData.TabIndex = 109;
      this.hcbExportData.Text = "Export data";
      this.hcbExportData.TextAlign = ContentAlignment.MiddleCenter;
      this.hcbExportData.TextDirection = Direction.Clockwise;
      this.hcbExportData.TextOrientation = Orientation.Rotate;
      this.hcbExportData.Click += new EventHandler(this.hcbExportData_Click);
      // 
      // hcbImportData
      // 
      this.hcbImportData.ChangeStateOnClick = false;
      this.hcbImportData.ChangeStatusOnHover = true;
      this.hcbImportData.ColdImage = Properties.Resources.Wide_Cold_btn;
      this.hcbImportData.Cursor = Cursors.Hand;
      this.hcbImportData.Font = new Font("Arial", 9.25F, FontStyle.Bold | FontStyle.Italic);
      this.hcbImportData.ForeColor = Color.FromArgb(35, 86, 85);
      this.hcbImportData.HotImage = Properties.Resources.Wide_Hot_btn;
      this.hcbImportData.Image = Properties.Resources.Wide_Cold_btn;
      this.hcbImportData.Location = new Point(424, 307);
      this.hcbImportData.Margin = new Padding(3);
      this.hcbImportData.Name = "hcbImportData";
      this.hcbImportData.RotationAngle = 0D;
      this.hcbImportData.Size = new Size(132, 36);
      this.hcbImportData.TabIndex = 103;
      this.hcbImportData.Text = "Import data";
      this.hcbImportData.TextAlign = ContentAlignment.MiddleCenter;
      this.hcbImportData.TextDirection = Direction.Clockwise;
      this.hcbImportData.TextOrientation = Orientation.Rotate;
      this.hcbImportData.Click += new EventHandler(this.hcbImportData_Click);
      // 
      // cbAddToStartUP
      // 
      this.cbAddToStartUP.AutoSize = true;
      this.cbAddToStartUP.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      this.cbAddToStartUP.Location = new Point(303, 313);
      this.cbAddToStartUP.Name = "cbAddToStartUP";
      this.cbAddToStartUP.Size = new Size(15, 14);
      this.cbAddToStartUP.TabIndex = 7;
      this.cbAddToStartUP.UseVisualStyleBackColor = true;
      // 
      // lblAddToStartUp
      // 
      this.lblAddToStartUp.BackColor = Color.FromArgb(154, 191, 207);
      this.lblAddToStartUp.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblAddToStartUp.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblAddToStartUp.Location = new Point(8, 311);
      this.lblAddToStartUp.Name = "lblAddToStartUp";
      this.lblAddToStartUp.Size = new Size(262, 16);
      this.lblAddToStartUp.TabIndex = 104;
      this.lblAddToStartUp.Text = "Add to startup folder";
      this.lblAddToStartUp.TextAlign = ContentAlignment.MiddleLeft;
      this.lblAddToStartUp.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblAddToStartUp.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblAddToStartUp.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // cbHideToTray
      // 
      this.cbHideToTray.AutoSize = true;
      this.cbHideToTray.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
      this.cbHideToTray.Location = new Point(303, 288);
      this.cbHideToTray.Name = "cbHideToTray";
      this.cbHideToTray.Size = new Size(15, 14);
      this.cbHideToTray.TabIndex = 6;
      this.cbHideToTray.UseVisualStyleBackColor = true;
      // 
      // lblHidetoTray
      // 
      this.lblHidetoTray.BackColor = Color.FromArgb(154, 191, 207);
      this.lblHidetoTray.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblHidetoTray.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblHidetoTray.Location = new Point(8, 283);
      this.lblHidetoTray.Name = "lblHidetoTray";
      this.lblHidetoTray.Size = new Size(262, 19);
      this.lblHidetoTray.TabIndex = 102;
      this.lblHidetoTray.Text = "Hide to tray";
      this.lblHidetoTray.TextAlign = ContentAlignment.MiddleLeft;
      this.lblHidetoTray.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblHidetoTray.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblHidetoTray.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // borderedLabel4
      // 
      this.borderedLabel4.BackColor = Color.FromArgb(154, 191, 207);
      this.borderedLabel4.BorderColor = Color.FromArgb(88, 188, 187);
      this.borderedLabel4.Controls.Add(this.tbCycleLength);
      this.borderedLabel4.Location = new Point(303, 14);
      this.borderedLabel4.Margin = new Padding(5);
      this.borderedLabel4.Name = "borderedLabel4";
      this.borderedLabel4.Size = new Size(255, 22);
      this.borderedLabel4.SizeOfBorder = 2;
      this.borderedLabel4.TabIndex = 0;
      // 
      // tbCycleLength
      // 
      this.tbCycleLength.BackColor = Color.White;
      this.tbCycleLength.BorderStyle = BorderStyle.None;
      this.tbCycleLength.Font = new Font("Arial", 11.25F, FontStyle.Bold);
      this.tbCycleLength.ForeColor = Color.FromArgb(35, 86, 85);
      this.tbCycleLength.Location = new Point(2, 2);
      this.tbCycleLength.MaxLength = 2;
      this.tbCycleLength.Name = "tbCycleLength";
      this.tbCycleLength.Size = new Size(251, 18);
      this.tbCycleLength.TabIndex = 1;
      // 
      // borderedLabel5
      // 
      this.borderedLabel5.BackColor = Color.FromArgb(154, 191, 207);
      this.borderedLabel5.BorderColor = Color.FromArgb(88, 188, 187);
      this.borderedLabel5.Controls.Add(this.tbMenstrLen);
      this.borderedLabel5.Location = new Point(303, 42);
      this.borderedLabel5.Margin = new Padding(5);
      this.borderedLabel5.Name = "borderedLabel5";
      this.borderedLabel5.Size = new Size(255, 22);
      this.borderedLabel5.SizeOfBorder = 2;
      this.borderedLabel5.TabIndex = 1;
      // 
      // tbMenstrLen
      // 
      this.tbMenstrLen.BackColor = Color.White;
      this.tbMenstrLen.BorderStyle = BorderStyle.None;
      this.tbMenstrLen.Font = new Font("Arial", 11.25F, FontStyle.Bold);
      this.tbMenstrLen.ForeColor = Color.FromArgb(35, 86, 85);
      this.tbMenstrLen.Location = new Point(2, 2);
      this.tbMenstrLen.MaxLength = 2;
      this.tbMenstrLen.Name = "tbMenstrLen";
      this.tbMenstrLen.Size = new Size(251, 18);
      this.tbMenstrLen.TabIndex = 2;
      // 
      // borderedLabel7
      // 
      this.borderedLabel7.BackColor = Color.FromArgb(154, 191, 207);
      this.borderedLabel7.BorderColor = Color.FromArgb(88, 188, 187);
      this.borderedLabel7.Controls.Add(this.tbLuteal);
      this.borderedLabel7.Location = new Point(303, 71);
      this.borderedLabel7.Margin = new Padding(5);
      this.borderedLabel7.Name = "borderedLabel7";
      this.borderedLabel7.Size = new Size(255, 22);
      this.borderedLabel7.SizeOfBorder = 2;
      this.borderedLabel7.TabIndex = 2;
      // 
      // tbLuteal
      // 
      this.tbLuteal.BackColor = Color.White;
      this.tbLuteal.BorderStyle = BorderStyle.None;
      this.tbLuteal.Font = new Font("Arial", 11.25F, FontStyle.Bold);
      this.tbLuteal.ForeColor = Color.FromArgb(35, 86, 85);
      this.tbLuteal.Location = new Point(2, 2);
      this.tbLuteal.MaxLength = 2;
      this.tbLuteal.Name = "tbLuteal";
      this.tbLuteal.Size = new Size(251, 18);
      this.tbLuteal.TabIndex = 3;
      // 
      // lblHeader
      // 
      this.lblHeader.Image = Properties.Resources.header_options;
      this.lblHeader.Location = new Point(23, 13);
      this.lblHeader.Name = "lblHeader";
      this.lblHeader.Size = new Size(577, 106);
      this.lblHeader.TabIndex = 101;
      this.lblHeader.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblHeader.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblHeader.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // ofdLoadFile
      // 
      this.ofdLoadFile.Filter = "Lady's Calendar data files|*.lcd|All files|*.*";
      // 
      // sfdSaveData
      // 
      this.sfdSaveData.Filter = "Lady's Calendar data files|*.lcd|All files|*.*";
      // 
      // hcbResetSettings
      // 
      this.hcbResetSettings.ChangeStateOnClick = false;
      this.hcbResetSettings.ChangeStatusOnHover = true;
      this.hcbResetSettings.ColdImage = ((Image)(resources.GetObject("hcbResetSettings.ColdImage")));
      this.hcbResetSettings.Cursor = Cursors.Hand;
      this.hcbResetSettings.Font = new Font("Arial", 9.25F, FontStyle.Bold | FontStyle.Italic);
      this.hcbResetSettings.ForeColor = Color.FromArgb(35, 86, 85);
      this.hcbResetSettings.HotImage = ((Image)(resources.GetObject("hcbResetSettings.HotImage")));
      this.hcbResetSettings.Image = ((Image)(resources.GetObject("hcbResetSettings.Image")));
      this.hcbResetSettings.Location = new Point(615, 390);
      this.hcbResetSettings.Margin = new Padding(3);
      this.hcbResetSettings.Name = "hcbResetSettings";
      this.hcbResetSettings.RotationAngle = 0D;
      this.hcbResetSettings.Size = new Size(132, 36);
      this.hcbResetSettings.TabIndex = 104;
      this.hcbResetSettings.Text = "Reset settings";
      this.hcbResetSettings.TextAlign = ContentAlignment.MiddleCenter;
      this.hcbResetSettings.TextDirection = Direction.Clockwise;
      this.hcbResetSettings.TextOrientation = Orientation.Rotate;
      this.hcbResetSettings.Click += new EventHandler(this.hcbResetSettings_Click);
      // 
      // buttonsUserControl1
      // 
      this.buttonsUserControl1.Location = new Point(710, 0);
      this.buttonsUserControl1.Name = "buttonsUserControl1";
      this.buttonsUserControl1.Size = new Size(51, 19);
      this.buttonsUserControl1.TabIndex = 103;
      // 
      // hcbSaveOptions
      // 
      this.hcbSaveOptions.ChangeStateOnClick = false;
      this.hcbSaveOptions.ChangeStatusOnHover = true;
      this.hcbSaveOptions.ColdImage = ((Image)(resources.GetObject("hcbSaveOptions.ColdImage")));
      this.hcbSaveOptions.Cursor = Cursors.Hand;
      this.hcbSaveOptions.Font = new Font("Arial", 9.25F, FontStyle.Bold | FontStyle.Italic);
      this.hcbSaveOptions.ForeColor = Color.FromArgb(35, 86, 85);
      this.hcbSaveOptions.HotImage = Properties.Resources.Wide_Hot_btn;
      this.hcbSaveOptions.Image = ((Image)(resources.GetObject("hcbSaveOptions.Image")));
      this.hcbSaveOptions.Location = new Point(615, 347);
      this.hcbSaveOptions.Margin = new Padding(3);
      this.hcbSaveOptions.Name = "hcbSaveOptions";
      this.hcbSaveOptions.RotationAngle = 0D;
      this.hcbSaveOptions.Size = new Size(132, 36);
      this.hcbSaveOptions.TabIndex = 69;
      this.hcbSaveOptions.Text = "Save settings";
      this.hcbSaveOptions.TextAlign = ContentAlignment.MiddleCenter;
      this.hcbSaveOptions.TextDirection = Direction.Clockwise;
      this.hcbSaveOptions.TextOrientation = Orientation.Rotate;
      this.hcbSaveOptions.Click += new EventHandler(this.btnSave_Click);
      // 
      // hcbClearAllData
      // 
      this.hcbClearAllData.ChangeStateOnClick = false;
      this.hcbClearAllData.ChangeStatusOnHover = true;
      this.hcbClearAllData.ColdImage = ((Image)(resources.GetObject("hcbClearAllData.ColdImage")));
      this.hcbClearAllData.Cursor = Cursors.Hand;
      this.hcbClearAllData.Font = new Font("Arial", 9.25F, FontStyle.Bold | FontStyle.Italic);
      this.hcbClearAllData.ForeColor = Color.FromArgb(35, 86, 85);
      this.hcbClearAllData.HotImage = ((Image)(resources.GetObject("hcbClearAllData.HotImage")));
      this.hcbClearAllData.Image = ((Image)(resources.GetObject("hcbClearAllData.Image")));
      this.hcbClearAllData.Location = new Point(615, 432);
      this.hcbClearAllData.Margin = new Padding(3);
      this.hcbClearAllData.Name = "hcbClearAllData";
      this.hcbClearAllData.RotationAngle = 0D;
      this.hcbClearAllData.Size = new Size(132, 36);
      this.hcbClearAllData.TabIndex = 68;
      this.hcbClearAllData.Text = "Clear all data";
      this.hcbClearAllData.TextAlign = ContentAlignment.MiddleCenter;
      this.hcbClearAllData.TextDirection = Direction.Clockwise;
      this.hcbClearAllData.TextOrientation = Orientation.Rotate;
      this.hcbClearAllData.Click += new EventHandler(this.hcbClearAllData_Click);
      // 
      // hcbAbout
      // 
      this.hcbAbout.ChangeStateOnClick = false;
      this.hcbAbout.ChangeStatusOnHover = true;
      this.hcbAbout.ColdImage = ((Image)(resources.GetObject("hcbAbout.ColdImage")));
      this.hcbAbout.Cursor = Cursors.Hand;
      this.hcbAbout.Font = new Font("Arial", 9.25F, FontStyle.Bold | FontStyle.Italic);
      this.hcbAbout.ForeColor = Color.FromArgb(35, 86, 85);
      this.hcbAbout.HotImage = ((Image)(resources.GetObject("hcbAbout.HotImage")));
      this.hcbAbout.Image = ((Image)(resources.GetObject("hcbAbout.Image")));
      this.hcbAbout.Location = new Point(615, 474);
      this.hcbAbout.Margin = new Padding(3);
      this.hcbAbout.Name = "hcbAbout";
      this.hcbAbout.RotationAngle = 0D;
      this.hcbAbout.Size = new Size(132, 36);
      this.hcbAbout.TabIndex = 67;
      this.hcbAbout.Text = "About";
      this.hcbAbout.TextAlign = ContentAlignment.MiddleCenter;
      this.hcbAbout.TextDirection = Direction.Clockwise;
      this.hcbAbout.TextOrientation = Orientation.Rotate;
      this.hcbAbout.Click += new EventHandler(this.btnAbout_Click);
      // 
      // lblConceiveBaby
      // 
      this.lblConceiveBaby.BackColor = Color.FromArgb(154, 191, 207);
      this.lblConceiveBaby.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblConceiveBaby.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblConceiveBaby.Location = new Point(34, 203);
      this.lblConceiveBaby.Name = "lblConceiveBaby";
      this.lblConceiveBaby.Size = new Size(263, 22);
      this.lblConceiveBaby.TabIndex = 116;
      this.lblConceiveBaby.Text = "Conceive Baby";
      this.lblConceiveBaby.TextAlign = ContentAlignment.MiddleLeft;
      this.lblConceiveBaby.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblConceiveBaby.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblConceiveBaby.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // lblAvoidPregnancy
      // 
      this.lblAvoidPregnancy.BackColor = Color.FromArgb(154, 191, 207);
      this.lblAvoidPregnancy.Font = new Font("Arial", 10.25F, FontStyle.Bold | FontStyle.Italic);
      this.lblAvoidPregnancy.ForeColor = Color.FromArgb(35, 86, 85);
      this.lblAvoidPregnancy.Location = new Point(34, 225);
      this.lblAvoidPregnancy.Name = "lblAvoidPregnancy";
      this.lblAvoidPregnancy.Size = new Size(263, 22);
      this.lblAvoidPregnancy.TabIndex = 117;
      this.lblAvoidPregnancy.Text = "Avoid pregnancy";
      this.lblAvoidPregnancy.TextAlign = ContentAlignment.MiddleLeft;
      this.lblAvoidPregnancy.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.lblAvoidPregnancy.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.lblAvoidPregnancy.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      // 
      // ucSettings
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.FromArgb(196, 240, 240);
      this.Controls.Add(this.hcbResetSettings);
      this.Controls.Add(this.buttonsUserControl1);
      this.Controls.Add(this.hcbSaveOptions);
      this.Controls.Add(this.hcbClearAllData);
      this.Controls.Add(this.hcbAbout);
      this.Controls.Add(this.lblFocus);
      this.Controls.Add(this.pnStorage);
      this.Controls.Add(this.lblHeader);
      this.DoubleBuffered = true;
      this.MaximumSize = new Size(761, 530);
      this.MinimumSize = new Size(761, 530);
      this.Name = "ucSettings";
      this.Size = new Size(761, 530);
      this.VisibleChanged += new EventHandler(this.ucSettings_VisibleChanged);
      this.MouseDown += new MouseEventHandler(this.moveWindow_MouseDown);
      this.MouseMove += new MouseEventHandler(this.moveWindow_MouseMove);
      this.MouseUp += new MouseEventHandler(this.moveWindow_MouseUp);
      this.pnStorage.ResumeLayout(false);
      this.pnStorage.PerformLayout();
      this.borderedLabel9.ResumeLayout(false);
      this.borderedLabel4.ResumeLayout(false);
      this.borderedLabel4.PerformLayout();
      this.borderedLabel5.ResumeLayout(false);
      this.borderedLabel5.PerformLayout();
      this.borderedLabel7.ResumeLayout(false);
      this.borderedLabel7.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    /// <summary>
    /// Owns the HotColdButton and BorderedLabel instances created with it and is disposed in
    /// Dispose.
    /// </summary>
    private IContainer components;
    private Label lblCycleLength;
    private Label lblMenstrualLength;
    private TextBox tbCycleLength;
    private BorderedLabel borderedLabel4;
    private TextBox tbMenstrLen;
    private BorderedLabel borderedLabel5;
    private HotColdButton hcbAbout;
    private HotColdButton hcbClearAllData;
    private HotColdButton hcbSaveOptions;
    private Label lblShowTips;
    private CheckBox checkBox1;
    private CheckBox cbGender;
    private Label lblBabyGender;
    private TextBox tbLuteal;
    private BorderedLabel borderedLabel7;
    private Label lblLutealLength;
    /// <summary>
    /// The only control field declared internal; all the other controls are private.
    /// </summary>
    internal Label lblFocus;
    private Label lblHeader;
    private Panel pnStorage;
    private ComboBox cbLocalization;
    private CheckBox cbHideToTray;
    private Label lblHidetoTray;
    private CheckBox cbAddToStartUP;
    private Label lblAddToStartUp;
    private HotColdButton hcbExportData;
    private HotColdButton hcbImportData;
    private ButtonsUserControl buttonsUserControl1;
    private HotColdButton hcbResetSettings;
    private BorderedLabel borderedLabel9;
    private Label lblLanguage;
    private OpenFileDialog ofdLoadFile;
    private SaveFileDialog sfdSaveData;
    private HotColdButton hcbChangePass;
    private RadioButton rbAvoidPragnancy;
    private RadioButton rbConsiveBaby;
    private Label lblMyGoal;
    private Label lblAvoidPregnancy;
    private Label lblConceiveBaby;
	}
}
