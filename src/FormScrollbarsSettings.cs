/*
 * A settings dialog that loads the waveform analyzer's scrollbar settings into its controls, lets
 * the user edit them, checks the numeric fields and writes the result back. On Load it fills the
 * three combo boxes, reads the current settings through SettingsScrollbarsGet and copies each
 * field into a control. It then restricts four text boxes to digits through the Win32 window
 * style. OK checks the fields, reads the settings again, overwrites the fields the dialog shows,
 * rebuilds the graphic items mask and passes it to SettingsScrollbarsSet. Both OK and Cancel
 * record the outcome in m_bCancel before closing, and audioAPI must be assigned before the form
 * loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WaveformAnalyzerConfig
{
    /// <summary>
    /// The three small color labels store the chosen colors in their BackColor until OK copies them
    /// into the settings structure.
    /// </summary>
    public class FormScrollbarsSettings : System.Windows.Forms.Form
    {
        #region Constructor and properties

        public FormScrollbarsSettings()
        {
            // Only builds and lays out the controls, so the combo boxes are still empty here;
            // their items and all current values are added in the Load handler.
            InitializeComponent();
        }

        #endregion

        #region Events handling

        /// <summary>
        /// Runs once when the form loads, so the combo items, the current settings and the
        /// digit-only styles are all in place before the user can act.
        /// </summary>
        private void FormScrollbarsSettings_Load(object sender, EventArgs e)
        {
            // Add the indicator types
            this.comboBoxType.Items.Add("Rectangle");
            // The item order must match the enum values, because SelectedIndex is set from the
            // enum's integer value below and cast back to the enum on OK. For example, "Waveform"
            // at index 1 stands for enum value 1.
            this.comboBoxType.Items.Add("Waveform");

            // Add visible range types
            this.comboBoxVisibleRangeType.Items.Add("Horizontal lines on top and bottom");
            // Same rule here: these five entries map to enum values 0 to 4, in this order.
            this.comboBoxVisibleRangeType.Items.Add("Horizontal line on top");
            this.comboBoxVisibleRangeType.Items.Add("Horizontal line on bottom");
            this.comboBoxVisibleRangeType.Items.Add("Inner transparent glass");
            this.comboBoxVisibleRangeType.Items.Add("Outer transparent glass");

            // Add glass filter types
            this.comboBoxTranspGlassType.Items.Add("Flat");
            // Flat, 3D Vertical and 3D Horizontal map to glass type values 0, 1 and 2.
            this.comboBoxTranspGlassType.Items.Add("3D Vertical");
            this.comboBoxTranspGlassType.Items.Add("3D Horizontal");
            
            // Get the current settings
            AudioSoundRecorderApi.WANALYZER_SCROLLBARS_SETTINGS settings;
            settings = new AudioSoundRecorderApi.WANALYZER_SCROLLBARS_SETTINGS();
            // Fills settings with the component's current values so the controls open showing the
            // live state.
            this.audioAPI.DisplayWaveformAnalyzer.SettingsScrollbarsGet(ref settings);

            // Assign received settings to the dialog box controls
            this.labelScrollbarsBackground.BackColor = settings.colorBackground;                
            this.labelScrollbarsThumb.BackColor = settings.colorThumb;
            this.labelScrollbarsVisibleRange.BackColor = settings.colorVisibleRange;
            this.checkBoxScrollbarTop.Checked = settings.bVisibleTop;
            this.checkBoxScrollbarBottom.Checked = settings.bVisibleBottom;
            this.textBoxHeight.Text = settings.nHeightInPixels.ToString();
            this.textBoxLinesWidth.Text = settings.nVisibleRangeLinesWidth.ToString();
            this.textBoxTranspGlassFactor.Text = settings.nVisibleRangeTranspGlassFactor.ToString();
            this.textBoxTranspGlass3DPos.Text = settings.nTransparentGlassPos3D.ToString();
            this.checkBoxEnabledPlayback.Checked = settings.bEnabledDuringPlayback;
            this.checkBoxTranspGlassInvert.Checked = settings.bTransparentGlassInvert3D;
            // Setting SelectedIndex to a value outside 0 to Items.Count - 1 throws in WinForms, so
            // a stored value beyond these lists would stop the Load handler here.
            this.comboBoxType.SelectedIndex = (int)settings.nType;
            this.comboBoxVisibleRangeType.SelectedIndex = (int)settings.nVisibleRangeType;
            this.comboBoxTranspGlassType.SelectedIndex = (int)settings.nTransparentGlassType;

            // Each box is only ever checked, never unchecked, so a box whose bit is clear keeps
            // the unchecked state the designer gave it.
            if ((settings.nGraphicItemsMask & AudioSoundRecorderApi.enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskVertLine) != 0)
            {
                this.checkBoxVerticalLines.Checked = true;
            }
            if ((settings.nGraphicItemsMask & AudioSoundRecorderApi.enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskHorLine) != 0)
            {
                this.checkBoxHorizontalLines.Checked = true;
            }
            if ((settings.nGraphicItemsMask & AudioSoundRecorderApi.enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskRange) != 0)
            {
                this.checkBoxWaveRanges.Checked = true;
            }

            // The style is OR-ed onto the current style so that the other edit styles stay in
            // place. Reading Handle creates the native window if it does not yet exist.
            int lngStyle;

            lngStyle = GetWindowLong(this.textBoxHeight.Handle, GWL_STYLE);
            // With ES_NUMBER the edit control refuses typed non-digit characters, including '-',
            // so negative values cannot be typed into these four boxes.
            SetWindowLong(this.textBoxHeight.Handle, GWL_STYLE, lngStyle | ES_NUMBER);
            lngStyle = GetWindowLong(this.textBoxLinesWidth.Handle, GWL_STYLE);
            SetWindowLong(this.textBoxLinesWidth.Handle, GWL_STYLE, lngStyle | ES_NUMBER);
            lngStyle = GetWindowLong(this.textBoxTranspGlassFactor.Handle, GWL_STYLE);
            SetWindowLong(this.textBoxTranspGlassFactor.Handle, GWL_STYLE, lngStyle | ES_NUMBER);
            lngStyle = GetWindowLong(this.textBoxTranspGlass3DPos.Handle, GWL_STYLE);
            SetWindowLong(this.textBoxTranspGlass3DPos.Handle, GWL_STYLE, lngStyle | ES_NUMBER);
        }

        /// <summary>
        /// Checks height, glass factor, lines width and 3D position in that order. The first
        /// failure focuses that box, selects its text, shows a message and returns, so nothing is
        /// applied and the form stays open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // COntrolla dai settings forniti alla dialog box
            AudioSoundRecorderApi.enumWaveScrollbarType type = (AudioSoundRecorderApi.enumWaveScrollbarType)comboBoxType.SelectedIndex;
            // The minimum height depends on the scrollbar type: at least 6 pixels for the
            // rectangle type and at least 12 for the waveform type. Any other type has no minimum
            // here. Text that is no Int16 (empty, or above 32767) leaves nHeight at 0, below
            // either minimum.
            Int16 nHeight;
            Int16.TryParse(this.textBoxHeight.Text, out nHeight);
            // Example: with "Waveform" selected and a height of "8", 8 is less than 12 and the
            // entry is rejected; the same "8" passes for "Rectangle".
            if (type == AudioSoundRecorderApi.enumWaveScrollbarType.enumScrollbarWaveRectangle)
            {
                if (nHeight < 6)
                {
                    this.textBoxHeight.Focus();
                    this.textBoxHeight.SelectAll();

                    MessageBox.Show("The specified value is not within the supported range. " +
                        "Please, enter a number higher than 5");
                        
                    return;
                }
            }
            else if (type == AudioSoundRecorderApi.enumWaveScrollbarType.enumScrollbarWaveWaveform)
            {
                if (nHeight < 12)
                {
                    this.textBoxHeight.Focus();
                    this.textBoxHeight.SelectAll();

                    MessageBox.Show("The specified value is not within the supported range. " +
                        "Please, enter a number higher than 11");
                        
                    return;
                }
            }
            // v is reused by the next three checks only to test range; the stored values are
            // parsed again from the text further down. For example, "300" parses but fails the 0
            // to 255 check, and an empty box fails the parse.
            Int16 v;
            if (!Int16.TryParse(this.textBoxTranspGlassFactor.Text, out v) || v < 0 || v > 255)
            {
                this.textBoxTranspGlassFactor.Focus();
                this.textBoxTranspGlassFactor.SelectAll();

                MessageBox.Show("The specified value is not within the supported range. " +
                    "Please, enter a number between 0 and 255");

                return;
            }
            // Lines width has a lower bound of 1 and no upper bound except the Int16 maximum of
            // 32767 that TryParse enforces.
            if (!Int16.TryParse(this.textBoxLinesWidth.Text, out v) || v < 1)
            {
                this.textBoxLinesWidth.Focus();
                this.textBoxLinesWidth.SelectAll();

                MessageBox.Show("The specified value is not within the supported range. " +
                    "Please, enter a number higher than 0");

                return;
            }
            if (!Int16.TryParse(this.textBoxTranspGlass3DPos.Text, out v) || v < 0 || v > 255)
            {
               this.textBoxTranspGlass3DPos.Focus();
               this.textBoxTranspGlass3DPos.SelectAll();

               MessageBox.Show("The specified value is not within the supported range. " +
                   "Please, enter a number between 0 and 255");

               return;
            }

            AudioSoundRecorderApi.WANALYZER_SCROLLBARS_SETTINGS settings;
            settings = new AudioSoundRecorderApi.WANALYZER_SCROLLBARS_SETTINGS();
            // Reads the current settings first, so any field of the structure that this dialog
            // does not assign keeps its current value when it is passed back.
            this.audioAPI.DisplayWaveformAnalyzer.SettingsScrollbarsGet(ref settings);

            settings.colorBackground = this.labelScrollbarsBackground.BackColor;
            settings.colorThumb = this.labelScrollbarsThumb.BackColor;
            settings.colorVisibleRange = this.labelScrollbarsVisibleRange.BackColor;
            settings.bVisibleTop = this.checkBoxScrollbarTop.Checked;
            settings.bVisibleBottom = this.checkBoxScrollbarBottom.Checked;
            // nHeight was already parsed above; the three Convert.ToInt16 calls below cannot fail,
            // since TryParse accepted the same text.
            settings.nHeightInPixels = nHeight;
            settings.nVisibleRangeLinesWidth = Convert.ToInt16(textBoxLinesWidth.Text);
            settings.nVisibleRangeTranspGlassFactor = Convert.ToInt16(this.textBoxTranspGlassFactor.Text);
            settings.nTransparentGlassType = (AudioSoundRecorderApi.enumTranspGlassType)this.comboBoxTranspGlassType.SelectedIndex;
            settings.nTransparentGlassPos3D = Convert.ToInt16(textBoxTranspGlass3DPos.Text);
            settings.bTransparentGlassInvert3D = this.checkBoxTranspGlassInvert.Checked;
            settings.nType = (AudioSoundRecorderApi.enumWaveScrollbarType)this.comboBoxType.SelectedIndex;
            settings.nVisibleRangeType = (AudioSoundRecorderApi.enumScrollbarWaveVisibleRangeType)this.comboBoxVisibleRangeType.SelectedIndex;
            settings.bEnabledDuringPlayback = this.checkBoxEnabledPlayback.Checked;
            // Cleared before the OR steps so that an unchecked box removes its bit. For example,
            // with only Vertical lines and Wave ranges checked, the mask becomes VertLine | Range.
            settings.nGraphicItemsMask = 0;
            if (this.checkBoxVerticalLines.Checked == true)
            {
                settings.nGraphicItemsMask = settings.nGraphicItemsMask | AudioSoundRecorderApi.enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskVertLine;
            }
            if (this.checkBoxHorizontalLines.Checked == true)
            {
                settings.nGraphicItemsMask = settings.nGraphicItemsMask | AudioSoundRecorderApi.enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskHorLine;
            }
            if (this.checkBoxWaveRanges.Checked == true)
            {
                settings.nGraphicItemsMask = settings.nGraphicItemsMask | AudioSoundRecorderApi.enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskRange;
            }
            // Applies all values in one call, only after every check above has passed.
            this.audioAPI.DisplayWaveformAnalyzer.SettingsScrollbarsSet(settings);

            // Lets the code that shows the form tell OK from Cancel after it closes.
            this.m_bCancel = false;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without calling SettingsScrollbarsSet, so the component keeps its
            // settings even if colors were changed in the dialog.
            this.m_bCancel = true;
            this.Close();
        }

        /// <summary>
        /// Opens the shared color dialog on the label's current color; only OK changes the label,
        /// and the component itself is untouched until the form's OK button.
        /// </summary>
        private void labelScrollbarsBackground_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.labelScrollbarsBackground.BackColor;
            
            DialogResult dr;
            dr = this.colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            this.labelScrollbarsBackground.BackColor = this.colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern as the background label, for the thumb color.
        /// </summary>
        private void labelScrollbarsThumb_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.labelScrollbarsThumb.BackColor;
            
            DialogResult dr;
            dr = this.colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            this.labelScrollbarsThumb.BackColor = this.colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern again, for the visible range color.
        /// </summary>
        private void labelScrollbarsVisibleRange_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.labelScrollbarsVisibleRange.BackColor;
            
            DialogResult dr;
            dr = this.colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            this.labelScrollbarsVisibleRange.BackColor = this.colorDialog1.Color;
        }

        #endregion

        #region Others
        /// <summary>
        /// Win32 call that writes a window value at the given index and returns the previous value,
        /// which the Load handler ignores.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")] 
        public static extern int SetWindowLong(IntPtr window, int index, int value); 

        /// <summary>
        /// Win32 call that reads a window value; with GWL_STYLE it returns the style bits that the
        /// Load handler extends.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")] 
        public static extern int GetWindowLong(IntPtr window, int index); 

        /// <summary>
        /// Win32 index of the window style value for GetWindowLong and SetWindowLong.
        /// </summary>
        private const int GWL_STYLE = -16; 
        /// <summary>
        /// Edit control style bit that accepts only digits from the keyboard.
        /// </summary>
        private const int ES_NUMBER = 0x2000;
        #endregion

        #region Members

        /// <summary>
        /// Must be set before the form loads, because both the Load handler and the OK handler call
        /// through it without a null check.
        /// </summary>
        internal AudioSoundRecorderApi.AudioSoundRecorderApiObj audioAPI;
        /// <summary>
        /// Set to false by OK and true by Cancel just before the form closes.
        /// </summary>
        public bool m_bCancel;

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer pattern: disposes the component container on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also wires the Load handler, the OK and Cancel clicks and the three
        /// color label clicks. ControlBox is off, so the title bar shows no close box.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxScrollbarBottom = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.labelScrollbarsVisibleRange = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelScrollbarsThumb = new System.Windows.Forms.Label();
            this.labelScrollbarsBackground = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxLinesWidth = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxVisibleRangeType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxEnabledPlayback = new System.Windows.Forms.CheckBox();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBoxScrollbarTop = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxWaveRanges = new System.Windows.Forms.CheckBox();
            this.checkBoxHorizontalLines = new System.Windows.Forms.CheckBox();
            this.checkBoxVerticalLines = new System.Windows.Forms.CheckBox();
            this.checkBoxTranspGlassInvert = new System.Windows.Forms.CheckBox();
            this.comboBoxTranspGlassType = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxTranspGlass3DPos = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxTranspGlassFactor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxScrollbarBottom
            // 
            this.checkBoxScrollbarBottom.AutoSize = true;
            this.checkBoxScrollbarBottom.Location = new System.Drawing.Point(18, 59);
            this.checkBoxScrollbarBottom.Name = "checkBoxScrollbarBottom";
            this.checkBoxScrollbarBottom.Size = new System.Drawing.Size(137, 17);
            this.checkBoxScrollbarBottom.TabIndex = 3;
            this.checkBoxScrollbarBottom.Text = "Display scrollbar bottom";
            this.checkBoxScrollbarBottom.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.labelScrollbarsVisibleRange);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.labelScrollbarsThumb);
            this.groupBox1.Controls.Add(this.labelScrollbarsBackground);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(207, 118);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Colors (click color rectangle to edit)";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(26, 88);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(138, 14);
            this.label11.TabIndex = 20;
            this.label11.Text = "Visible range";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelScrollbarsVisibleRange
            // 
            this.labelScrollbarsVisibleRange.BackColor = System.Drawing.Color.White;
            this.labelScrollbarsVisibleRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelScrollbarsVisibleRange.ForeColor = System.Drawing.Color.Black;
            this.labelScrollbarsVisibleRange.Location = new System.Drawing.Point(175, 88);
            this.labelScrollbarsVisibleRange.Name = "labelScrollbarsVisibleRange";
            this.labelScrollbarsVisibleRange.Size = new System.Drawing.Size(16, 16);
            this.labelScrollbarsVisibleRange.TabIndex = 18;
            this.labelScrollbarsVisibleRange.Click += new System.EventHandler(this.labelScrollbarsVisibleRange_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(26, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(138, 14);
            this.label9.TabIndex = 17;
            this.label9.Text = "Scrollbars thumb";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(26, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(138, 14);
            this.label8.TabIndex = 16;
            this.label8.Text = "Scrollbars background";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelScrollbarsThumb
            // 
            this.labelScrollbarsThumb.BackColor = System.Drawing.Color.White;
            this.labelScrollbarsThumb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelScrollbarsThumb.ForeColor = System.Drawing.Color.Black;
            this.labelScrollbarsThumb.Location = new System.Drawing.Point(175, 59);
            this.labelScrollbarsThumb.Name = "labelScrollbarsThumb";
            this.labelScrollbarsThumb.Size = new System.Drawing.Size(16, 16);
            this.labelScrollbarsThumb.TabIndex = 8;
            this.labelScrollbarsThumb.Click += new System.EventHandler(this.labelScrollbarsThumb_Click);
            // 
            // labelScrollbarsBackground
            // 
            this.labelScrollbarsBackground.BackColor = System.Drawing.Color.White;
            this.labelScrollbarsBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelScrollbarsBackground.ForeColor = System.Drawing.Color.Black;
            this.labelScrollbarsBackground.Location = new System.Drawing.Point(175, 28);
            this.labelScrollbarsBackground.Name = "labelScrollbarsBackground";
            this.labelScrollbarsBackground.Size = new System.Drawing.Size(16, 16);
            this.labelScrollbarsBackground.TabIndex = 7;
            this.labelScrollbarsBackground.Click += new System.EventHandler(this.labelScrollbarsBackground_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxTranspGlassInvert);
            this.groupBox3.Controls.Add(this.comboBoxTranspGlassType);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.textBoxTranspGlass3DPos);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.textBoxTranspGlassFactor);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBoxLinesWidth);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.comboBoxVisibleRangeType);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.checkBoxEnabledPlayback);
            this.groupBox3.Controls.Add(this.comboBoxType);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBoxHeight);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.checkBoxScrollbarBottom);
            this.groupBox3.Controls.Add(this.checkBoxScrollbarTop);
            this.groupBox3.Location = new System.Drawing.Point(225, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(414, 301);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Visualization";
            // 
            // textBoxLinesWidth
            // 
            this.textBoxLinesWidth.Location = new System.Drawing.Point(361, 206);
            this.textBoxLinesWidth.Name = "textBoxLinesWidth";
            this.textBoxLinesWidth.Size = new System.Drawing.Size(43, 20);
            this.textBoxLinesWidth.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(207, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Lines width in pixels";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxVisibleRangeType
            // 
            this.comboBoxVisibleRangeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVisibleRangeType.FormattingEnabled = true;
            this.comboBoxVisibleRangeType.Location = new System.Drawing.Point(223, 159);
            this.comboBoxVisibleRangeType.Name = "comboBoxVisibleRangeType";
            this.comboBoxVisibleRangeType.Size = new System.Drawing.Size(181, 21);
            this.comboBoxVisibleRangeType.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(219, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Visible range visualization type";
            // 
            // checkBoxEnabledPlayback
            // 
            this.checkBoxEnabledPlayback.AutoSize = true;
            this.checkBoxEnabledPlayback.Location = new System.Drawing.Point(18, 88);
            this.checkBoxEnabledPlayback.Name = "checkBoxEnabledPlayback";
            this.checkBoxEnabledPlayback.Size = new System.Drawing.Size(222, 17);
            this.checkBoxEnabledPlayback.TabIndex = 17;
            this.checkBoxEnabledPlayback.Text = "Scroll and resize enabled during playback";
            this.checkBoxEnabledPlayback.UseVisualStyleBackColor = true;
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.FormattingEnabled = true;
            this.comboBoxType.Location = new System.Drawing.Point(19, 159);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(181, 21);
            this.comboBoxType.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 143);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(76, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Scrollbars type";
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Location = new System.Drawing.Point(157, 114);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(43, 20);
            this.textBoxHeight.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 117);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Scrollbars height in pixels";
            // 
            // checkBoxScrollbarTop
            // 
            this.checkBoxScrollbarTop.AutoSize = true;
            this.checkBoxScrollbarTop.Location = new System.Drawing.Point(18, 28);
            this.checkBoxScrollbarTop.Name = "checkBoxScrollbarTop";
            this.checkBoxScrollbarTop.Size = new System.Drawing.Size(120, 17);
            this.checkBoxScrollbarTop.TabIndex = 2;
            this.checkBoxScrollbarTop.Text = "Display scrollbar top";
            this.checkBoxScrollbarTop.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(335, 327);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 25);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(223, 327);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(94, 25);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxWaveRanges);
            this.groupBox2.Controls.Add(this.checkBoxHorizontalLines);
            this.groupBox2.Controls.Add(this.checkBoxVerticalLines);
            this.groupBox2.Location = new System.Drawing.Point(12, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(207, 177);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Graphic items on scrollbar waveform";
            // 
            // checkBoxWaveRanges
            // 
            this.checkBoxWaveRanges.AutoSize = true;
            this.checkBoxWaveRanges.Location = new System.Drawing.Point(18, 87);
            this.checkBoxWaveRanges.Name = "checkBoxWaveRanges";
            this.checkBoxWaveRanges.Size = new System.Drawing.Size(90, 17);
            this.checkBoxWaveRanges.TabIndex = 2;
            this.checkBoxWaveRanges.Text = "Wave ranges";
            this.checkBoxWaveRanges.UseVisualStyleBackColor = true;
            // 
            // checkBoxHorizontalLines
            // 
            this.checkBoxHorizontalLines.AutoSize = true;
            this.checkBoxHorizontalLines.Location = new System.Drawing.Point(18, 62);
            this.checkBoxHorizontalLines.Name = "checkBoxHorizontalLines";
            this.checkBoxHorizontalLines.Size = new System.Drawing.Size(97, 17);
            this.checkBoxHorizontalLines.TabIndex = 1;
            this.checkBoxHorizontalLines.Text = "Horizontal lines";
            this.checkBoxHorizontalLines.UseVisualStyleBackColor = true;
            // 
            // checkBoxVerticalLines
            // 
            this.checkBoxVerticalLines.AutoSize = true;
            this.checkBoxVerticalLines.Location = new System.Drawing.Point(18, 37);
            this.checkBoxVerticalLines.Name = "checkBoxVerticalLines";
            this.checkBoxVerticalLines.Size = new System.Drawing.Size(85, 17);
            this.checkBoxVerticalLines.TabIndex = 0;
            this.checkBoxVerticalLines.Text = "Vertical lines";
            this.checkBoxVerticalLines.UseVisualStyleBackColor = true;
            // 
            // checkBoxTranspGlassInvert
            // 
            this.checkBoxTranspGlassInvert.AutoSize = true;
            this.checkBoxTranspGlassInvert.Location = new System.Drawing.Point(18, 238);
            this.checkBoxTranspGlassInvert.Name = "checkBoxTranspGlassInvert";
            this.checkBoxTranspGlassInvert.Size = new System.Drawing.Size(186, 17);
            this.checkBoxTranspGlassInvert.TabIndex = 28;
            this.checkBoxTranspGlassInvert.Text = "Transparent glass invert 3D effect";
            this.checkBoxTranspGlassInvert.UseVisualStyleBackColor = true;
            // 
            // comboBoxTranspGlassType
            // 
            this.comboBoxTranspGlassType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTranspGlassType.FormattingEnabled = true;
            this.comboBoxTranspGlassType.Location = new System.Drawing.Point(19, 206);
            this.comboBoxTranspGlassType.Name = "comboBoxTranspGlassType";
            this.comboBoxTranspGlassType.Size = new System.Drawing.Size(181, 21);
            this.comboBoxTranspGlassType.TabIndex = 27;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 190);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(114, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Transparent glass type";
            // 
            // textBoxTranspGlass3DPos
            // 
            this.textBoxTranspGlass3DPos.Location = new System.Drawing.Point(361, 267);
            this.textBoxTranspGlass3DPos.Name = "textBoxTranspGlass3DPos";
            this.textBoxTranspGlass3DPos.Size = new System.Drawing.Size(43, 20);
            this.textBoxTranspGlass3DPos.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(207, 270);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(147, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "Transparent glass 3D position";
            // 
            // textBoxTranspGlassFactor
            // 
            this.textBoxTranspGlassFactor.Location = new System.Drawing.Point(361, 236);
            this.textBoxTranspGlassFactor.Name = "textBoxTranspGlassFactor";
            this.textBoxTranspGlassFactor.Size = new System.Drawing.Size(43, 20);
            this.textBoxTranspGlassFactor.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(207, 239);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Transparent glass factor";
            // 
            // FormScrollbarsSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 363);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Name = "FormScrollbarsSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Waveform analyzer scrollbars settings";
            this.Load += new System.EventHandler(this.FormScrollbarsSettings_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox checkBoxScrollbarBottom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Clicking this label or the other two color labels opens colorDialog1, and the label's
        /// BackColor holds the picked color.
        /// </summary>
        private System.Windows.Forms.Label labelScrollbarsThumb;
        private System.Windows.Forms.Label labelScrollbarsBackground;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBoxScrollbarTop;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TextBox textBoxHeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelScrollbarsVisibleRange;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBoxEnabledPlayback;
        private System.Windows.Forms.ComboBox comboBoxVisibleRangeType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxLinesWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxWaveRanges;
        private System.Windows.Forms.CheckBox checkBoxHorizontalLines;
        private System.Windows.Forms.CheckBox checkBoxVerticalLines;
        private System.Windows.Forms.CheckBox checkBoxTranspGlassInvert;
        private System.Windows.Forms.ComboBox comboBoxTranspGlassType;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxTranspGlass3DPos;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxTranspGlassFactor;
        private System.Windows.Forms.Label label3;

        #endregion
    }
}
