/*
 * Shows the waveform analyzer's general display settings in a modal-style form and writes the
 * edited values back through audioAPI. The caller must assign audioAPI before the form loads,
 * because the Load handler reads the current settings from it at once. Load fills each combo box
 * in the order of the API's enum values, so a list index and the enum value convert directly. OK
 * validates the text boxes, re-reads the settings, overwrites them from the controls and stores
 * them, then records m_bChangedRes and m_bCancel for the caller. Cancel only sets m_bCancel, and
 * the two colour swatches are edited through one shared colour dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WaveformAnalyzerConfig
{
	public class FormGeneralSettings : System.Windows.Forms.Form
	{
		/// <summary>
		/// Settings source and target; it is dereferenced in Load and on OK, so a null value throws
		/// NullReferenceException there.
		/// </summary>
		internal AudioSoundRecorderApi.AudioSoundRecorderApiObj audioAPI;

		/// <summary>
		/// Used together with GetWindowLong to read an edit control's window style, OR in one bit
		/// and write it back.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr window, int index, int value);

		[DllImport("user32.dll")]
		public static extern int GetWindowLong(IntPtr window, int index);

		/// <summary>
		/// Resolution enum value as loaded (100-based), kept so OK can tell whether the user picked
		/// a different one.
		/// </summary>
		public int m_nOriginalResolution;
		/// <summary>
		/// Written only by the OK handler: true when the stored resolution differs from the one
		/// loaded.
		/// </summary>
		public bool m_bChangedRes;
		/// <summary>
		/// The caller reads this after the form closes: true after Cancel, false after OK.
		/// </summary>
		public bool m_bCancel;

        /// <summary>
        /// Win32 index for the window style in GetWindowLong/SetWindowLong; ES_NUMBER is the edit
        /// style that lets only digit keys be typed.
        /// </summary>
        private const int GWL_STYLE = (-16);
        private const int ES_NUMBER = 0x2000;

		public FormGeneralSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Items must be added before the settings are applied, because setting SelectedIndex on an
		/// empty list throws ArgumentOutOfRangeException.
		/// </summary>
		private void FormGeneralSettings_Load(object sender, System.EventArgs e)
		{

			// Fill the combo boxes
			comboBoxResolution.Items.Add("Minimum");
			// Resolution items sit at index = enum value − 100, e.g. "Middle" at index 3 stands
			// for 103, so this order must match the enum.
			comboBoxResolution.Items.Add("Very low");
			comboBoxResolution.Items.Add("Low");
			comboBoxResolution.Items.Add("Middle");
			comboBoxResolution.Items.Add("High");
			comboBoxResolution.Items.Add("Very high");
			comboBoxResolution.Items.Add("Maximum");

			// Dash style index casts straight to enumWaveformLineDashStyles; the default of 0 is
			// replaced by the loaded value further down.
			comboBoxPositionLineDashStyle.Items.Add("Solid");
			comboBoxPositionLineDashStyle.Items.Add("Dashed");
			comboBoxPositionLineDashStyle.Items.Add("Dotted");
			comboBoxPositionLineDashStyle.Items.Add("Dash-Dot");
			comboBoxPositionLineDashStyle.Items.Add("Dash-Dot-Dot");
			comboBoxPositionLineDashStyle.SelectedIndex = 0;

			// The same seven cap names, in the same order, serve the high and low caps of both
			// lines and are cast to enumLineCaps.
			comboBoxPositionLineHighCap.Items.Add("Square");
			comboBoxPositionLineHighCap.Items.Add("Round");
			comboBoxPositionLineHighCap.Items.Add("Triangle");
			comboBoxPositionLineHighCap.Items.Add("Square anchor");
			comboBoxPositionLineHighCap.Items.Add("Round anchor");
			comboBoxPositionLineHighCap.Items.Add("Diamond anchor");
			comboBoxPositionLineHighCap.Items.Add("Arrow anchor");

			comboBoxPositionLineLowCap.Items.Add("Square");
			comboBoxPositionLineLowCap.Items.Add("Round");
			comboBoxPositionLineLowCap.Items.Add("Triangle");
			comboBoxPositionLineLowCap.Items.Add("Square anchor");
			comboBoxPositionLineLowCap.Items.Add("Round anchor");
			comboBoxPositionLineLowCap.Items.Add("Diamond anchor");
			comboBoxPositionLineLowCap.Items.Add("Arrow anchor");

			// Only three dash cap entries exist, so a stored enumLineDashCaps value above 2 cannot
			// be selected.
			comboBoxPositionLineDashCap.Items.Add("Flat");
			comboBoxPositionLineDashCap.Items.Add("Round");
			comboBoxPositionLineDashCap.Items.Add("Triangle");

			comboBoxPlaybackLineDashStyle.Items.Add("Solid");
			comboBoxPlaybackLineDashStyle.Items.Add("Dashed");
			comboBoxPlaybackLineDashStyle.Items.Add("Dotted");
			comboBoxPlaybackLineDashStyle.Items.Add("Dash-Dot");
			comboBoxPlaybackLineDashStyle.Items.Add("Dash-Dot-Dot");
			comboBoxPlaybackLineDashStyle.SelectedIndex = 0;

			comboBoxPlaybackLineHighCap.Items.Add("Square");
			comboBoxPlaybackLineHighCap.Items.Add("Round");
			comboBoxPlaybackLineHighCap.Items.Add("Triangle");
			comboBoxPlaybackLineHighCap.Items.Add("Square anchor");
			comboBoxPlaybackLineHighCap.Items.Add("Round anchor");
			comboBoxPlaybackLineHighCap.Items.Add("Diamond anchor");
			comboBoxPlaybackLineHighCap.Items.Add("Arrow anchor");

			comboBoxPlaybackLineLowCap.Items.Add("Square");
			comboBoxPlaybackLineLowCap.Items.Add("Round");
			comboBoxPlaybackLineLowCap.Items.Add("Triangle");
			comboBoxPlaybackLineLowCap.Items.Add("Square anchor");
			comboBoxPlaybackLineLowCap.Items.Add("Round anchor");
			comboBoxPlaybackLineLowCap.Items.Add("Diamond anchor");
			comboBoxPlaybackLineLowCap.Items.Add("Arrow anchor");

			comboBoxPlaybackLineDashCap.Items.Add("Flat");
			comboBoxPlaybackLineDashCap.Items.Add("Round");
			comboBoxPlaybackLineDashCap.Items.Add("Triangle");

			// Load actual settings
			AudioSoundRecorderApi.WANALYZER_GENERAL_SETTINGS generalSettings = new AudioSoundRecorderApi.WANALYZER_GENERAL_SETTINGS();
			// The struct is filled by reference from the analyzer; every control below is set from
			// it.
			audioAPI.DisplayWaveformAnalyzer.SettingsGeneralGet(ref generalSettings);

			checkBoxAppearance3d.Checked = generalSettings.bAppearance3d;

			m_nOriginalResolution = (int)generalSettings.nResolution;
			// Reverses the 100 offset: a stored 104 selects index 4, "High"; a value outside
			// 100–106 makes SelectedIndex throw.
			comboBoxResolution.SelectedIndex = m_nOriginalResolution - 100;

            textBoxZoom.Text = Convert.ToString(generalSettings.fHorizontalZoomFactor);

			textBoxPosLineWidth.Text = Convert.ToString(generalSettings.nPositionLineWidth);
			textBoxPosLineTransp.Text = Convert.ToString(generalSettings.nPositionLineTranspFactor);
			comboBoxPositionLineDashStyle.SelectedIndex = (int)generalSettings.nPositionLineDashStyle;
			// The label's background colour is the only place the chosen colour is held until OK
			// copies it into the settings.
			labelPositionLine.BackColor = generalSettings.colorPositionLine;

			checkBoxPlaybackLine.Checked = generalSettings.bPlaybackLineVisible;
			textBoxPlayLineWidth.Text = Convert.ToString(generalSettings.nPlaybackLineWidth);
			textBoxPlayLineTransp.Text = Convert.ToString(generalSettings.nPlaybackLineTranspFactor);
			comboBoxPlaybackLineDashStyle.SelectedIndex = (int)generalSettings.nPlaybackLineDashStyle;
			labelPlaybackLine.BackColor = generalSettings.colorPlaybackLine;

			// Cap enum values are used as list indices unchanged, relying on the item order set
			// above.
			comboBoxPositionLineHighCap.SelectedIndex = (int)generalSettings.nPositionLineHighCap;
			comboBoxPositionLineLowCap.SelectedIndex = (int)generalSettings.nPositionLineLowCap;
			comboBoxPositionLineDashCap.SelectedIndex = (int)generalSettings.nPositionLineDashCap;

			comboBoxPlaybackLineHighCap.SelectedIndex = (int)generalSettings.nPlaybackLineHighCap;
			comboBoxPlaybackLineLowCap.SelectedIndex = (int)generalSettings.nPlaybackLineLowCap;
			comboBoxPlaybackLineDashCap.SelectedIndex = (int)generalSettings.nPlaybackLineDashCap;

			checkBoxVerticalLinesOnRulers.Checked = generalSettings.bVerticalLinesOnTimeRuler;
			checkBoxAutoRefresh.Checked = generalSettings.bAutoRefresh;

            // Set the zoom and width text boxes to accept numbers only
            int style = GetWindowLong(textBoxZoom.Handle, GWL_STYLE);
            // Reading Handle creates the native edit control if it does not exist yet, so the
            // style can be changed here; the two transparency boxes are not given ES_NUMBER and
            // rely on the parse check on OK.
            SetWindowLong(textBoxZoom.Handle, GWL_STYLE, style | ES_NUMBER);
            style = GetWindowLong(textBoxPosLineWidth.Handle, GWL_STYLE);
            SetWindowLong(textBoxPosLineWidth.Handle, GWL_STYLE, style | ES_NUMBER);
            style = GetWindowLong(textBoxPlayLineWidth.Handle, GWL_STYLE);
            SetWindowLong(textBoxPlayLineWidth.Handle, GWL_STYLE, style | ES_NUMBER);
		}

		/// <summary>
		/// Validation runs before anything is written, so a rejected value leaves the analyzer's
		/// settings untouched and the form open.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Receives the parsed zoom; only the range check uses it, since the value is converted
			// again below.
			short nZoomFactor;
			// Zoom factors below 1, and text that is no Int16 (empty, letters, above 32767), are
			// rejected, and focus goes back to the box with its text selected for re-entry.
			if (!Int16.TryParse(textBoxZoom.Text, out nZoomFactor) || nZoomFactor < 1) {
				textBoxZoom.Focus();
				textBoxZoom.SelectAll();
				MessageBox.Show("The specified zoom factor is not within the supported range. Please, enter a number higher than 1");
				return;
			}
			// The width and transparency boxes are only converted below, so text that is no Int16
			// is refused here first.
			foreach (TextBox textBox in new TextBox[] { textBoxPosLineWidth, textBoxPosLineTransp, textBoxPlayLineWidth, textBoxPlayLineTransp }) {
				if (!Int16.TryParse(textBox.Text, out _)) {
					textBox.Focus();
					textBox.SelectAll();
					MessageBox.Show("The specified value is not a number. Please, enter a number");
					return;
				}
			}

			// Starting from the current settings means any struct fields this form never sets are
			// written back with their present values.
			AudioSoundRecorderApi.WANALYZER_GENERAL_SETTINGS generalSettings = new AudioSoundRecorderApi.WANALYZER_GENERAL_SETTINGS();

			audioAPI.DisplayWaveformAnalyzer.SettingsGeneralGet(ref generalSettings);

			generalSettings.bAppearance3d = checkBoxAppearance3d.Checked;
			// Adds the 100 offset back: "Maximum" at index 6 is stored as 106.
			generalSettings.nResolution = (AudioSoundRecorderApi.enumAnalyzerResolutions)(comboBoxResolution.SelectedIndex + 100);
			// Cannot throw here because the same text already passed Int16.TryParse with a value
			// of at least 1; the short widens to the float field.
			generalSettings.fHorizontalZoomFactor = Convert.ToInt16(textBoxZoom.Text);

			// These conversions accept exactly what the loop above accepted, so any Int16,
			// including negatives typed into the transparency boxes, passes through.
			generalSettings.nPositionLineWidth = Convert.ToInt16(textBoxPosLineWidth.Text);
			generalSettings.nPositionLineTranspFactor = Convert.ToInt16(textBoxPosLineTransp.Text);
			generalSettings.nPositionLineDashStyle = (AudioSoundRecorderApi.enumWaveformLineDashStyles)comboBoxPositionLineDashStyle.SelectedIndex;
			generalSettings.colorPositionLine = labelPositionLine.BackColor;

			generalSettings.bPlaybackLineVisible = checkBoxPlaybackLine.Checked;
			generalSettings.nPlaybackLineWidth = Convert.ToInt16(textBoxPlayLineWidth.Text);
			generalSettings.nPlaybackLineTranspFactor = Convert.ToInt16(textBoxPlayLineTransp.Text);
			generalSettings.nPlaybackLineDashStyle = (AudioSoundRecorderApi.enumWaveformLineDashStyles)comboBoxPlaybackLineDashStyle.SelectedIndex;
			generalSettings.colorPlaybackLine = labelPlaybackLine.BackColor;

			generalSettings.nPositionLineHighCap = (AudioSoundRecorderApi.enumLineCaps)comboBoxPositionLineHighCap.SelectedIndex;
			generalSettings.nPositionLineLowCap = (AudioSoundRecorderApi.enumLineCaps)comboBoxPositionLineLowCap.SelectedIndex;
			generalSettings.nPositionLineDashCap = (AudioSoundRecorderApi.enumLineDashCaps)comboBoxPositionLineDashCap.SelectedIndex;

			generalSettings.nPlaybackLineHighCap = (AudioSoundRecorderApi.enumLineCaps)comboBoxPlaybackLineHighCap.SelectedIndex;
			generalSettings.nPlaybackLineLowCap = (AudioSoundRecorderApi.enumLineCaps)comboBoxPlaybackLineLowCap.SelectedIndex;
			generalSettings.nPlaybackLineDashCap = (AudioSoundRecorderApi.enumLineDashCaps)comboBoxPlaybackLineDashCap.SelectedIndex;

			generalSettings.bVerticalLinesOnTimeRuler = checkBoxVerticalLinesOnRulers.Checked;
			generalSettings.bAutoRefresh = checkBoxAutoRefresh.Checked;

			// The settings are stored before the flags are set, so the caller sees m_bChangedRes
			// only after the change has been applied.
			audioAPI.DisplayWaveformAnalyzer.SettingsGeneralSet(generalSettings);
			// Example: loaded 103, user picks "High", stored 104, so the flag becomes true;
			// re-picking "Middle" leaves it false.
			if (m_nOriginalResolution != (int)generalSettings.nResolution)
				m_bChangedRes = true;
			else
				m_bChangedRes = false;

			m_bCancel = false;
			
			// Closes without setting DialogResult; the caller learns the outcome from m_bCancel.
			Close();
		}

		/// <summary>
		/// Nothing is sent to audioAPI, so edits made in the controls, swatch colours included, are
		/// discarded.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			m_bCancel = true;
			Close();
		}

		/// <summary>
		/// The dialog opens on the swatch's current colour; if the user cancels, the swatch keeps
		/// its colour, and a new colour only reaches the analyzer when OK is pressed.
		/// </summary>
		private void labelPositionLine_Click(object sender, System.EventArgs e)
		{
			colorDialog1.Color = labelPositionLine.BackColor;
			DialogResult dlgRes = colorDialog1.ShowDialog();
			if (dlgRes != DialogResult.OK)
				return;

			labelPositionLine.BackColor = colorDialog1.Color;
		}

		/// <summary>
		/// Same steps as the position swatch, sharing colorDialog1, so the dialog's colour is reset
		/// from this swatch before it is shown.
		/// </summary>
		private void labelPlaybackLine_Click(object sender, System.EventArgs e)
		{
			colorDialog1.Color = labelPlaybackLine.BackColor;
			DialogResult dlgRes = colorDialog1.ShowDialog();
			if (dlgRes != DialogResult.OK)
				return;

			labelPlaybackLine.BackColor = colorDialog1.Color;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent here never assigns components, so it stays null and only
			// base.Dispose runs.
			if (disposing && components!=null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxVerticalLinesOnRulers = new System.Windows.Forms.CheckBox();
            this.textBoxZoom = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.comboBoxResolution = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBoxAppearance3d = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelPlaybackLine = new System.Windows.Forms.Label();
            this.labelPositionLine = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxPosLineTransp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxPositionLineDashCap = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxPositionLineLowCap = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxPositionLineHighCap = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxPosLineWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxPositionLineDashStyle = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxPlayLineTransp = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxPlaybackLineDashCap = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxPlaybackLineLowCap = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxPlaybackLineHighCap = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBoxPlaybackLine = new System.Windows.Forms.CheckBox();
            this.textBoxPlayLineWidth = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxPlaybackLineDashStyle = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBoxAutoRefresh = new System.Windows.Forms.CheckBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(332, 327);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 25);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(220, 327);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(94, 25);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxAutoRefresh);
            this.groupBox2.Controls.Add(this.checkBoxVerticalLinesOnRulers);
            this.groupBox2.Controls.Add(this.textBoxZoom);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.comboBoxResolution);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.checkBoxAppearance3d);
            this.groupBox2.Location = new System.Drawing.Point(225, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(410, 112);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Visualization";
            // 
            // checkBoxVerticalLinesOnRulers
            // 
            this.checkBoxVerticalLinesOnRulers.AutoSize = true;
            this.checkBoxVerticalLinesOnRulers.Location = new System.Drawing.Point(19, 76);
            this.checkBoxVerticalLinesOnRulers.Name = "checkBoxVerticalLinesOnRulers";
            this.checkBoxVerticalLinesOnRulers.Size = new System.Drawing.Size(176, 17);
            this.checkBoxVerticalLinesOnRulers.TabIndex = 11;
            this.checkBoxVerticalLinesOnRulers.Text = "Vertical lines caps on time rulers";
            this.checkBoxVerticalLinesOnRulers.UseVisualStyleBackColor = true;
            // 
            // textBoxZoom
            // 
            this.textBoxZoom.Location = new System.Drawing.Point(345, 30);
            this.textBoxZoom.Name = "textBoxZoom";
            this.textBoxZoom.Size = new System.Drawing.Size(43, 20);
            this.textBoxZoom.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(227, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 13);
            this.label14.TabIndex = 9;
            this.label14.Text = "Horizontal zoom factor";
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolution.FormattingEnabled = true;
            this.comboBoxResolution.Location = new System.Drawing.Point(230, 75);
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.Size = new System.Drawing.Size(158, 21);
            this.comboBoxResolution.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(227, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "Resolution";
            // 
            // checkBoxAppearance3d
            // 
            this.checkBoxAppearance3d.AutoSize = true;
            this.checkBoxAppearance3d.Location = new System.Drawing.Point(19, 34);
            this.checkBoxAppearance3d.Name = "checkBoxAppearance3d";
            this.checkBoxAppearance3d.Size = new System.Drawing.Size(101, 17);
            this.checkBoxAppearance3d.TabIndex = 0;
            this.checkBoxAppearance3d.Text = "Appearance 3D";
            this.checkBoxAppearance3d.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelPlaybackLine);
            this.groupBox1.Controls.Add(this.labelPositionLine);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(207, 112);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Colors (click color rectangle to edit)";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(6, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 14);
            this.label4.TabIndex = 12;
            this.label4.Text = "Playback position line";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "Position selection line";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPlaybackLine
            // 
            this.labelPlaybackLine.BackColor = System.Drawing.Color.White;
            this.labelPlaybackLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPlaybackLine.ForeColor = System.Drawing.Color.Black;
            this.labelPlaybackLine.Location = new System.Drawing.Point(155, 64);
            this.labelPlaybackLine.Name = "labelPlaybackLine";
            this.labelPlaybackLine.Size = new System.Drawing.Size(16, 16);
            this.labelPlaybackLine.TabIndex = 3;
            this.labelPlaybackLine.Click += new System.EventHandler(this.labelPlaybackLine_Click);
            // 
            // labelPositionLine
            // 
            this.labelPositionLine.BackColor = System.Drawing.Color.White;
            this.labelPositionLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPositionLine.ForeColor = System.Drawing.Color.Black;
            this.labelPositionLine.Location = new System.Drawing.Point(155, 33);
            this.labelPositionLine.Name = "labelPositionLine";
            this.labelPositionLine.Size = new System.Drawing.Size(16, 16);
            this.labelPositionLine.TabIndex = 2;
            this.labelPositionLine.Click += new System.EventHandler(this.labelPositionLine_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxPosLineTransp);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.comboBoxPositionLineDashCap);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.comboBoxPositionLineLowCap);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.comboBoxPositionLineHighCap);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBoxPosLineWidth);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.comboBoxPositionLineDashStyle);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(14, 134);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(623, 77);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Selection position line";
            // 
            // textBoxPosLineTransp
            // 
            this.textBoxPosLineTransp.Location = new System.Drawing.Point(556, 47);
            this.textBoxPosLineTransp.Name = "textBoxPosLineTransp";
            this.textBoxPosLineTransp.Size = new System.Drawing.Size(43, 20);
            this.textBoxPosLineTransp.TabIndex = 32;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(456, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(94, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Transparent factor";
            // 
            // comboBoxPositionLineDashCap
            // 
            this.comboBoxPositionLineDashCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPositionLineDashCap.FormattingEnabled = true;
            this.comboBoxPositionLineDashCap.Location = new System.Drawing.Point(337, 42);
            this.comboBoxPositionLineDashCap.Name = "comboBoxPositionLineDashCap";
            this.comboBoxPositionLineDashCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPositionLineDashCap.TabIndex = 30;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(337, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 29;
            this.label8.Text = "Type of dash cap";
            // 
            // comboBoxPositionLineLowCap
            // 
            this.comboBoxPositionLineLowCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPositionLineLowCap.FormattingEnabled = true;
            this.comboBoxPositionLineLowCap.Location = new System.Drawing.Point(231, 42);
            this.comboBoxPositionLineLowCap.Name = "comboBoxPositionLineLowCap";
            this.comboBoxPositionLineLowCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPositionLineLowCap.TabIndex = 28;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(231, 26);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Type of low cap";
            // 
            // comboBoxPositionLineHighCap
            // 
            this.comboBoxPositionLineHighCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPositionLineHighCap.FormattingEnabled = true;
            this.comboBoxPositionLineHighCap.Location = new System.Drawing.Point(125, 42);
            this.comboBoxPositionLineHighCap.Name = "comboBoxPositionLineHighCap";
            this.comboBoxPositionLineHighCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPositionLineHighCap.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(125, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 24;
            this.label6.Text = "Type of high cap";
            // 
            // textBoxPosLineWidth
            // 
            this.textBoxPosLineWidth.Location = new System.Drawing.Point(556, 23);
            this.textBoxPosLineWidth.Name = "textBoxPosLineWidth";
            this.textBoxPosLineWidth.Size = new System.Drawing.Size(43, 20);
            this.textBoxPosLineWidth.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(515, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Width";
            // 
            // comboBoxPositionLineDashStyle
            // 
            this.comboBoxPositionLineDashStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPositionLineDashStyle.FormattingEnabled = true;
            this.comboBoxPositionLineDashStyle.Location = new System.Drawing.Point(19, 42);
            this.comboBoxPositionLineDashStyle.Name = "comboBoxPositionLineDashStyle";
            this.comboBoxPositionLineDashStyle.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPositionLineDashStyle.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 13);
            this.label11.TabIndex = 15;
            this.label11.Text = "Type of dash style";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxPlayLineTransp);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.comboBoxPlaybackLineDashCap);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.comboBoxPlaybackLineLowCap);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.comboBoxPlaybackLineHighCap);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.checkBoxPlaybackLine);
            this.groupBox4.Controls.Add(this.textBoxPlayLineWidth);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.comboBoxPlaybackLineDashStyle);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Location = new System.Drawing.Point(14, 226);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(623, 83);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Playback position line";
            // 
            // textBoxPlayLineTransp
            // 
            this.textBoxPlayLineTransp.Location = new System.Drawing.Point(556, 50);
            this.textBoxPlayLineTransp.Name = "textBoxPlayLineTransp";
            this.textBoxPlayLineTransp.Size = new System.Drawing.Size(43, 20);
            this.textBoxPlayLineTransp.TabIndex = 40;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(456, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 13);
            this.label16.TabIndex = 39;
            this.label16.Text = "Transparent factor";
            // 
            // comboBoxPlaybackLineDashCap
            // 
            this.comboBoxPlaybackLineDashCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlaybackLineDashCap.FormattingEnabled = true;
            this.comboBoxPlaybackLineDashCap.Location = new System.Drawing.Point(337, 43);
            this.comboBoxPlaybackLineDashCap.Name = "comboBoxPlaybackLineDashCap";
            this.comboBoxPlaybackLineDashCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPlaybackLineDashCap.TabIndex = 38;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(337, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = "Type of dash cap";
            // 
            // comboBoxPlaybackLineLowCap
            // 
            this.comboBoxPlaybackLineLowCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlaybackLineLowCap.FormattingEnabled = true;
            this.comboBoxPlaybackLineLowCap.Location = new System.Drawing.Point(231, 43);
            this.comboBoxPlaybackLineLowCap.Name = "comboBoxPlaybackLineLowCap";
            this.comboBoxPlaybackLineLowCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPlaybackLineLowCap.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(231, 27);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(83, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "Type of low cap";
            // 
            // comboBoxPlaybackLineHighCap
            // 
            this.comboBoxPlaybackLineHighCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlaybackLineHighCap.FormattingEnabled = true;
            this.comboBoxPlaybackLineHighCap.Location = new System.Drawing.Point(125, 43);
            this.comboBoxPlaybackLineHighCap.Name = "comboBoxPlaybackLineHighCap";
            this.comboBoxPlaybackLineHighCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPlaybackLineHighCap.TabIndex = 34;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(125, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 33;
            this.label12.Text = "Type of high cap";
            // 
            // checkBoxPlaybackLine
            // 
            this.checkBoxPlaybackLine.AutoSize = true;
            this.checkBoxPlaybackLine.Location = new System.Drawing.Point(117, 0);
            this.checkBoxPlaybackLine.Name = "checkBoxPlaybackLine";
            this.checkBoxPlaybackLine.Size = new System.Drawing.Size(56, 17);
            this.checkBoxPlaybackLine.TabIndex = 32;
            this.checkBoxPlaybackLine.Text = "Visible";
            this.checkBoxPlaybackLine.UseVisualStyleBackColor = true;
            // 
            // textBoxPlayLineWidth
            // 
            this.textBoxPlayLineWidth.Location = new System.Drawing.Point(556, 24);
            this.textBoxPlayLineWidth.Name = "textBoxPlayLineWidth";
            this.textBoxPlayLineWidth.Size = new System.Drawing.Size(43, 20);
            this.textBoxPlayLineWidth.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(515, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 30;
            this.label2.Text = "Width";
            // 
            // comboBoxPlaybackLineDashStyle
            // 
            this.comboBoxPlaybackLineDashStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlaybackLineDashStyle.FormattingEnabled = true;
            this.comboBoxPlaybackLineDashStyle.Location = new System.Drawing.Point(16, 43);
            this.comboBoxPlaybackLineDashStyle.Name = "comboBoxPlaybackLineDashStyle";
            this.comboBoxPlaybackLineDashStyle.Size = new System.Drawing.Size(100, 21);
            this.comboBoxPlaybackLineDashStyle.TabIndex = 29;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Type of dash style";
            // 
            // checkBoxAutoRefresh
            // 
            this.checkBoxAutoRefresh.AutoSize = true;
            this.checkBoxAutoRefresh.Location = new System.Drawing.Point(19, 55);
            this.checkBoxAutoRefresh.Name = "checkBoxAutoRefresh";
            this.checkBoxAutoRefresh.Size = new System.Drawing.Size(180, 17);
            this.checkBoxAutoRefresh.TabIndex = 13;
            this.checkBoxAutoRefresh.Text = "Automatic refresh during analysis";
            this.checkBoxAutoRefresh.UseVisualStyleBackColor = true;
            // 
            // FormGeneralSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 366);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormGeneralSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Waveform analyzer general settings";
            this.Load += new System.EventHandler(this.FormGeneralSettings_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox textBoxZoom;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboBoxResolution;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox checkBoxAppearance3d;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelPlaybackLine;
		private System.Windows.Forms.Label labelPositionLine;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox textBoxPosLineWidth;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxPositionLineDashStyle;
		private System.Windows.Forms.Label label11;
		/// <summary>
		/// Shared by both swatch click handlers; each handler sets its Color before calling
		/// ShowDialog.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ComboBox comboBoxPositionLineHighCap;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxPositionLineDashCap;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBoxPositionLineLowCap;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox checkBoxPlaybackLine;
		private System.Windows.Forms.TextBox textBoxPlayLineWidth;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBoxPlaybackLineDashStyle;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboBoxPlaybackLineDashCap;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxPlaybackLineLowCap;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox comboBoxPlaybackLineHighCap;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxPosLineTransp;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBoxPlayLineTransp;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.CheckBox checkBoxVerticalLinesOnRulers;
		private System.Windows.Forms.CheckBox checkBoxAutoRefresh;
	}
}
