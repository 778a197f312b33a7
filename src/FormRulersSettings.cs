using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AudioSoundRecorderApi;

namespace WaveformAnalyzerConfig
{
    /// <summary>
    /// Dialog for the analyzer's rulers. It reads the current settings on load and writes them back
    /// only on OK. m_bCancel tells the caller which button closed it.
    /// </summary>
    public class FormRulersSettings : System.Windows.Forms.Form
    {
        public FormRulersSettings()
        {
            InitializeComponent();
        }

        private void FormRulersSettings_Load(object sender, EventArgs e)
        {
            // combobox for scales
            comboBoxScale.Items.Add("Linear");
            // Item order must match the numeric values of enumVolumeScales, because SelectedIndex
            // is cast to and from that enum.
            comboBoxScale.Items.Add("Logarithmic");

            // fill out info
            WANALYZER_RULERS_SETTINGS setRulers = new WANALYZER_RULERS_SETTINGS();
            // m_fontText is filled by ref here. It is the font previewed, edited and later written
            // back.
            audioAPI.DisplayWaveformAnalyzer.SettingsRulersGet(ref setRulers, ref m_fontText);
            
            // colors
		    labelBackground.BackColor = setRulers.colorBackground;
		    labelTicks.BackColor = setRulers.colorTicks;
            labelTexts.BackColor = setRulers.colorText;

            // visible flags
		    checkBoxRulerLeft.Checked = setRulers.bVisibleLeft;
		    checkBoxRulerRight.Checked = setRulers.bVisibleRight;
		    checkBoxRulerTop.Checked = setRulers.bVisibleTop;
		    checkBoxRulerBottom.Checked = setRulers.bVisibleBottom;

            // ticks
		    checkBoxTicksLeft.Checked = setRulers.bTicksLeft;
		    checkBoxTicksRight.Checked = setRulers.bTicksRight;
		    checkBoxTicksTop.Checked = setRulers.bTicksTop;
		    checkBoxTicksBottom.Checked = setRulers.bTicksBottom;
            
            // text
            labelTicksSample.BackColor = labelBackground.BackColor;
            // The preview shows text in the text colour on the background colour. The ticks colour
            // is not previewed.
            labelTicksSample.ForeColor = labelTexts.BackColor;
            labelTicksSample.Font = m_fontText;

            // scale
            comboBoxScale.SelectedIndex = (int)setRulers.nAmplitudeScale;

            // settings
            textBoxAmplitudeWidth.Text = setRulers.nVertRulerWidthInPix.ToString();
            textBoxTopTimeHeight.Text = setRulers.nTopRulerHeightInPix.ToString();
            textBoxBottomTimeHeight.Text = setRulers.nBottomRulerHeightInPix.ToString();
            // Adding ES_NUMBER to the native edit style limits typing to digits. Reading Handle
            // forces the native control to exist. The range checks in buttonOK_Click still apply.
            int style = GetWindowLong(textBoxAmplitudeWidth.Handle, GWL_STYLE);
            SetWindowLong(
                textBoxAmplitudeWidth.Handle,
                GWL_STYLE,
                style | ES_NUMBER);

            style = GetWindowLong(textBoxTopTimeHeight.Handle, GWL_STYLE);
            SetWindowLong(
                textBoxTopTimeHeight.Handle,
                GWL_STYLE,
                style | ES_NUMBER);

            style = GetWindowLong(textBoxBottomTimeHeight.Handle, GWL_STYLE);
            SetWindowLong(
                textBoxBottomTimeHeight.Handle,
                GWL_STYLE,
                style | ES_NUMBER);

        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            short nValue;
            // TryParse rejects empty text and anything above 32767. The limits are inclusive: 15
            // passes for both heights and 35 passes for the width.
            if (!short.TryParse(textBoxTopTimeHeight.Text, out nValue) || nValue < 15)
            {
                textBoxTopTimeHeight.Focus();
                textBoxTopTimeHeight.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number higher than 15");
                return;
            }

            if (!short.TryParse(textBoxBottomTimeHeight.Text, out nValue) || nValue < 15)
            {
                textBoxBottomTimeHeight.Focus();
                textBoxBottomTimeHeight.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number higher than 15");
                return;
            }
            
            if (!short.TryParse(textBoxAmplitudeWidth.Text, out nValue) || nValue < 35)
            {
                textBoxAmplitudeWidth.Focus();
                textBoxAmplitudeWidth.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number higher than 35");
                return;
            }

          
            // Settings are read fresh so any field this dialog does not edit keeps its current
            // value.
            WANALYZER_RULERS_SETTINGS setRulers = new WANALYZER_RULERS_SETTINGS();
            
            // The read fills fontTmp rather than m_fontText, so a font picked in this dialog is
            // not overwritten before it is saved.
            Font fontTmp = m_fontText;
            audioAPI.DisplayWaveformAnalyzer.SettingsRulersGet(ref setRulers, ref fontTmp);
         
            setRulers.colorBackground = labelBackground.BackColor;
            setRulers.colorTicks= labelTicks.BackColor ;
            setRulers.colorText=labelTexts.BackColor;

            // visible flags
            setRulers.bVisibleLeft = checkBoxRulerLeft.Checked;
            setRulers.bVisibleRight = checkBoxRulerRight.Checked;
            setRulers.bVisibleTop = checkBoxRulerTop.Checked;
            setRulers.bVisibleBottom = checkBoxRulerBottom.Checked;

            // displayed parts
            setRulers.bTicksLeft = checkBoxTicksLeft.Checked;
            setRulers.bTicksRight = checkBoxTicksRight.Checked;
            setRulers.bTicksTop = checkBoxTicksTop.Checked;
            setRulers.bTicksBottom = checkBoxTicksBottom.Checked;

            // scale
            setRulers.nAmplitudeScale = (enumVolumeScales)comboBoxScale.SelectedIndex;

            // dimensions
            setRulers.nVertRulerWidthInPix = Convert.ToInt16(textBoxAmplitudeWidth.Text);
            setRulers.nTopRulerHeightInPix = Convert.ToInt16(textBoxTopTimeHeight.Text);
            setRulers.nBottomRulerHeightInPix = Convert.ToInt16(textBoxBottomTimeHeight.Text);

            // Until here nothing reaches the analyzer. Colour and font picks only change this
            // dialog's controls and fields.
            audioAPI.DisplayWaveformAnalyzer.SettingsRulersSet(setRulers, m_fontText);

            // update the state
            m_bCancel = false;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing back to the analyzer.
            m_bCancel = true;
            Close();
        }

        private void labelBackground_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelBackground.BackColor;
            DialogResult retVal = colorDialog1.ShowDialog();
            if (retVal != DialogResult.OK)
                return;
            labelBackground.BackColor = colorDialog1.Color;
            // The background colour also drives the preview, so the sample is updated with it.
            labelTicksSample.BackColor = labelBackground.BackColor;
            return;
        }

        private void labelTicks_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelTicks.BackColor;
            DialogResult retVal = colorDialog1.ShowDialog();
            if (retVal != DialogResult.OK)
                return;
            labelTicks.BackColor = colorDialog1.Color;
            return;
        }

        private void labelTexts_Click(object sender, EventArgs e)
        {
             colorDialog1.Color = labelTexts.BackColor;
            DialogResult retVal = colorDialog1.ShowDialog();
            if (retVal != DialogResult.OK)
                return;
            labelTexts.BackColor = colorDialog1.Color;
            labelTicksSample.ForeColor= labelTexts.BackColor;
            return;
        }

        private void buttonChangeFont_Click(object sender, EventArgs e)
        {
            // The font dialog starts from the current font. A new font is taken only on OK.
            fontDialog1.Font = m_fontText;
            DialogResult retVal = fontDialog1.ShowDialog(this);
            if (retVal != DialogResult.OK)
                return;
            m_fontText = fontDialog1.Font;
            labelTicksSample.Font = m_fontText;
            return;
        }

        private void fontDialog1_Apply(object sender, EventArgs e)
        {

        }
        #region Windows Form Designer generated code
        /// <summary>
        /// GWL_STYLE is the GetWindowLong index for the window style. ES_NUMBER is the edit-control
        /// style bit that accepts digits only.
        /// </summary>
        const int GWL_STYLE = (-16);
        const int ES_NUMBER = 0x2000;

        private System.ComponentModel.IContainer components = null;

        internal AudioSoundRecorderApi.AudioSoundRecorderApiObj audioAPI;

        public bool m_bCancel;
        public Font m_fontText;

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr window, int index);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private GroupBox groupBox3;
        private CheckBox checkBoxRulerBottom;
        private CheckBox checkBoxRulerTop;
        private CheckBox checkBoxRulerRight;
        private CheckBox checkBoxRulerLeft;
        private ColorDialog colorDialog1;
        private Button buttonCancel;
        private Button buttonOK;
        private CheckBox checkBoxTicksBottom;
        private CheckBox checkBoxTicksTop;
        private CheckBox checkBoxTicksRight;
        private CheckBox checkBoxTicksLeft;
        private ComboBox comboBoxScale;
        private Label label10;
        private FontDialog fontDialog1;
        private Button buttonChangeFont;
        private Label labelTicksSample;
        private GroupBox groupBox1;
        private TextBox textBoxBottomTimeHeight;
        private Label label1;
        private TextBox textBoxTopTimeHeight;
        private Label label15;
        private TextBox textBoxAmplitudeWidth;
        private Label label4;
        private GroupBox groupBox2;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label labelTexts;
        private Label labelTicks;
        private Label labelBackground;

        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxScale = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxTicksBottom = new System.Windows.Forms.CheckBox();
            this.checkBoxTicksTop = new System.Windows.Forms.CheckBox();
            this.checkBoxTicksRight = new System.Windows.Forms.CheckBox();
            this.checkBoxTicksLeft = new System.Windows.Forms.CheckBox();
            this.checkBoxRulerBottom = new System.Windows.Forms.CheckBox();
            this.checkBoxRulerTop = new System.Windows.Forms.CheckBox();
            this.checkBoxRulerRight = new System.Windows.Forms.CheckBox();
            this.checkBoxRulerLeft = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.buttonChangeFont = new System.Windows.Forms.Button();
            this.labelTicksSample = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxBottomTimeHeight = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTopTimeHeight = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxAmplitudeWidth = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelTexts = new System.Windows.Forms.Label();
            this.labelTicks = new System.Windows.Forms.Label();
            this.labelBackground = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBoxScale);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.checkBoxTicksBottom);
            this.groupBox3.Controls.Add(this.checkBoxTicksTop);
            this.groupBox3.Controls.Add(this.checkBoxTicksRight);
            this.groupBox3.Controls.Add(this.checkBoxTicksLeft);
            this.groupBox3.Controls.Add(this.checkBoxRulerBottom);
            this.groupBox3.Controls.Add(this.checkBoxRulerTop);
            this.groupBox3.Controls.Add(this.checkBoxRulerRight);
            this.groupBox3.Controls.Add(this.checkBoxRulerLeft);
            this.groupBox3.Location = new System.Drawing.Point(257, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(409, 231);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Visualization";
            // 
            // comboBoxScale
            // 
            this.comboBoxScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScale.FormattingEnabled = true;
            this.comboBoxScale.Location = new System.Drawing.Point(18, 168);
            this.comboBoxScale.Name = "comboBoxScale";
            this.comboBoxScale.Size = new System.Drawing.Size(193, 21);
            this.comboBoxScale.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 152);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(122, 13);
            this.label10.TabIndex = 17;
            this.label10.Text = "Scale for amplitude rules";
            // 
            // checkBoxTicksBottom
            // 
            this.checkBoxTicksBottom.AutoSize = true;
            this.checkBoxTicksBottom.Location = new System.Drawing.Point(192, 121);
            this.checkBoxTicksBottom.Name = "checkBoxTicksBottom";
            this.checkBoxTicksBottom.Size = new System.Drawing.Size(158, 17);
            this.checkBoxTicksBottom.TabIndex = 9;
            this.checkBoxTicksBottom.Text = "Display ticks on ruler bottom";
            this.checkBoxTicksBottom.UseVisualStyleBackColor = true;
            // 
            // checkBoxTicksTop
            // 
            this.checkBoxTicksTop.AutoSize = true;
            this.checkBoxTicksTop.Location = new System.Drawing.Point(192, 90);
            this.checkBoxTicksTop.Name = "checkBoxTicksTop";
            this.checkBoxTicksTop.Size = new System.Drawing.Size(141, 17);
            this.checkBoxTicksTop.TabIndex = 8;
            this.checkBoxTicksTop.Text = "Display ticks on ruler top";
            this.checkBoxTicksTop.UseVisualStyleBackColor = true;
            // 
            // checkBoxTicksRight
            // 
            this.checkBoxTicksRight.AutoSize = true;
            this.checkBoxTicksRight.Location = new System.Drawing.Point(192, 61);
            this.checkBoxTicksRight.Name = "checkBoxTicksRight";
            this.checkBoxTicksRight.Size = new System.Drawing.Size(146, 17);
            this.checkBoxTicksRight.TabIndex = 7;
            this.checkBoxTicksRight.Text = "Display ticks on ruler right";
            this.checkBoxTicksRight.UseVisualStyleBackColor = true;
            // 
            // checkBoxTicksLeft
            // 
            this.checkBoxTicksLeft.AutoSize = true;
            this.checkBoxTicksLeft.Location = new System.Drawing.Point(192, 30);
            this.checkBoxTicksLeft.Name = "checkBoxTicksLeft";
            this.checkBoxTicksLeft.Size = new System.Drawing.Size(140, 17);
            this.checkBoxTicksLeft.TabIndex = 6;
            this.checkBoxTicksLeft.Text = "Display ticks on ruler left";
            this.checkBoxTicksLeft.UseVisualStyleBackColor = true;
            // 
            // checkBoxRulerBottom
            // 
            this.checkBoxRulerBottom.AutoSize = true;
            this.checkBoxRulerBottom.Location = new System.Drawing.Point(17, 121);
            this.checkBoxRulerBottom.Name = "checkBoxRulerBottom";
            this.checkBoxRulerBottom.Size = new System.Drawing.Size(140, 17);
            this.checkBoxRulerBottom.TabIndex = 5;
            this.checkBoxRulerBottom.Text = "Display time ruler bottom";
            this.checkBoxRulerBottom.UseVisualStyleBackColor = true;
            // 
            // checkBoxRulerTop
            // 
            this.checkBoxRulerTop.AutoSize = true;
            this.checkBoxRulerTop.Location = new System.Drawing.Point(17, 90);
            this.checkBoxRulerTop.Name = "checkBoxRulerTop";
            this.checkBoxRulerTop.Size = new System.Drawing.Size(123, 17);
            this.checkBoxRulerTop.TabIndex = 4;
            this.checkBoxRulerTop.Text = "Display time ruler top";
            this.checkBoxRulerTop.UseVisualStyleBackColor = true;
            // 
            // checkBoxRulerRight
            // 
            this.checkBoxRulerRight.AutoSize = true;
            this.checkBoxRulerRight.Location = new System.Drawing.Point(17, 61);
            this.checkBoxRulerRight.Name = "checkBoxRulerRight";
            this.checkBoxRulerRight.Size = new System.Drawing.Size(154, 17);
            this.checkBoxRulerRight.TabIndex = 1;
            this.checkBoxRulerRight.Text = "Display amplitude ruler right";
            this.checkBoxRulerRight.UseVisualStyleBackColor = true;
            // 
            // checkBoxRulerLeft
            // 
            this.checkBoxRulerLeft.AutoSize = true;
            this.checkBoxRulerLeft.Location = new System.Drawing.Point(17, 30);
            this.checkBoxRulerLeft.Name = "checkBoxRulerLeft";
            this.checkBoxRulerLeft.Size = new System.Drawing.Size(148, 17);
            this.checkBoxRulerLeft.TabIndex = 0;
            this.checkBoxRulerLeft.Text = "Display amplitude ruler left";
            this.checkBoxRulerLeft.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(349, 357);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 25);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(237, 357);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(94, 25);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // fontDialog1
            // 
            this.fontDialog1.Apply += new System.EventHandler(this.fontDialog1_Apply);
            // 
            // buttonChangeFont
            // 
            this.buttonChangeFont.Location = new System.Drawing.Point(249, 301);
            this.buttonChangeFont.Name = "buttonChangeFont";
            this.buttonChangeFont.Size = new System.Drawing.Size(182, 27);
            this.buttonChangeFont.TabIndex = 9;
            this.buttonChangeFont.Text = "Change font ...";
            this.buttonChangeFont.UseVisualStyleBackColor = true;
            this.buttonChangeFont.Click += new System.EventHandler(this.buttonChangeFont_Click);
            // 
            // labelTicksSample
            // 
            this.labelTicksSample.Location = new System.Drawing.Point(271, 258);
            this.labelTicksSample.Name = "labelTicksSample";
            this.labelTicksSample.Size = new System.Drawing.Size(138, 29);
            this.labelTicksSample.TabIndex = 10;
            this.labelTicksSample.Text = "Ticks sample";
            this.labelTicksSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxBottomTimeHeight);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxTopTimeHeight);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.textBoxAmplitudeWidth);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(12, 140);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(239, 103);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dimensions";
            // 
            // textBoxBottomTimeHeight
            // 
            this.textBoxBottomTimeHeight.Location = new System.Drawing.Point(180, 75);
            this.textBoxBottomTimeHeight.Name = "textBoxBottomTimeHeight";
            this.textBoxBottomTimeHeight.Size = new System.Drawing.Size(43, 20);
            this.textBoxBottomTimeHeight.TabIndex = 48;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(57, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Bottom time ruler height";
            // 
            // textBoxTopTimeHeight
            // 
            this.textBoxTopTimeHeight.Location = new System.Drawing.Point(181, 49);
            this.textBoxTopTimeHeight.Name = "textBoxTopTimeHeight";
            this.textBoxTopTimeHeight.Size = new System.Drawing.Size(43, 20);
            this.textBoxTopTimeHeight.TabIndex = 46;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(72, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(103, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "Top time ruler height";
            // 
            // textBoxAmplitudeWidth
            // 
            this.textBoxAmplitudeWidth.Location = new System.Drawing.Point(181, 21);
            this.textBoxAmplitudeWidth.Name = "textBoxAmplitudeWidth";
            this.textBoxAmplitudeWidth.Size = new System.Drawing.Size(43, 20);
            this.textBoxAmplitudeWidth.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(71, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "Amplitude ruler width";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.labelTexts);
            this.groupBox2.Controls.Add(this.labelTicks);
            this.groupBox2.Controls.Add(this.labelBackground);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(239, 121);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Colors (click color rectangle to edit)";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(59, 91);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(138, 14);
            this.label12.TabIndex = 15;
            this.label12.Text = "Rulers text";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(59, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(138, 14);
            this.label13.TabIndex = 14;
            this.label13.Text = "Rulers lines";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(59, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(138, 14);
            this.label14.TabIndex = 13;
            this.label14.Text = "Rulers background";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTexts
            // 
            this.labelTexts.BackColor = System.Drawing.Color.White;
            this.labelTexts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTexts.ForeColor = System.Drawing.Color.Black;
            this.labelTexts.Location = new System.Drawing.Point(208, 91);
            this.labelTexts.Name = "labelTexts";
            this.labelTexts.Size = new System.Drawing.Size(16, 16);
            this.labelTexts.TabIndex = 6;
            this.labelTexts.Click += new System.EventHandler(this.labelTexts_Click);
            // 
            // labelTicks
            // 
            this.labelTicks.BackColor = System.Drawing.Color.White;
            this.labelTicks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelTicks.ForeColor = System.Drawing.Color.Black;
            this.labelTicks.Location = new System.Drawing.Point(208, 60);
            this.labelTicks.Name = "labelTicks";
            this.labelTicks.Size = new System.Drawing.Size(16, 16);
            this.labelTicks.TabIndex = 5;
            this.labelTicks.Click += new System.EventHandler(this.labelTicks_Click);
            // 
            // labelBackground
            // 
            this.labelBackground.BackColor = System.Drawing.Color.White;
            this.labelBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBackground.ForeColor = System.Drawing.Color.Black;
            this.labelBackground.Location = new System.Drawing.Point(208, 29);
            this.labelBackground.Name = "labelBackground";
            this.labelBackground.Size = new System.Drawing.Size(16, 16);
            this.labelBackground.TabIndex = 4;
            this.labelBackground.Click += new System.EventHandler(this.labelBackground_Click);
            // 
            // FormRulersSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 395);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.labelTicksSample);
            this.Controls.Add(this.buttonChangeFont);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox3);
            this.Name = "FormRulersSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Waveform analyzer rulers settings";
            this.Load += new System.EventHandler(this.FormRulersSettings_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
