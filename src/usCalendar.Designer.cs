namespace LadyCalendar
{
    partial class usCalendar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usCalendar));
            this.label1 = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblOvulation = new System.Windows.Forms.Label();
            this.lblPossiblePregnancy = new System.Windows.Forms.Label();
            this.lblMenstruation = new System.Windows.Forms.Label();
            this.lblPlannedMenses = new System.Windows.Forms.Label();
            this.tbTemperature = new System.Windows.Forms.TextBox();
            this.lblToday = new System.Windows.Forms.Label();
            this.pnCalendar = new System.Windows.Forms.Panel();
            this.blOvulation = new BorderedLabel(this.components);
            this.blPossPreg = new BorderedLabel(this.components);
            this.blMens = new BorderedLabel(this.components);
            this.blPlanedMenses = new BorderedLabel(this.components);
            this.mcMenstrual = new Pabo.Calendar.MonthCalendar();
            this.cdColorChooseDialog = new System.Windows.Forms.ColorDialog();
            this.lblCycleDayToday = new System.Windows.Forms.Label();
            this.lblCycleDay = new System.Windows.Forms.Label();
            this.pnlMenstr = new System.Windows.Forms.Panel();
            this.lblMenses = new System.Windows.Forms.Label();
            this.hcbMstrNormal = new HotColdButton(this.components);
            this.hcbMstrHigh = new HotColdButton(this.components);
            this.hcbMenstrLow = new HotColdButton(this.components);
            this.pnTemperature = new System.Windows.Forms.Panel();
            this.hcbInsertTemp = new HotColdButton(this.components);
            this.lblTemperature = new System.Windows.Forms.Label();
            this.buttonsUserControl1 = new LadyCalendar.Controls.ButtonsUserControl();
            this.borderedLabel5 = new BorderedLabel(this.components);
            this.hcbInterMenses = new HotColdButton(this.components);
            this.hcbRightArrow = new HotColdButton(this.components);
            this.hotColdButton1 = new HotColdButton(this.components);
            this.hcbPills = new HotColdButton(this.components);
            this.hcbDrsApt = new HotColdButton(this.components);
            this.hcbPMS = new HotColdButton(this.components);
            this.hcbSex = new HotColdButton(this.components);
            this.pnCalendar.SuspendLayout();
            this.pnlMenstr.SuspendLayout();
            this.pnTemperature.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 13F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.label1.Location = new System.Drawing.Point(654, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 21);
            this.label1.TabIndex = 26;
            this.label1.Text = "   ";
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblYear
            // 
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblYear.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblYear.Location = new System.Drawing.Point(392, 56);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(174, 22);
            this.lblYear.TabIndex = 27;
            this.lblYear.Text = "august 2007";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblYear.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblYear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblOvulation
            // 
            this.lblOvulation.BackColor = System.Drawing.Color.FromArgb(154, 191, 207);
            this.lblOvulation.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblOvulation.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblOvulation.Location = new System.Drawing.Point(195, 361);
            this.lblOvulation.Name = "lblOvulation";
            this.lblOvulation.Size = new System.Drawing.Size(127, 22);
            this.lblOvulation.TabIndex = 39;
            this.lblOvulation.Text = "- Ovulation";
            this.lblOvulation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOvulation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblOvulation.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblOvulation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblPossiblePregnancy
            // 
            this.lblPossiblePregnancy.BackColor = System.Drawing.Color.FromArgb(154, 191, 207);
            this.lblPossiblePregnancy.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblPossiblePregnancy.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblPossiblePregnancy.Location = new System.Drawing.Point(350, 361);
            this.lblPossiblePregnancy.Name = "lblPossiblePregnancy";
            this.lblPossiblePregnancy.Size = new System.Drawing.Size(245, 22);
            this.lblPossiblePregnancy.TabIndex = 40;
            this.lblPossiblePregnancy.Text = "- Possible Pregnancy";
            this.lblPossiblePregnancy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPossiblePregnancy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblPossiblePregnancy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblPossiblePregnancy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblMenstruation
            // 
            this.lblMenstruation.BackColor = System.Drawing.Color.FromArgb(154, 191, 207);
            this.lblMenstruation.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblMenstruation.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblMenstruation.Location = new System.Drawing.Point(195, 393);
            this.lblMenstruation.Name = "lblMenstruation";
            this.lblMenstruation.Size = new System.Drawing.Size(127, 22);
            this.lblMenstruation.TabIndex = 41;
            this.lblMenstruation.Text = "- Menstruation";
            this.lblMenstruation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenstruation.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblMenstruation.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblMenstruation.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblPlannedMenses
            // 
            this.lblPlannedMenses.BackColor = System.Drawing.Color.FromArgb(154, 191, 207);
            this.lblPlannedMenses.Font = new System.Drawing.Font("Arial", 10.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblPlannedMenses.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblPlannedMenses.Location = new System.Drawing.Point(350, 393);
            this.lblPlannedMenses.Name = "lblPlannedMenses";
            this.lblPlannedMenses.Size = new System.Drawing.Size(245, 22);
            this.lblPlannedMenses.TabIndex = 42;
            this.lblPlannedMenses.Text = "- Planned Menstruation";
            this.lblPlannedMenses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPlannedMenses.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblPlannedMenses.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblPlannedMenses.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // tbTemperature
            // 
            this.tbTemperature.BackColor = System.Drawing.Color.White;
            this.tbTemperature.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTemperature.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbTemperature.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.tbTemperature.Location = new System.Drawing.Point(653, 318);
            this.tbTemperature.MaxLength = 5;
            this.tbTemperature.Name = "tbTemperature";
            this.tbTemperature.Size = new System.Drawing.Size(57, 22);
            this.tbTemperature.TabIndex = 100;
            this.tbTemperature.TabStop = false;
            this.tbTemperature.Click += new System.EventHandler(this.tbTemperature_Click);
            this.tbTemperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbTemperature_KeyPress);
            this.tbTemperature.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbTemperature_KeyDown);
            // 
            // lblToday
            // 
            this.lblToday.BackColor = System.Drawing.Color.Transparent;
            this.lblToday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblToday.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
            this.lblToday.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblToday.Location = new System.Drawing.Point(473, 28);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(120, 18);
            this.lblToday.TabIndex = 54;
            this.lblToday.Text = "Today";
            this.lblToday.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblToday.MouseLeave += new System.EventHandler(this.lblToday_MouseLeave);
            this.lblToday.Click += new System.EventHandler(this.lblToday_Click);
            this.lblToday.MouseEnter += new System.EventHandler(this.lblToday_MouseEnter);
            // 
            // pnCalendar
            // 
            this.pnCalendar.BackColor = System.Drawing.Color.FromArgb(154, 191, 207);
            this.pnCalendar.Controls.Add(this.lblOvulation);
            this.pnCalendar.Controls.Add(this.blOvulation);
            this.pnCalendar.Controls.Add(this.blPossPreg);
            this.pnCalendar.Controls.Add(this.blMens);
            this.pnCalendar.Controls.Add(this.lblPlannedMenses);
            this.pnCalendar.Controls.Add(this.blPlanedMenses);
            this.pnCalendar.Controls.Add(this.lblMenstruation);
            this.pnCalendar.Controls.Add(this.lblPossiblePregnancy);
            this.pnCalendar.Controls.Add(this.mcMenstrual);
            this.pnCalendar.Location = new System.Drawing.Point(26, 86);
            this.pnCalendar.Name = "pnCalendar";
            this.pnCalendar.Size = new System.Drawing.Size(571, 425);
            this.pnCalendar.TabIndex = 55;
            // 
            // blOvulation
            // 
            this.blOvulation.BackColor = System.Drawing.Color.FromArgb(140, 232, 214);
            this.blOvulation.BorderColor = System.Drawing.Color.White;
            this.blOvulation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blOvulation.Location = new System.Drawing.Point(173, 361);
            this.blOvulation.Name = "blOvulation";
            this.blOvulation.Size = new System.Drawing.Size(22, 22);
            this.blOvulation.SizeOfBorder = 1;
            this.blOvulation.TabIndex = 35;
            this.blOvulation.Click += new System.EventHandler(this.blLegend_Click);
            // 
            // blPossPreg
            // 
            this.blPossPreg.BackColor = System.Drawing.Color.FromArgb(142, 209, 209);
            this.blPossPreg.BorderColor = System.Drawing.Color.White;
            this.blPossPreg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blPossPreg.Location = new System.Drawing.Point(327, 361);
            this.blPossPreg.Name = "blPossPreg";
            this.blPossPreg.Size = new System.Drawing.Size(22, 22);
            this.blPossPreg.SizeOfBorder = 1;
            this.blPossPreg.TabIndex = 36;
            this.blPossPreg.Click += new System.EventHandler(this.blLegend_Click);
            // 
            // blMens
            // 
            this.blMens.BackColor = System.Drawing.Color.FromArgb(81, 171, 219);
            this.blMens.BorderColor = System.Drawing.Color.White;
            this.blMens.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blMens.Location = new System.Drawing.Point(173, 393);
            this.blMens.Name = "blMens";
            this.blMens.Size = new System.Drawing.Size(22, 22);
            this.blMens.SizeOfBorder = 1;
            this.blMens.TabIndex = 37;
            this.blMens.Click += new System.EventHandler(this.blLegend_Click);
            // 
            // blPlanedMenses
            // 
            this.blPlanedMenses.BackColor = System.Drawing.Color.FromArgb(104, 204, 236);
            this.blPlanedMenses.BorderColor = System.Drawing.Color.White;
            this.blPlanedMenses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blPlanedMenses.Location = new System.Drawing.Point(327, 393);
            this.blPlanedMenses.Name = "blPlanedMenses";
            this.blPlanedMenses.Size = new System.Drawing.Size(22, 22);
            this.blPlanedMenses.SizeOfBorder = 1;
            this.blPlanedMenses.TabIndex = 38;
            this.blPlanedMenses.Click += new System.EventHandler(this.blLegend_Click);
            // 
            // mcMenstrual
            // 
            this.mcMenstrual.ActiveMonth.Month = 9;
            this.mcMenstrual.ActiveMonth.Year = 2007;
            this.mcMenstrual.BorderStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.mcMenstrual.ContextMenuStripAdvanced = null;
            this.mcMenstrual.Culture = new System.Globalization.CultureInfo("en-US");
            this.mcMenstrual.Footer.BackColor1 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.mcMenstrual.Footer.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            this.mcMenstrual.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mcMenstrual.Header.BackColor1 = System.Drawing.Color.FromArgb(255, 224, 192);
            this.mcMenstrual.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mcMenstrual.Header.TextColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.mcMenstrual.ImageList = null;
            this.mcMenstrual.IsShowResourcesDate = true;
            this.mcMenstrual.KeyboardEnabled = false;
            this.mcMenstrual.Location = new System.Drawing.Point(0, 0);
            this.mcMenstrual.MaxDate = new System.DateTime(2017, 8, 5, 19, 27, 13, 734);
            this.mcMenstrual.MinDate = new System.DateTime(1997, 8, 5, 19, 27, 13, 734);
            this.mcMenstrual.Month.BackgroundImage = null;
            this.mcMenstrual.Month.BorderStyles.FocusedBorderSize = 2;
            this.mcMenstrual.Month.BorderStyles.IsBorderCornersRounded = true;
            this.mcMenstrual.Month.BorderStyles.Normal = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.mcMenstrual.Month.BorderStyles.NormalBorderSize = 2;
            this.mcMenstrual.Month.BorderStyles.SelectedBorderSize = 2;
            this.mcMenstrual.Month.Colors.BackColor1 = System.Drawing.Color.FromArgb(154, 191, 207);
            this.mcMenstrual.Month.Colors.Days.BackColor1 = System.Drawing.Color.FromArgb(221, 240, 240);
            this.mcMenstrual.Month.Colors.Days.BackColor2 = System.Drawing.Color.Red;
            this.mcMenstrual.Month.Colors.Days.Border = System.Drawing.Color.White;
            this.mcMenstrual.Month.Colors.Days.Date = System.Drawing.Color.FromArgb(35, 86, 85);
            this.mcMenstrual.Month.Colors.Days.DayFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mcMenstrual.Month.Colors.Days.ForeColor = System.Drawing.Color.FromArgb(221, 240, 240);
            this.mcMenstrual.Month.Colors.Days.ForeColorPadding = 24;
            this.mcMenstrual.Month.Colors.Focus.BackColor = System.Drawing.Color.FromArgb(221, 240, 240);
            this.mcMenstrual.Month.Colors.Focus.Border = System.Drawing.Color.FromArgb(88, 188, 187);
            this.mcMenstrual.Month.Colors.Selected.BackColor = System.Drawing.Color.FromArgb(221, 240, 240);
            this.mcMenstrual.Month.Colors.Selected.Border = System.Drawing.Color.FromArgb(88, 188, 187);
            this.mcMenstrual.Month.Colors.Selected.Date = System.Drawing.Color.FromArgb(29, 78, 70);
            this.mcMenstrual.Month.Colors.Weekend.BackColor1 = System.Drawing.Color.FromArgb(221, 240, 240);
            this.mcMenstrual.Month.Colors.Weekend.Date = System.Drawing.Color.FromArgb(29, 78, 70);
            this.mcMenstrual.Month.DateAlign = Pabo.Calendar.mcItemAlign.TopLeft;
            this.mcMenstrual.Month.DateFont = new System.Drawing.Font("Harrington", 16F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mcMenstrual.Month.MonthStartPadding.Bottom = 6;
            this.mcMenstrual.Month.MonthStartPadding.Left = 8;
            this.mcMenstrual.Month.MonthStartPadding.Right = 6;
            this.mcMenstrual.Month.MonthStartPadding.Top = 6;
            this.mcMenstrual.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mcMenstrual.Month.Transparency.Background = 255;
            this.mcMenstrual.Month.Transparency.FocusedTransparency = 255;
            this.mcMenstrual.Month.Transparency.SelectedTransparency = 0;
            this.mcMenstrual.Month.Transparency.Text = 255;
            this.mcMenstrual.Name = "mcMenstrual";
            this.mcMenstrual.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.mcMenstrual.SelectTrailingDates = false;
            this.mcMenstrual.ShowFocus = false;
            this.mcMenstrual.ShowFooter = false;
            this.mcMenstrual.ShowHeader = false;
            this.mcMenstrual.ShowTrailingDates = false;
            this.mcMenstrual.Size = new System.Drawing.Size(570, 425);
            this.mcMenstrual.TabIndex = 9;
            this.mcMenstrual.Weekdays.BackColor1 = System.Drawing.Color.FromArgb(70, 136, 164);
            this.mcMenstrual.Weekdays.BackColor2 = System.Drawing.Color.Black;
            this.mcMenstrual.Weekdays.BorderColor = System.Drawing.Color.FromArgb(112, 163, 185);
            this.mcMenstrual.Weekdays.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.mcMenstrual.Weekdays.TextColor = System.Drawing.Color.FromArgb(177, 210, 220);
            this.mcMenstrual.Weekdays.WeekEndsColor = System.Drawing.Color.White;
            this.mcMenstrual.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mcMenstrual.Weeknumbers.TextColor = System.Drawing.Color.FromArgb(100, 135, 220);
            this.mcMenstrual.DayClick += new Pabo.Calendar.DayClickEventHandler(this.mcMenstrual_DayClick);
            this.mcMenstrual.MonthChanged += new Pabo.Calendar.MonthChangedEventHandler(this.mcMenstrual_MonthChanged);
            // 
            // lblCycleDayToday
            // 
            this.lblCycleDayToday.BackColor = System.Drawing.Color.Transparent;
            this.lblCycleDayToday.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblCycleDayToday.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblCycleDayToday.Location = new System.Drawing.Point(599, 458);
            this.lblCycleDayToday.Name = "lblCycleDayToday";
            this.lblCycleDayToday.Size = new System.Drawing.Size(159, 22);
            this.lblCycleDayToday.TabIndex = 101;
            this.lblCycleDayToday.Text = "Today is:";
            this.lblCycleDayToday.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCycleDayToday.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblCycleDayToday.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblCycleDayToday.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblCycleDay
            // 
            this.lblCycleDay.BackColor = System.Drawing.Color.Transparent;
            this.lblCycleDay.Font = new System.Drawing.Font("Arial", 12.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblCycleDay.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblCycleDay.Location = new System.Drawing.Point(599, 480);
            this.lblCycleDay.Name = "lblCycleDay";
            this.lblCycleDay.Size = new System.Drawing.Size(159, 22);
            this.lblCycleDay.TabIndex = 102;
            this.lblCycleDay.Text = "12 Cycle day";
            this.lblCycleDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCycleDay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblCycleDay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblCycleDay.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // pnlMenstr
            // 
            this.pnlMenstr.BackgroundImage = LadyCalendar.Properties.Resources.Mens_cold;
            this.pnlMenstr.Controls.Add(this.lblMenses);
            this.pnlMenstr.Controls.Add(this.hcbMstrNormal);
            this.pnlMenstr.Controls.Add(this.hcbMstrHigh);
            this.pnlMenstr.Controls.Add(this.hcbMenstrLow);
            this.pnlMenstr.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlMenstr.Location = new System.Drawing.Point(600, 359);
            this.pnlMenstr.Name = "pnlMenstr";
            this.pnlMenstr.Size = new System.Drawing.Size(151, 80);
            this.pnlMenstr.TabIndex = 45;
            this.pnlMenstr.Click += new System.EventHandler(this.pnlMenstr_Click);
            // 
            // lblMenses
            // 
            this.lblMenses.BackColor = System.Drawing.Color.Transparent;
            this.lblMenses.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblMenses.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblMenses.Location = new System.Drawing.Point(48, 12);
            this.lblMenses.Name = "lblMenses";
            this.lblMenses.Size = new System.Drawing.Size(93, 23);
            this.lblMenses.TabIndex = 32;
            this.lblMenses.Text = "Menstruation";
            this.lblMenses.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMenses.Click += new System.EventHandler(this.pnlMenstr_Click);
            // 
            // hcbMstrNormal
            // 
            this.hcbMstrNormal.BackColor = System.Drawing.Color.Transparent;
            this.hcbMstrNormal.ColdImage = LadyCalendar.Properties.Resources.MstrNormal_cold;
            this.hcbMstrNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbMstrNormal.ForegroundImage = LadyCalendar.Properties.Resources.MstrNormal_hot;
            this.hcbMstrNormal.HotImage = LadyCalendar.Properties.Resources.MstrNormal_hot;
            this.hcbMstrNormal.Image = LadyCalendar.Properties.Resources.MstrNormal_cold;
            this.hcbMstrNormal.Location = new System.Drawing.Point(74, 43);
            this.hcbMstrNormal.Name = "hcbMstrNormal";
            this.hcbMstrNormal.RotationAngle = 0D;
            this.hcbMstrNormal.Size = new System.Drawing.Size(27, 27);
            this.hcbMstrNormal.TabIndex = 30;
            this.hcbMstrNormal.Text = null;
            this.hcbMstrNormal.TextDirection = Direction.Clockwise;
            this.hcbMstrNormal.TextOrientation = Orientation.Rotate;
            this.hcbMstrNormal.Click += new System.EventHandler(this.hcbMstrNormal_Click);
            // 
            // hcbMstrHigh
            // 
            this.hcbMstrHigh.BackColor = System.Drawing.Color.Transparent;
            this.hcbMstrHigh.ColdImage = LadyCalendar.Properties.Resources.mstrHigh_cold;
            this.hcbMstrHigh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbMstrHigh.ForegroundImage = LadyCalendar.Properties.Resources.MstrHigh_hot;
            this.hcbMstrHigh.HotImage = LadyCalendar.Properties.Resources.MstrHigh_hot;
            this.hcbMstrHigh.Location = new System.Drawing.Point(106, 43);
            this.hcbMstrHigh.Name = "hcbMstrHigh";
            this.hcbMstrHigh.RotationAngle = 0D;
            this.hcbMstrHigh.Size = new System.Drawing.Size(27, 27);
            this.hcbMstrHigh.TabIndex = 31;
            this.hcbMstrHigh.Text = null;
            this.hcbMstrHigh.TextDirection = Direction.Clockwise;
            this.hcbMstrHigh.TextOrientation = Orientation.Rotate;
            this.hcbMstrHigh.Click += new System.EventHandler(this.hcbMstrNormal_Click);
            // 
            // hcbMenstrLow
            // 
            this.hcbMenstrLow.BackColor = System.Drawing.Color.Transparent;
            this.hcbMenstrLow.ColdImage = LadyCalendar.Properties.Resources.MstrLow_cold;
            this.hcbMenstrLow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbMenstrLow.ForegroundImage = LadyCalendar.Properties.Resources.MstrLow_hot;
            this.hcbMenstrLow.HotImage = LadyCalendar.Properties.Resources.MstrLow_hot;
            this.hcbMenstrLow.Image = LadyCalendar.Properties.Resources.MstrLow_cold;
            this.hcbMenstrLow.Location = new System.Drawing.Point(42, 43);
            this.hcbMenstrLow.Name = "hcbMenstrLow";
            this.hcbMenstrLow.RotationAngle = 0D;
            this.hcbMenstrLow.Size = new System.Drawing.Size(27, 27);
            this.hcbMenstrLow.TabIndex = 29;
            this.hcbMenstrLow.Text = null;
            this.hcbMenstrLow.TextDirection = Direction.Clockwise;
            this.hcbMenstrLow.TextOrientation = Orientation.Rotate;
            this.hcbMenstrLow.Click += new System.EventHandler(this.hcbMstrNormal_Click);
            // 
            // pnTemperature
            // 
            this.pnTemperature.BackgroundImage = LadyCalendar.Properties.Resources.temperature_Cold_btn;
            this.pnTemperature.Controls.Add(this.hcbInsertTemp);
            this.pnTemperature.Controls.Add(this.lblTemperature);
            this.pnTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnTemperature.Location = new System.Drawing.Point(600, 276);
            this.pnTemperature.Name = "pnTemperature";
            this.pnTemperature.Size = new System.Drawing.Size(151, 78);
            this.pnTemperature.TabIndex = 57;
            this.pnTemperature.Click += new System.EventHandler(this.pnTemperature_Click);
            // 
            // hcbInsertTemp
            // 
            this.hcbInsertTemp.BackColor = System.Drawing.Color.Transparent;
            this.hcbInsertTemp.ChangeStateOnClick = false;
            this.hcbInsertTemp.ColdImage = LadyCalendar.Properties.Resources.button_ok;
            this.hcbInsertTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbInsertTemp.ForegroundImage = LadyCalendar.Properties.Resources.MstrLow_hot;
            this.hcbInsertTemp.HotImage = LadyCalendar.Properties.Resources.ok_16x16;
            this.hcbInsertTemp.Image = LadyCalendar.Properties.Resources.button_ok;
            this.hcbInsertTemp.Location = new System.Drawing.Point(112, 36);
            this.hcbInsertTemp.Name = "hcbInsertTemp";
            this.hcbInsertTemp.RotationAngle = 0D;
            this.hcbInsertTemp.Size = new System.Drawing.Size(29, 26);
            this.hcbInsertTemp.TabIndex = 33;
            this.hcbInsertTemp.Text = null;
            this.hcbInsertTemp.TextDirection = Direction.Clockwise;
            this.hcbInsertTemp.TextOrientation = Orientation.Rotate;
            this.hcbInsertTemp.Click += new System.EventHandler(this.hcbInsertTemp_Click);
            // 
            // lblTemperature
            // 
            this.lblTemperature.BackColor = System.Drawing.Color.Transparent;
            this.lblTemperature.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTemperature.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblTemperature.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.lblTemperature.Location = new System.Drawing.Point(47, 11);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(101, 23);
            this.lblTemperature.TabIndex = 33;
            this.lblTemperature.Text = "Temperature";
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTemperature.Click += new System.EventHandler(this.pnTemperature_Click);
            // 
            // buttonsUserControl1
            // 
            this.buttonsUserControl1.Location = new System.Drawing.Point(710, 0);
            this.buttonsUserControl1.Name = "buttonsUserControl1";
            this.buttonsUserControl1.Size = new System.Drawing.Size(51, 19);
            this.buttonsUserControl1.TabIndex = 56;
            // 
            // borderedLabel5
            // 
            this.borderedLabel5.BackColor = System.Drawing.Color.White;
            this.borderedLabel5.BorderColor = System.Drawing.Color.FromArgb(88, 188, 187);
            this.borderedLabel5.Location = new System.Drawing.Point(651, 316);
            this.borderedLabel5.Name = "borderedLabel5";
            this.borderedLabel5.Size = new System.Drawing.Size(61, 26);
            this.borderedLabel5.SizeOfBorder = 2;
            this.borderedLabel5.TabIndex = 43;
            // 
            // hcbInterMenses
            // 
            this.hcbInterMenses.BackColor = System.Drawing.Color.Transparent;
            this.hcbInterMenses.ChangeStateOnClick = false;
            this.hcbInterMenses.ColdImage = LadyCalendar.Properties.Resources.intermens_cold;
            this.hcbInterMenses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbInterMenses.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.hcbInterMenses.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.hcbInterMenses.HotImage = LadyCalendar.Properties.Resources.intermens_hot;
            this.hcbInterMenses.Image = LadyCalendar.Properties.Resources.intermens_cold;
            this.hcbInterMenses.Location = new System.Drawing.Point(600, 231);
            this.hcbInterMenses.Name = "hcbInterMenses";
            this.hcbInterMenses.RotationAngle = 0D;
            this.hcbInterMenses.Size = new System.Drawing.Size(151, 42);
            this.hcbInterMenses.TabIndex = 28;
            this.hcbInterMenses.Text = "      Intermenses";
            this.hcbInterMenses.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hcbInterMenses.TextDirection = Direction.Clockwise;
            this.hcbInterMenses.TextOrientation = Orientation.Rotate;
            this.hcbInterMenses.Click += new System.EventHandler(this.hcbInterMenses_Click);
            // 
            // hcbRightArrow
            // 
            this.hcbRightArrow.BackColor = System.Drawing.Color.Transparent;
            this.hcbRightArrow.ChangeStateOnClick = false;
            this.hcbRightArrow.ChangeStatusOnHover = true;
            this.hcbRightArrow.ColdImage = LadyCalendar.Properties.Resources.RightArrow_cold;
            this.hcbRightArrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbRightArrow.ForegroundImage = ((System.Drawing.Image)(resources.GetObject("hcbRightArrow.ForegroundImage")));
            this.hcbRightArrow.HotImage = LadyCalendar.Properties.Resources.RightArrow_hot;
            this.hcbRightArrow.Image = LadyCalendar.Properties.Resources.RightArrow_cold;
            this.hcbRightArrow.Location = new System.Drawing.Point(572, 62);
            this.hcbRightArrow.Name = "hcbRightArrow";
            this.hcbRightArrow.RotationAngle = 0D;
            this.hcbRightArrow.Size = new System.Drawing.Size(18, 13);
            this.hcbRightArrow.TabIndex = 23;
            this.hcbRightArrow.Text = null;
            this.hcbRightArrow.TextDirection = Direction.Clockwise;
            this.hcbRightArrow.TextOrientation = Orientation.Rotate;
            this.hcbRightArrow.DoubleClick += new System.EventHandler(this.hcbRightArrow_Click);
            this.hcbRightArrow.Click += new System.EventHandler(this.hcbRightArrow_Click);
            // 
            // hotColdButton1
            // 
            this.hotColdButton1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.hotColdButton1.ChangeStateOnClick = false;
            this.hotColdButton1.ChangeStatusOnHover = true;
            this.hotColdButton1.ColdImage = LadyCalendar.Properties.Resources.LeftArrow_cold;
            this.hotColdButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hotColdButton1.ForeColor = System.Drawing.Color.Transparent;
            this.hotColdButton1.ForegroundImage = LadyCalendar.Properties.Resources.LeftArrow_hot;
            this.hotColdButton1.HotImage = LadyCalendar.Properties.Resources.LeftArrow_hot;
            this.hotColdButton1.Image = LadyCalendar.Properties.Resources.LeftArrow_cold;
            this.hotColdButton1.Location = new System.Drawing.Point(368, 62);
            this.hotColdButton1.Name = "hotColdButton1";
            this.hotColdButton1.RotationAngle = 0D;
            this.hotColdButton1.Size = new System.Drawing.Size(18, 13);
            this.hotColdButton1.TabIndex = 22;
            this.hotColdButton1.Text = null;
            this.hotColdButton1.TextDirection = Direction.Clockwise;
            this.hotColdButton1.TextOrientation = Orientation.Rotate;
            this.hotColdButton1.DoubleClick += new System.EventHandler(this.hcbLeftArrow_Click);
            this.hotColdButton1.Click += new System.EventHandler(this.hcbLeftArrow_Click);
            // 
            // hcbPills
            // 
            this.hcbPills.BackColor = System.Drawing.Color.Transparent;
            this.hcbPills.ColdImage = LadyCalendar.Properties.Resources.Pils_Cold_btn;
            this.hcbPills.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbPills.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.hcbPills.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.hcbPills.HotImage = LadyCalendar.Properties.Resources.Pils_hot_btn;
            this.hcbPills.Image = LadyCalendar.Properties.Resources.Pils_Cold_btn;
            this.hcbPills.Location = new System.Drawing.Point(600, 186);
            this.hcbPills.Name = "hcbPills";
            this.hcbPills.RotationAngle = 0D;
            this.hcbPills.Size = new System.Drawing.Size(151, 42);
            this.hcbPills.TabIndex = 19;
            this.hcbPills.Text = "Pils      ";
            this.hcbPills.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hcbPills.TextDirection = Direction.Clockwise;
            this.hcbPills.TextOrientation = Orientation.Rotate;
            this.hcbPills.Click += new System.EventHandler(this.hcbPills_Click);
            // 
            // hcbDrsApt
            // 
            this.hcbDrsApt.BackColor = System.Drawing.Color.Transparent;
            this.hcbDrsApt.ColdImage = LadyCalendar.Properties.Resources.Dr_Cold_btn;
            this.hcbDrsApt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbDrsApt.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.hcbDrsApt.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.hcbDrsApt.HotImage = LadyCalendar.Properties.Resources.Dr_hot_btn;
            this.hcbDrsApt.Image = LadyCalendar.Properties.Resources.Dr_Cold_btn;
            this.hcbDrsApt.Location = new System.Drawing.Point(600, 140);
            this.hcbDrsApt.Name = "hcbDrsApt";
            this.hcbDrsApt.RotationAngle = 0D;
            this.hcbDrsApt.Size = new System.Drawing.Size(151, 41);
            this.hcbDrsApt.TabIndex = 18;
            this.hcbDrsApt.Text = " Dr's App";
            this.hcbDrsApt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hcbDrsApt.TextDirection = Direction.Clockwise;
            this.hcbDrsApt.TextOrientation = Orientation.Rotate;
            this.hcbDrsApt.Click += new System.EventHandler(this.hcbDrsApt_Click);
            // 
            // hcbPMS
            // 
            this.hcbPMS.BackColor = System.Drawing.Color.Transparent;
            this.hcbPMS.ColdImage = LadyCalendar.Properties.Resources.Pms_Cold_btn;
            this.hcbPMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbPMS.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.hcbPMS.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.hcbPMS.HotImage = LadyCalendar.Properties.Resources.Pms_hot_btn;
            this.hcbPMS.Image = LadyCalendar.Properties.Resources.Pms_Cold_btn;
            this.hcbPMS.Location = new System.Drawing.Point(600, 93);
            this.hcbPMS.Name = "hcbPMS";
            this.hcbPMS.RotationAngle = 0D;
            this.hcbPMS.Size = new System.Drawing.Size(151, 42);
            this.hcbPMS.TabIndex = 17;
            this.hcbPMS.Text = "PMS      ";
            this.hcbPMS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hcbPMS.TextDirection = Direction.Clockwise;
            this.hcbPMS.TextOrientation = Orientation.Rotate;
            this.hcbPMS.Click += new System.EventHandler(this.hcbPMS_Click);
            // 
            // hcbSex
            // 
            this.hcbSex.BackColor = System.Drawing.Color.Transparent;
            this.hcbSex.ColdImage = LadyCalendar.Properties.Resources.Sex_Cold_btn;
            this.hcbSex.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbSex.Font = new System.Drawing.Font("Arial", 9.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.hcbSex.ForeColor = System.Drawing.Color.FromArgb(35, 86, 85);
            this.hcbSex.HotImage = LadyCalendar.Properties.Resources.Sex_hot_btn;
            this.hcbSex.Image = LadyCalendar.Properties.Resources.Sex_Cold_btn;
            this.hcbSex.Location = new System.Drawing.Point(600, 48);
            this.hcbSex.Name = "hcbSex";
            this.hcbSex.RotationAngle = 0D;
            this.hcbSex.Size = new System.Drawing.Size(151, 42);
            this.hcbSex.TabIndex = 14;
            this.hcbSex.Text = "Sex       ";
            this.hcbSex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hcbSex.TextDirection = Direction.Clockwise;
            this.hcbSex.TextOrientation = Orientation.Rotate;
            this.hcbSex.Click += new System.EventHandler(this.hcButtonSex_Click);
            // 
            // usCalendar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(196, 240, 240);
            this.Controls.Add(this.lblCycleDay);
            this.Controls.Add(this.lblCycleDayToday);
            this.Controls.Add(this.buttonsUserControl1);
            this.Controls.Add(this.lblToday);
            this.Controls.Add(this.pnlMenstr);
            this.Controls.Add(this.tbTemperature);
            this.Controls.Add(this.borderedLabel5);
            this.Controls.Add(this.hcbInterMenses);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnTemperature);
            this.Controls.Add(this.hcbRightArrow);
            this.Controls.Add(this.hotColdButton1);
            this.Controls.Add(this.hcbPills);
            this.Controls.Add(this.hcbDrsApt);
            this.Controls.Add(this.hcbPMS);
            this.Controls.Add(this.hcbSex);
            this.Controls.Add(this.pnCalendar);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(761, 530);
            this.MinimumSize = new System.Drawing.Size(761, 530);
            this.Name = "usCalendar";
            this.Size = new System.Drawing.Size(761, 530);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            this.pnCalendar.ResumeLayout(false);
            this.pnlMenstr.ResumeLayout(false);
            this.pnTemperature.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Pabo.Calendar.MonthCalendar mcMenstrual;
        private HotColdButton hcbSex;
        private HotColdButton hcbPMS;
        private HotColdButton hcbDrsApt;
        private HotColdButton hcbPills;
        private HotColdButton hotColdButton1;
        private HotColdButton hcbRightArrow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblYear;
        private HotColdButton hcbInterMenses;
        private BorderedLabel blOvulation;
        private BorderedLabel blPossPreg;
        private BorderedLabel blPlanedMenses;
        private BorderedLabel blMens;
        private System.Windows.Forms.Label lblOvulation;
        private System.Windows.Forms.Label lblPossiblePregnancy;
        private System.Windows.Forms.Label lblMenstruation;
        private System.Windows.Forms.Label lblPlannedMenses;
        private BorderedLabel borderedLabel5;
        private System.Windows.Forms.TextBox tbTemperature;
        private System.Windows.Forms.Panel pnlMenstr;
        private HotColdButton hcbMstrNormal;
        private HotColdButton hcbMstrHigh;
        private HotColdButton hcbMenstrLow;
        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.Panel pnCalendar;
        private LadyCalendar.Controls.ButtonsUserControl buttonsUserControl1;
        private System.Windows.Forms.Label lblMenses;
        private System.Windows.Forms.Panel pnTemperature;
        private System.Windows.Forms.Label lblTemperature;
        private System.Windows.Forms.ColorDialog cdColorChooseDialog;
        private System.Windows.Forms.Label lblCycleDayToday;
        private System.Windows.Forms.Label lblCycleDay;
        private HotColdButton hcbInsertTemp;
    }
}
