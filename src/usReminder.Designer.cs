namespace LadyCalendar
{
    partial class usReminder
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usReminder));
            this.tbWhat = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblWhen = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mcNavig = new Pabo.Calendar.MonthCalendar();
            this.lblToday = new System.Windows.Forms.Label();
            this.pnHolder = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSelDate = new System.Windows.Forms.Label();
            this.borderedLabel2 = new BorderedLabel(this.components);
            this.tbDescr = new System.Windows.Forms.TextBox();
            this.borderedLabel3 = new BorderedLabel(this.components);
            this.cbWhen = new System.Windows.Forms.ComboBox();
            this.borderedLabel1 = new BorderedLabel(this.components);
            this.buttonsUserControl1 = new LadyCalendar.Controls.ButtonsUserControl();
            this.hcbPreview = new HotColdButton(this.components);
            this.hcbRemIco = new HotColdButton(this.components);
            this.hcbSave = new HotColdButton(this.components);
            this.hcbClear = new HotColdButton(this.components);
            this.hcbRightArrow = new HotColdButton(this.components);
            this.hotColdButton1 = new HotColdButton(this.components);
            this.pnHolder.SuspendLayout();
            this.borderedLabel2.SuspendLayout();
            this.borderedLabel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbWhat
            // 
            this.tbWhat.BackColor = System.Drawing.Color.White;
            this.tbWhat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbWhat.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.tbWhat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.tbWhat.Location = new System.Drawing.Point(216, 39);
            this.tbWhat.MaxLength = 35;
            this.tbWhat.Name = "tbWhat";
            this.tbWhat.Size = new System.Drawing.Size(335, 23);
            this.tbWhat.TabIndex = 0;
            this.tbWhat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbWhat_KeyUp);
            this.tbWhat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWhat_KeyPress);
            // 
            // lblYear
            // 
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.Font = new System.Drawing.Font("Arial", 12.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.lblYear.Location = new System.Drawing.Point(392, 56);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(174, 22);
            this.lblYear.TabIndex = 40;
            this.lblYear.Text = "august 2007";
            this.lblYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblYear.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblYear.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblYear.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(191)))), ((int)(((byte)(207)))));
            this.lblName.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.lblName.Location = new System.Drawing.Point(15, 39);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(208, 22);
            this.lblName.TabIndex = 46;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblWhen
            // 
            this.lblWhen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(191)))), ((int)(((byte)(207)))));
            this.lblWhen.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblWhen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.lblWhen.Location = new System.Drawing.Point(11, 98);
            this.lblWhen.Name = "lblWhen";
            this.lblWhen.Size = new System.Drawing.Size(212, 22);
            this.lblWhen.TabIndex = 47;
            this.lblWhen.Text = "When";
            this.lblWhen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWhen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblWhen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblWhen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(191)))), ((int)(((byte)(207)))));
            this.lblDescription.Font = new System.Drawing.Font("Arial", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.lblDescription.Location = new System.Drawing.Point(17, 155);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(206, 22);
            this.lblDescription.TabIndex = 48;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDescription.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblDescription.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblDescription.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 13F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.label4.Location = new System.Drawing.Point(654, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 21);
            this.label4.TabIndex = 60;
            this.label4.Text = " ";
            this.label4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.label4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.label4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // mcNavig
            // 
            this.mcNavig.ActiveMonth.Month = 9;
            this.mcNavig.ActiveMonth.Year = 2007;
            this.mcNavig.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(188)))), ((int)(((byte)(187)))));
            this.mcNavig.ContextMenuStripAdvanced = null;
            this.mcNavig.Culture = new System.Globalization.CultureInfo("en-US");
            this.mcNavig.Footer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mcNavig.Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mcNavig.Header.TextColor = System.Drawing.Color.White;
            this.mcNavig.ImageList = null;
            this.mcNavig.KeyboardEnabled = false;
            this.mcNavig.Location = new System.Drawing.Point(603, 93);
            this.mcNavig.MaxDate = new System.DateTime(2017, 9, 22, 16, 9, 38, 562);
            this.mcNavig.MinDate = new System.DateTime(1997, 9, 22, 16, 9, 38, 562);
            this.mcNavig.Month.BackgroundImage = global::LadyCalendar.Properties.Resources.RemBackFone;
            this.mcNavig.Month.Colors.Days.BackColor1 = System.Drawing.Color.Transparent;
            this.mcNavig.Month.Colors.Days.Date = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.mcNavig.Month.Colors.Days.DayFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.mcNavig.Month.Colors.Weekend.BackColor1 = System.Drawing.Color.Transparent;
            this.mcNavig.Month.Colors.Weekend.Date = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.mcNavig.Month.DateFont = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mcNavig.Month.MonthStartPadding.Bottom = 0;
            this.mcNavig.Month.MonthStartPadding.Left = 0;
            this.mcNavig.Month.MonthStartPadding.Right = 0;
            this.mcNavig.Month.MonthStartPadding.Top = 0;
            this.mcNavig.Month.TextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mcNavig.Month.Transparency.Background = 255;
            this.mcNavig.Month.Transparency.FocusedTransparency = 255;
            this.mcNavig.Month.Transparency.Text = 255;
            this.mcNavig.Name = "mcNavig";
            this.mcNavig.SelectionMode = Pabo.Calendar.mcSelectionMode.One;
            this.mcNavig.SelectTrailingDates = false;
            this.mcNavig.ShowFocus = false;
            this.mcNavig.ShowFooter = false;
            this.mcNavig.ShowHeader = false;
            this.mcNavig.ShowToday = false;
            this.mcNavig.ShowTrailingDates = false;
            this.mcNavig.Size = new System.Drawing.Size(151, 142);
            this.mcNavig.TabIndex = 43;
            this.mcNavig.TabStop = false;
            this.mcNavig.Weekdays.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(136)))), ((int)(((byte)(164)))));
            this.mcNavig.Weekdays.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(136)))), ((int)(((byte)(164)))));
            this.mcNavig.Weekdays.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.mcNavig.Weekdays.Format = Pabo.Calendar.mcDayFormat.Single;
            this.mcNavig.Weekdays.TextColor = System.Drawing.Color.White;
            this.mcNavig.Weekdays.WeekEndsColor = System.Drawing.Color.White;
            this.mcNavig.Weeknumbers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mcNavig.BeforeDaySelected += new Pabo.Calendar.DayStateChangedEventHandler(this.mcNavig_BeforeDaySelected);
            this.mcNavig.DayClick += new Pabo.Calendar.DayClickEventHandler(this.mcNavig_DayClick);
            this.mcNavig.MonthChanged += new Pabo.Calendar.MonthChangedEventHandler(this.mcNavig_MonthChanged);
            // 
            // lblToday
            // 
            this.lblToday.BackColor = System.Drawing.Color.Transparent;
            this.lblToday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblToday.Font = new System.Drawing.Font("Arial", 11F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))));
            this.lblToday.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.lblToday.Location = new System.Drawing.Point(473, 28);
            this.lblToday.Name = "lblToday";
            this.lblToday.Size = new System.Drawing.Size(120, 18);
            this.lblToday.TabIndex = 63;
            this.lblToday.Text = "Today ";
            this.lblToday.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblToday.MouseLeave += new System.EventHandler(this.lblToday_MouseLeave);
            this.lblToday.Click += new System.EventHandler(this.lblToday_Click);
            this.lblToday.MouseEnter += new System.EventHandler(this.lblToday_MouseEnter);
            // 
            // pnHolder
            // 
            this.pnHolder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(191)))), ((int)(((byte)(207)))));
            this.pnHolder.Controls.Add(this.label5);
            this.pnHolder.Controls.Add(this.lblSelDate);
            this.pnHolder.Controls.Add(this.tbWhat);
            this.pnHolder.Controls.Add(this.lblWhen);
            this.pnHolder.Controls.Add(this.borderedLabel2);
            this.pnHolder.Controls.Add(this.lblDescription);
            this.pnHolder.Controls.Add(this.borderedLabel3);
            this.pnHolder.Controls.Add(this.borderedLabel1);
            this.pnHolder.Controls.Add(this.lblName);
            this.pnHolder.Location = new System.Drawing.Point(26, 113);
            this.pnHolder.Name = "pnHolder";
            this.pnHolder.Size = new System.Drawing.Size(571, 397);
            this.pnHolder.TabIndex = 64;
            this.pnHolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.pnHolder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.pnHolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(191)))), ((int)(((byte)(207)))));
            this.label5.Font = new System.Drawing.Font("Arial", 13F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.label5.Location = new System.Drawing.Point(357, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 22);
            this.label5.TabIndex = 61;
            this.label5.Text = "---";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.label5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.label5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // lblSelDate
            // 
            this.lblSelDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(191)))), ((int)(((byte)(207)))));
            this.lblSelDate.Font = new System.Drawing.Font("Arial", 13F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblSelDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.lblSelDate.Location = new System.Drawing.Point(259, 98);
            this.lblSelDate.Name = "lblSelDate";
            this.lblSelDate.Size = new System.Drawing.Size(101, 22);
            this.lblSelDate.TabIndex = 60;
            this.lblSelDate.Text = "12.22.2007";
            this.lblSelDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSelDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.lblSelDate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.lblSelDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // borderedLabel2
            // 
            this.borderedLabel2.BackColor = System.Drawing.Color.White;
            this.borderedLabel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(188)))), ((int)(((byte)(187)))));
            this.borderedLabel2.Controls.Add(this.tbDescr);
            this.borderedLabel2.Location = new System.Drawing.Point(214, 155);
            this.borderedLabel2.Name = "borderedLabel2";
            this.borderedLabel2.Size = new System.Drawing.Size(335, 213);
            this.borderedLabel2.SizeOfBorder = 2;
            this.borderedLabel2.TabIndex = 59;
            // 
            // tbDescr
            // 
            this.tbDescr.BackColor = System.Drawing.Color.White;
            this.tbDescr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDescr.Font = new System.Drawing.Font("Arial", 15F);
            this.tbDescr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.tbDescr.Location = new System.Drawing.Point(2, 2);
            this.tbDescr.Multiline = true;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbDescr.Size = new System.Drawing.Size(330, 209);
            this.tbDescr.TabIndex = 2;
            this.tbDescr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbWhat_KeyUp);
            this.tbDescr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWhat_KeyPress);
            // 
            // borderedLabel3
            // 
            this.borderedLabel3.BackColor = System.Drawing.Color.White;
            this.borderedLabel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(188)))), ((int)(((byte)(187)))));
            this.borderedLabel3.Controls.Add(this.cbWhen);
            this.borderedLabel3.Location = new System.Drawing.Point(387, 94);
            this.borderedLabel3.Name = "borderedLabel3";
            this.borderedLabel3.Size = new System.Drawing.Size(119, 28);
            this.borderedLabel3.SizeOfBorder = 2;
            this.borderedLabel3.TabIndex = 57;
            // 
            // cbWhen
            // 
            this.cbWhen.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.cbWhen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.cbWhen.FormattingEnabled = true;
            this.cbWhen.Location = new System.Drawing.Point(2, 2);
            this.cbWhen.Name = "cbWhen";
            this.cbWhen.Size = new System.Drawing.Size(115, 24);
            this.cbWhen.TabIndex = 1;
            this.cbWhen.Leave += new System.EventHandler(this.cbWhen_Leave);
            // 
            // borderedLabel1
            // 
            this.borderedLabel1.BackColor = System.Drawing.Color.White;
            this.borderedLabel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(188)))), ((int)(((byte)(187)))));
            this.borderedLabel1.Location = new System.Drawing.Point(214, 37);
            this.borderedLabel1.Name = "borderedLabel1";
            this.borderedLabel1.Size = new System.Drawing.Size(340, 27);
            this.borderedLabel1.SizeOfBorder = 2;
            this.borderedLabel1.TabIndex = 49;
            // 
            // buttonsUserControl1
            // 
            this.buttonsUserControl1.Location = new System.Drawing.Point(710, 0);
            this.buttonsUserControl1.Name = "buttonsUserControl1";
            this.buttonsUserControl1.Size = new System.Drawing.Size(51, 19);
            this.buttonsUserControl1.TabIndex = 66;
            // 
            // hcbPreview
            // 
            this.hcbPreview.ChangeStateOnClick = false;
            this.hcbPreview.ChangeStatusOnHover = true;
            this.hcbPreview.ColdImage = ((System.Drawing.Image)(resources.GetObject("hcbPreview.ColdImage")));
            this.hcbPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbPreview.Font = new System.Drawing.Font("Arial", 10.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.hcbPreview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.hcbPreview.HotImage = ((System.Drawing.Image)(resources.GetObject("hcbPreview.HotImage")));
            this.hcbPreview.Image = ((System.Drawing.Image)(resources.GetObject("hcbPreview.Image")));
            this.hcbPreview.Location = new System.Drawing.Point(612, 380);
            this.hcbPreview.Name = "hcbPreview";
            this.hcbPreview.RotationAngle = 0D;
            this.hcbPreview.Size = new System.Drawing.Size(132, 36);
            this.hcbPreview.TabIndex = 65;
            this.hcbPreview.Text = "Preview";
            this.hcbPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hcbPreview.TextDirection = Direction.Clockwise;
            this.hcbPreview.TextOrientation = Orientation.Rotate;
            this.hcbPreview.Click += new System.EventHandler(this.hcbPreview_Click);
            // 
            // hcbRemIco
            // 
            this.hcbRemIco.ChangeStateOnClick = false;
            this.hcbRemIco.ColdImage = global::LadyCalendar.Properties.Resources.remIco_cold;
            this.hcbRemIco.ForegroundImage = global::LadyCalendar.Properties.Resources.remIco_hot;
            this.hcbRemIco.HotImage = global::LadyCalendar.Properties.Resources.remIco_hot;
            this.hcbRemIco.Image = global::LadyCalendar.Properties.Resources.remIco_cold;
            this.hcbRemIco.Location = new System.Drawing.Point(45, 78);
            this.hcbRemIco.Name = "hcbRemIco";
            this.hcbRemIco.RotationAngle = 0D;
            this.hcbRemIco.Size = new System.Drawing.Size(42, 42);
            this.hcbRemIco.TabIndex = 4;
            this.hcbRemIco.Text = null;
            this.hcbRemIco.TextDirection = Direction.Clockwise;
            this.hcbRemIco.TextOrientation = Orientation.Rotate;
            this.hcbRemIco.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.hcbRemIco.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.hcbRemIco.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            // 
            // hcbSave
            // 
            this.hcbSave.ChangeStateOnClick = false;
            this.hcbSave.ChangeStatusOnHover = true;
            this.hcbSave.ColdImage = ((System.Drawing.Image)(resources.GetObject("hcbSave.ColdImage")));
            this.hcbSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbSave.Font = new System.Drawing.Font("Arial", 10.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.hcbSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.hcbSave.HotImage = global::LadyCalendar.Properties.Resources.Wide_Hot_btn;
            this.hcbSave.Image = ((System.Drawing.Image)(resources.GetObject("hcbSave.Image")));
            this.hcbSave.Location = new System.Drawing.Point(613, 429);
            this.hcbSave.Name = "hcbSave";
            this.hcbSave.RotationAngle = 0D;
            this.hcbSave.Size = new System.Drawing.Size(132, 36);
            this.hcbSave.TabIndex = 62;
            this.hcbSave.Text = "Save";
            this.hcbSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hcbSave.TextDirection = Direction.Clockwise;
            this.hcbSave.TextOrientation = Orientation.Rotate;
            this.hcbSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // hcbClear
            // 
            this.hcbClear.ChangeStateOnClick = false;
            this.hcbClear.ChangeStatusOnHover = true;
            this.hcbClear.ColdImage = global::LadyCalendar.Properties.Resources.Wide_Cold_btn;
            this.hcbClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbClear.Font = new System.Drawing.Font("Arial", 10.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.hcbClear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(86)))), ((int)(((byte)(85)))));
            this.hcbClear.HotImage = ((System.Drawing.Image)(resources.GetObject("hcbClear.HotImage")));
            this.hcbClear.Image = global::LadyCalendar.Properties.Resources.Wide_Cold_btn;
            this.hcbClear.Location = new System.Drawing.Point(614, 475);
            this.hcbClear.Name = "hcbClear";
            this.hcbClear.RotationAngle = 0D;
            this.hcbClear.Size = new System.Drawing.Size(132, 36);
            this.hcbClear.TabIndex = 61;
            this.hcbClear.Text = "Clear";
            this.hcbClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hcbClear.TextDirection = Direction.Clockwise;
            this.hcbClear.TextOrientation = Orientation.Rotate;
            this.hcbClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // hcbRightArrow
            // 
            this.hcbRightArrow.BackColor = System.Drawing.Color.Transparent;
            this.hcbRightArrow.ChangeStateOnClick = false;
            this.hcbRightArrow.ChangeStatusOnHover = true;
            this.hcbRightArrow.ColdImage = global::LadyCalendar.Properties.Resources.RightArrow_cold;
            this.hcbRightArrow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hcbRightArrow.ForegroundImage = ((System.Drawing.Image)(resources.GetObject("hcbRightArrow.ForegroundImage")));
            this.hcbRightArrow.HotImage = global::LadyCalendar.Properties.Resources.RightArrow_hot;
            this.hcbRightArrow.Image = global::LadyCalendar.Properties.Resources.RightArrow_cold;
            this.hcbRightArrow.Location = new System.Drawing.Point(572, 62);
            this.hcbRightArrow.Name = "hcbRightArrow";
            this.hcbRightArrow.RotationAngle = 0D;
            this.hcbRightArrow.Size = new System.Drawing.Size(18, 13);
            this.hcbRightArrow.TabIndex = 39;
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
            this.hotColdButton1.ColdImage = global::LadyCalendar.Properties.Resources.LeftArrow_cold;
            this.hotColdButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hotColdButton1.ForeColor = System.Drawing.Color.Transparent;
            this.hotColdButton1.ForegroundImage = ((System.Drawing.Image)(resources.GetObject("hotColdButton1.ForegroundImage")));
            this.hotColdButton1.HotImage = global::LadyCalendar.Properties.Resources.LeftArrow_hot;
            this.hotColdButton1.Image = global::LadyCalendar.Properties.Resources.LeftArrow_cold;
            this.hotColdButton1.Location = new System.Drawing.Point(368, 62);
            this.hotColdButton1.Name = "hotColdButton1";
            this.hotColdButton1.RotationAngle = 0D;
            this.hotColdButton1.Size = new System.Drawing.Size(18, 13);
            this.hotColdButton1.TabIndex = 38;
            this.hotColdButton1.Text = null;
            this.hotColdButton1.TextDirection = Direction.Clockwise;
            this.hotColdButton1.TextOrientation = Orientation.Rotate;
            this.hotColdButton1.DoubleClick += new System.EventHandler(this.hcbLeftArrow_Click);
            this.hotColdButton1.Click += new System.EventHandler(this.hcbLeftArrow_Click);
            // 
            // usReminder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.Controls.Add(this.buttonsUserControl1);
            this.Controls.Add(this.hcbPreview);
            this.Controls.Add(this.hcbRemIco);
            this.Controls.Add(this.pnHolder);
            this.Controls.Add(this.lblToday);
            this.Controls.Add(this.hcbSave);
            this.Controls.Add(this.hcbClear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.mcNavig);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.hcbRightArrow);
            this.Controls.Add(this.hotColdButton1);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(761, 530);
            this.MinimumSize = new System.Drawing.Size(761, 530);
            this.Name = "usReminder";
            this.Size = new System.Drawing.Size(761, 530);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveWindow_MouseUp);
            this.pnHolder.ResumeLayout(false);
            this.pnHolder.PerformLayout();
            this.borderedLabel2.ResumeLayout(false);
            this.borderedLabel2.PerformLayout();
            this.borderedLabel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbWhat;

        private System.Windows.Forms.TextBox tbDescr;
        private System.Windows.Forms.Label lblYear;
        private HotColdButton hcbRightArrow;
        private HotColdButton hotColdButton1;
        private Pabo.Calendar.MonthCalendar mcNavig;
        private System.Windows.Forms.ComboBox cbWhen;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblWhen;
        private System.Windows.Forms.Label lblDescription;
        private BorderedLabel borderedLabel1;
        private BorderedLabel borderedLabel3;
        private BorderedLabel borderedLabel2;
        private System.Windows.Forms.Label label4;
        private HotColdButton hcbClear;
        private HotColdButton hcbSave;
        private HotColdButton hcbRemIco;
        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.Panel pnHolder;
        private HotColdButton hcbPreview;
        private LadyCalendar.Controls.ButtonsUserControl buttonsUserControl1;
        private System.Windows.Forms.Label lblSelDate;
        private System.Windows.Forms.Label label5;
    }
}
