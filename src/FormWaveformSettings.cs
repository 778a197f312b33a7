/*
 * Edits the waveform analyzer's display settings through a dialog. On load it fills three
 * drop-down lists with fixed items and reads the current settings struct from audioAPI. It copies
 * that struct's colors, flags, list indices and numbers into the controls, and limits typing in
 * three text boxes to digits. Each color is held only in the BackColor of a small bordered label
 * until OK is pressed; clicking a label edits its color through the shared colorDialog1. OK
 * validates the numbers, writes a settings struct back through audioAPI and records the outcome in
 * m_bCancel, so audioAPI must be assigned before the form loads.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WaveformAnalyzerConfig
{
    /// <summary>
    /// ControlBox is set to false in InitializeComponent, so the title bar has no close box; after
    /// the dialog closes, callers read m_bCancel to learn whether OK or Cancel ended it.
    /// </summary>
    public class FormWaveformSettings : Form
    {
        public FormWaveformSettings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used in the Load handler together with GetWindowLong as a read-modify-write: read the
        /// window style, OR in ES_NUMBER, and write it back so the existing style bits are kept.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);

        [DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr window, int index);

        /// <summary>
        /// Index passed to GetWindowLong/SetWindowLong to select the window style value rather than
        /// another window attribute.
        /// </summary>
        private const int GWL_STYLE = -16;
        /// <summary>
        /// Edit-control style bit that limits typed characters to digits. It does not bound the
        /// value, so buttonOK_Click still range-checks each number; for example, 300 typed in the
        /// glass factor box is rejected there.
        /// </summary>
        private const int ES_NUMBER = 0x2000;

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.ColorDialog colorDialog1;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label labelWaveformBackground;
    private System.Windows.Forms.Label labelWaveformLinePeaks;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.ComboBox comboBoxStereoMode;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label labelSelWaveformLineCenter;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label labelSelWaveformLinePeaks;
    private System.Windows.Forms.Label labelSelWaveformBackground;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label labelWaveformLineCenter;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label labelTimeLines;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label labelVolumeLines;
    private System.Windows.Forms.CheckBox checkBoxUseHalfColor;
    private System.Windows.Forms.TextBox textBoxWaveIntensity;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.GroupBox groupBox3;
    private System.Windows.Forms.TextBox textBoxTranspGlassFactor;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.ComboBox comboBoxSelectionMode;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label labelTransparentGlass;
    private System.Windows.Forms.ComboBox comboBoxTranspGlassType;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.TextBox textBoxTranspGlass3DPos;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.CheckBox checkBoxTranspGlassInvert;
    private System.Windows.Forms.CheckBox checkBoxLinesOverWave;

    /// <summary>
    /// Lays out three group boxes (Colors, Visualization, Selections) plus OK and Cancel. Each
    /// color swatch is a 16x16 label at x=211 whose Click event goes to its own handler. The three
    /// combo boxes use DropDownList, so SelectedIndex always refers to a listed item and can be
    /// cast directly to an enum.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelWaveformBackground = new System.Windows.Forms.Label();
      this.labelWaveformLinePeaks = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label10 = new System.Windows.Forms.Label();
      this.labelTransparentGlass = new System.Windows.Forms.Label();
      this.checkBoxUseHalfColor = new System.Windows.Forms.CheckBox();
      this.label11 = new System.Windows.Forms.Label();
      this.labelTimeLines = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.labelVolumeLines = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.labelSelWaveformLineCenter = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.labelSelWaveformLinePeaks = new System.Windows.Forms.Label();
      this.labelSelWaveformBackground = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.labelWaveformLineCenter = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.colorDialog1 = new System.Windows.Forms.ColorDialog();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.textBoxWaveIntensity = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.comboBoxStereoMode = new System.Windows.Forms.ComboBox();
      this.label12 = new System.Windows.Forms.Label();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.checkBoxTranspGlassInvert = new System.Windows.Forms.CheckBox();
      this.comboBoxTranspGlassType = new System.Windows.Forms.ComboBox();
      this.label15 = new System.Windows.Forms.Label();
      this.textBoxTranspGlass3DPos = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.textBoxTranspGlassFactor = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.comboBoxSelectionMode = new System.Windows.Forms.ComboBox();
      this.label9 = new System.Windows.Forms.Label();
      this.checkBoxLinesOverWave = new System.Windows.Forms.CheckBox();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox3.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelWaveformBackground
      // 
      this.labelWaveformBackground.BackColor = System.Drawing.Color.White;
      this.labelWaveformBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelWaveformBackground.ForeColor = System.Drawing.Color.Black;
      this.labelWaveformBackground.Location = new System.Drawing.Point(211, 29);
      this.labelWaveformBackground.Name = "labelWaveformBackground";
      this.labelWaveformBackground.Size = new System.Drawing.Size(16, 16);
      this.labelWaveformBackground.TabIndex = 1;
      this.labelWaveformBackground.Click += new System.EventHandler(this.labelWaveformBackground_Click);
      // 
      // labelWaveformLinePeaks
      // 
      this.labelWaveformLinePeaks.BackColor = System.Drawing.Color.White;
      this.labelWaveformLinePeaks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelWaveformLinePeaks.ForeColor = System.Drawing.Color.Black;
      this.labelWaveformLinePeaks.Location = new System.Drawing.Point(211, 89);
      this.labelWaveformLinePeaks.Name = "labelWaveformLinePeaks";
      this.labelWaveformLinePeaks.Size = new System.Drawing.Size(16, 16);
      this.labelWaveformLinePeaks.TabIndex = 2;
      this.labelWaveformLinePeaks.Click += new System.EventHandler(this.labelWaveformLinePeaks_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.labelTransparentGlass);
      this.groupBox1.Controls.Add(this.checkBoxUseHalfColor);
      this.groupBox1.Controls.Add(this.label11);
      this.groupBox1.Controls.Add(this.labelTimeLines);
      this.groupBox1.Controls.Add(this.label14);
      this.groupBox1.Controls.Add(this.labelVolumeLines);
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.labelSelWaveformLineCenter);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Controls.Add(this.labelSelWaveformLinePeaks);
      this.groupBox1.Controls.Add(this.labelSelWaveformBackground);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.labelWaveformLineCenter);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.labelWaveformLinePeaks);
      this.groupBox1.Controls.Add(this.labelWaveformBackground);
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(260, 316);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Colors (click color rectangle to edit)";
      // 
      // label10
      // 
      this.label10.Location = new System.Drawing.Point(6, 117);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(194, 14);
      this.label10.TabIndex = 32;
      this.label10.Text = "Transparent glass";
      this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTransparentGlass
      // 
      this.labelTransparentGlass.BackColor = System.Drawing.Color.White;
      this.labelTransparentGlass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelTransparentGlass.ForeColor = System.Drawing.Color.Black;
      this.labelTransparentGlass.Location = new System.Drawing.Point(211, 117);
      this.labelTransparentGlass.Name = "labelTransparentGlass";
      this.labelTransparentGlass.Size = new System.Drawing.Size(16, 16);
      this.labelTransparentGlass.TabIndex = 31;
      this.labelTransparentGlass.Click += new System.EventHandler(this.labelTransparentGlass_Click);
      // 
      // checkBoxUseHalfColor
      // 
      this.checkBoxUseHalfColor.AutoSize = true;
      this.checkBoxUseHalfColor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.checkBoxUseHalfColor.Location = new System.Drawing.Point(89, 289);
      this.checkBoxUseHalfColor.Name = "checkBoxUseHalfColor";
      this.checkBoxUseHalfColor.Size = new System.Drawing.Size(138, 17);
      this.checkBoxUseHalfColor.TabIndex = 30;
      this.checkBoxUseHalfColor.Text = "Use half color for peaks";
      this.checkBoxUseHalfColor.UseVisualStyleBackColor = true;
      // 
      // label11
      // 
      this.label11.Location = new System.Drawing.Point(6, 263);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(194, 14);
      this.label11.TabIndex = 28;
      this.label11.Text = "Time lines";
      this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelTimeLines
      // 
      this.labelTimeLines.BackColor = System.Drawing.Color.White;
      this.labelTimeLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelTimeLines.ForeColor = System.Drawing.SystemColors.ControlText;
      this.labelTimeLines.Location = new System.Drawing.Point(211, 263);
      this.labelTimeLines.Name = "labelTimeLines";
      this.labelTimeLines.Size = new System.Drawing.Size(16, 16);
      this.labelTimeLines.TabIndex = 27;
      this.labelTimeLines.Click += new System.EventHandler(this.labelTimeLines_Click);
      // 
      // label14
      // 
      this.label14.Location = new System.Drawing.Point(6, 233);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(194, 14);
      this.label14.TabIndex = 26;
      this.label14.Text = "Volume level lines";
      this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelVolumeLines
      // 
      this.labelVolumeLines.BackColor = System.Drawing.Color.White;
      this.labelVolumeLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelVolumeLines.ForeColor = System.Drawing.Color.Black;
      this.labelVolumeLines.Location = new System.Drawing.Point(211, 233);
      this.labelVolumeLines.Name = "labelVolumeLines";
      this.labelVolumeLines.Size = new System.Drawing.Size(16, 16);
      this.labelVolumeLines.TabIndex = 25;
      this.labelVolumeLines.Click += new System.EventHandler(this.labelVolumeLines_Click);
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(6, 173);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(194, 14);
      this.label4.TabIndex = 24;
      this.label4.Text = "Selected waveform line center";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelSelWaveformLineCenter
      // 
      this.labelSelWaveformLineCenter.BackColor = System.Drawing.Color.White;
      this.labelSelWaveformLineCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelSelWaveformLineCenter.ForeColor = System.Drawing.SystemColors.ControlText;
      this.labelSelWaveformLineCenter.Location = new System.Drawing.Point(211, 173);
      this.labelSelWaveformLineCenter.Name = "labelSelWaveformLineCenter";
      this.labelSelWaveformLineCenter.Size = new System.Drawing.Size(16, 16);
      this.labelSelWaveformLineCenter.TabIndex = 23;
      this.labelSelWaveformLineCenter.Click += new System.EventHandler(this.labelSelWaveformLineCenter_Click);
      // 
      // label6
      // 
      this.label6.Location = new System.Drawing.Point(6, 203);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(194, 14);
      this.label6.TabIndex = 22;
      this.label6.Text = "Selected waveform line peaks";
      this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(6, 143);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(194, 14);
      this.label7.TabIndex = 21;
      this.label7.Text = "Selected waveform background";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelSelWaveformLinePeaks
      // 
      this.labelSelWaveformLinePeaks.BackColor = System.Drawing.Color.White;
      this.labelSelWaveformLinePeaks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelSelWaveformLinePeaks.ForeColor = System.Drawing.Color.Black;
      this.labelSelWaveformLinePeaks.Location = new System.Drawing.Point(211, 203);
      this.labelSelWaveformLinePeaks.Name = "labelSelWaveformLinePeaks";
      this.labelSelWaveformLinePeaks.Size = new System.Drawing.Size(16, 16);
      this.labelSelWaveformLinePeaks.TabIndex = 20;
      this.labelSelWaveformLinePeaks.Click += new System.EventHandler(this.labelSelWaveformLinePeaks_Click);
      // 
      // labelSelWaveformBackground
      // 
      this.labelSelWaveformBackground.BackColor = System.Drawing.Color.White;
      this.labelSelWaveformBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelSelWaveformBackground.ForeColor = System.Drawing.Color.Black;
      this.labelSelWaveformBackground.Location = new System.Drawing.Point(211, 143);
      this.labelSelWaveformBackground.Name = "labelSelWaveformBackground";
      this.labelSelWaveformBackground.Size = new System.Drawing.Size(16, 16);
      this.labelSelWaveformBackground.TabIndex = 19;
      this.labelSelWaveformBackground.Click += new System.EventHandler(this.labelSelWaveformBackground_Click);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(6, 59);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(194, 14);
      this.label1.TabIndex = 18;
      this.label1.Text = "Waveform line center";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelWaveformLineCenter
      // 
      this.labelWaveformLineCenter.BackColor = System.Drawing.Color.White;
      this.labelWaveformLineCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.labelWaveformLineCenter.ForeColor = System.Drawing.SystemColors.ControlText;
      this.labelWaveformLineCenter.Location = new System.Drawing.Point(211, 59);
      this.labelWaveformLineCenter.Name = "labelWaveformLineCenter";
      this.labelWaveformLineCenter.Size = new System.Drawing.Size(16, 16);
      this.labelWaveformLineCenter.TabIndex = 17;
      this.labelWaveformLineCenter.Click += new System.EventHandler(this.labelWaveformLineCenter_Click);
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(6, 89);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(194, 14);
      this.label3.TabIndex = 11;
      this.label3.Text = "Waveform line peaks";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(6, 29);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(194, 14);
      this.label2.TabIndex = 10;
      this.label2.Text = "Waveform background";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.checkBoxLinesOverWave);
      this.groupBox2.Controls.Add(this.textBoxWaveIntensity);
      this.groupBox2.Controls.Add(this.label5);
      this.groupBox2.Controls.Add(this.comboBoxStereoMode);
      this.groupBox2.Controls.Add(this.label12);
      this.groupBox2.Location = new System.Drawing.Point(278, 12);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(360, 115);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Visualization";
      // 
      // textBoxWaveIntensity
      // 
      this.textBoxWaveIntensity.Location = new System.Drawing.Point(220, 69);
      this.textBoxWaveIntensity.Name = "textBoxWaveIntensity";
      this.textBoxWaveIntensity.Size = new System.Drawing.Size(43, 20);
      this.textBoxWaveIntensity.TabIndex = 12;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(17, 72);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(146, 13);
      this.label5.TabIndex = 11;
      this.label5.Text = "Waveform line intensity factor";
      // 
      // comboBoxStereoMode
      // 
      this.comboBoxStereoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxStereoMode.FormattingEnabled = true;
      this.comboBoxStereoMode.Location = new System.Drawing.Point(20, 40);
      this.comboBoxStereoMode.Name = "comboBoxStereoMode";
      this.comboBoxStereoMode.Size = new System.Drawing.Size(243, 21);
      this.comboBoxStereoMode.TabIndex = 7;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(17, 24);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(127, 13);
      this.label12.TabIndex = 3;
      this.label12.Text = "Stereo visualization mode";
      // 
      // buttonOK
      // 
      this.buttonOK.Location = new System.Drawing.Point(225, 358);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(94, 25);
      this.buttonOK.TabIndex = 3;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point(337, 358);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(94, 25);
      this.buttonCancel.TabIndex = 4;
      this.buttonCancel.Text = "Cancel";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.checkBoxTranspGlassInvert);
      this.groupBox3.Controls.Add(this.comboBoxTranspGlassType);
      this.groupBox3.Controls.Add(this.label15);
      this.groupBox3.Controls.Add(this.textBoxTranspGlass3DPos);
      this.groupBox3.Controls.Add(this.label13);
      this.groupBox3.Controls.Add(this.textBoxTranspGlassFactor);
      this.groupBox3.Controls.Add(this.label8);
      this.groupBox3.Controls.Add(this.comboBoxSelectionMode);
      this.groupBox3.Controls.Add(this.label9);
      this.groupBox3.Location = new System.Drawing.Point(278, 133);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(360, 195);
      this.groupBox3.TabIndex = 5;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Selections";
      // 
      // checkBoxTranspGlassInvert
      // 
      this.checkBoxTranspGlassInvert.AutoSize = true;
      this.checkBoxTranspGlassInvert.Location = new System.Drawing.Point(21, 171);
      this.checkBoxTranspGlassInvert.Name = "checkBoxTranspGlassInvert";
      this.checkBoxTranspGlassInvert.Size = new System.Drawing.Size(186, 17);
      this.checkBoxTranspGlassInvert.TabIndex = 17;
      this.checkBoxTranspGlassInvert.Text = "Transparent glass invert 3D effect";
      this.checkBoxTranspGlassInvert.UseVisualStyleBackColor = true;
      // 
      // comboBoxTranspGlassType
      // 
      this.comboBoxTranspGlassType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxTranspGlassType.FormattingEnabled = true;
      this.comboBoxTranspGlassType.Location = new System.Drawing.Point(20, 84);
      this.comboBoxTranspGlassType.Name = "comboBoxTranspGlassType";
      this.comboBoxTranspGlassType.Size = new System.Drawing.Size(243, 21);
      this.comboBoxTranspGlassType.TabIndex = 16;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(17, 68);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(114, 13);
      this.label15.TabIndex = 15;
      this.label15.Text = "Transparent glass type";
      // 
      // textBoxTranspGlass3DPos
      // 
      this.textBoxTranspGlass3DPos.Location = new System.Drawing.Point(220, 140);
      this.textBoxTranspGlass3DPos.Name = "textBoxTranspGlass3DPos";
      this.textBoxTranspGlass3DPos.Size = new System.Drawing.Size(43, 20);
      this.textBoxTranspGlass3DPos.TabIndex = 14;
      // 
      // label13
      // 
      this.label13.AutoSize = true;
      this.label13.Location = new System.Drawing.Point(17, 144);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(147, 13);
      this.label13.TabIndex = 13;
      this.label13.Text = "Transparent glass 3D position";
      // 
      // textBoxTranspGlassFactor
      // 
      this.textBoxTranspGlassFactor.Location = new System.Drawing.Point(220, 114);
      this.textBoxTranspGlassFactor.Name = "textBoxTranspGlassFactor";
      this.textBoxTranspGlassFactor.Size = new System.Drawing.Size(43, 20);
      this.textBoxTranspGlassFactor.TabIndex = 12;
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(17, 117);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(121, 13);
      this.label8.TabIndex = 11;
      this.label8.Text = "Transparent glass factor";
      // 
      // comboBoxSelectionMode
      // 
      this.comboBoxSelectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSelectionMode.FormattingEnabled = true;
      this.comboBoxSelectionMode.Location = new System.Drawing.Point(20, 39);
      this.comboBoxSelectionMode.Name = "comboBoxSelectionMode";
      this.comboBoxSelectionMode.Size = new System.Drawing.Size(243, 21);
      this.comboBoxSelectionMode.TabIndex = 7;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(17, 23);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(80, 13);
      this.label9.TabIndex = 3;
      this.label9.Text = "Selection mode";
      // 
      // checkBoxLinesOverWave
      // 
      this.checkBoxLinesOverWave.AutoSize = true;
      this.checkBoxLinesOverWave.Location = new System.Drawing.Point(20, 92);
      this.checkBoxLinesOverWave.Name = "checkBoxLinesOverWave";
      this.checkBoxLinesOverWave.Size = new System.Drawing.Size(258, 17);
      this.checkBoxLinesOverWave.TabIndex = 18;
      this.checkBoxLinesOverWave.Text = "Volume level and time lines drawn over waveform";
      this.checkBoxLinesOverWave.UseVisualStyleBackColor = true;
      // 
      // FormWaveformSettings
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(650, 408);
      this.ControlBox = false;
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Name = "FormWaveformSettings";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Waveform analyzer waveform settings";
      this.Load += new System.EventHandler(this.FormWaveformSettings_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.ResumeLayout(false);

    }

        /// <summary>
        /// The order in which items are added defines the mapping between each list position and
        /// its enum value. Load casts enum values to SelectedIndex and OK casts them back, so the
        /// item order here must match the enum numbering.
        /// </summary>
        private void FormWaveformSettings_Load(object sender, EventArgs e)
        {
            comboBoxStereoMode.Items.Add("Both channels");
            comboBoxStereoMode.Items.Add("Left channel");
            comboBoxStereoMode.Items.Add("Right channel");
            comboBoxStereoMode.Items.Add("Mixed channels");

            comboBoxSelectionMode.Items.Add("Invert colors");
            comboBoxSelectionMode.Items.Add("Transparent glass");
            comboBoxSelectionMode.Items.Add("Custom colors");

            comboBoxTranspGlassType.Items.Add("Flat");
            comboBoxTranspGlassType.Items.Add("3D Vertical");
            comboBoxTranspGlassType.Items.Add("3D Horizontal");

            // The struct is filled in place by SettingsWaveGet through the ref parameter.
            AudioSoundRecorderApi.WANALYZER_WAVEFORM_SETTINGS settings = new AudioSoundRecorderApi.WANALYZER_WAVEFORM_SETTINGS();
            audioAPI.DisplayWaveformAnalyzer.SettingsWaveGet(ref settings);

            labelWaveformBackground.BackColor = settings.colorWaveBackground;
            labelWaveformLineCenter.BackColor = settings.colorWaveLineCenter;
            labelWaveformLinePeaks.BackColor = settings.colorWaveLinePeak;

            labelSelWaveformBackground.BackColor = settings.colorWaveSelBackground;
            labelSelWaveformLineCenter.BackColor = settings.colorWaveLineSelCenter;
            labelSelWaveformLinePeaks.BackColor = settings.colorWaveLineSelPeak;

            labelVolumeLines.BackColor = settings.colorVolumeLevelLine;
            labelTimeLines.BackColor = settings.colorTimeLine;

            checkBoxUseHalfColor.Checked = settings.bUseHalfColorsForPeaks;
            checkBoxTranspGlassInvert.Checked = settings.bTransparentGlassInvert3D;

            checkBoxLinesOverWave.Checked = settings.bDrawLinesOverWave;

            // Each enum value becomes a list position, for example "Mixed channels" at index 3.
            // ComboBox.SelectedIndex throws ArgumentOutOfRangeException for any value beyond the
            // last item other than -1, so the enums must stay within these lists.
            comboBoxStereoMode.SelectedIndex = (int)settings.nStereoVisualizationMode;
            comboBoxSelectionMode.SelectedIndex = (int)settings.nSelectionMode;
            comboBoxTranspGlassType.SelectedIndex = (int)settings.nTransparentGlassType;

            // These Int16 values are shown as plain decimal text; buttonOK_Click parses them back
            // from the same boxes.
            textBoxWaveIntensity.Text = settings.nWaveLineIntensityFactor.ToString();
            textBoxTranspGlass3DPos.Text = settings.nTransparentGlassPos3D.ToString();
            
            labelTransparentGlass.BackColor = settings.colorTransparentGlass;
            textBoxTranspGlassFactor.Text = settings.nTransparentGlassFactor.ToString();

            // Reading Handle returns the native edit control's window, which must exist for the
            // style change to apply.
            int style = GetWindowLong(textBoxWaveIntensity.Handle, GWL_STYLE);
            SetWindowLong(textBoxWaveIntensity.Handle, GWL_STYLE, style | ES_NUMBER);
            style = GetWindowLong(textBoxTranspGlassFactor.Handle, GWL_STYLE);
            SetWindowLong(textBoxTranspGlassFactor.Handle, GWL_STYLE, style | ES_NUMBER);
            style = GetWindowLong(textBoxTranspGlass3DPos.Handle, GWL_STYLE);
            SetWindowLong(textBoxTranspGlass3DPos.Handle, GWL_STYLE, style | ES_NUMBER);

        }
        /// <summary>
        /// Must be set by the caller before the form is shown, because both Load and OK dereference
        /// it without a check.
        /// </summary>
        internal AudioSoundRecorderApi.AudioSoundRecorderApiObj audioAPI;
        /// <summary>
        /// Stays at its default of false until a button handler sets it.
        /// </summary>
        public bool m_bCancel;

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Int16 nVal;
            // TryParse into Int16 rejects empty text, non-numbers and anything above 32767. The
            // range check then limits the value to 0–100, so "150" parses but fails. On failure
            // the box is focused and its text selected, a message appears, and the method returns
            // without saving or closing.
            if (!Int16.TryParse(textBoxWaveIntensity.Text, out nVal) || nVal < 0 || nVal > 100)
            {
                textBoxWaveIntensity.Focus();
                textBoxWaveIntensity.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number between 0 and 100");
                return;
            }
            // Same check for the glass factor, whose range is 0–255.
            if (!Int16.TryParse(textBoxTranspGlassFactor.Text, out nVal) || nVal < 0 || nVal > 255)
            {
                textBoxTranspGlassFactor.Focus();
                textBoxTranspGlassFactor.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number between 0 and 255");
                return;
            }
            // Same 0–255 check for the glass 3D position.
            if (!Int16.TryParse(textBoxTranspGlass3DPos.Text, out nVal) || nVal < 0 || nVal > 255)
            {
                textBoxTranspGlass3DPos.Focus();
                textBoxTranspGlass3DPos.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number between 0 and 255");
                return;
            }

            // The current settings are read again before being edited, so any struct field not
            // assigned below is written back with the value it already has.
            AudioSoundRecorderApi.WANALYZER_WAVEFORM_SETTINGS settings = new AudioSoundRecorderApi.WANALYZER_WAVEFORM_SETTINGS();
            audioAPI.DisplayWaveformAnalyzer.SettingsWaveGet(ref settings);

            settings.colorWaveBackground = labelWaveformBackground.BackColor;
            settings.colorWaveLineCenter = labelWaveformLineCenter.BackColor;
            settings.colorWaveLinePeak = labelWaveformLinePeaks.BackColor;

            settings.colorWaveSelBackground = labelSelWaveformBackground.BackColor;
            settings.colorWaveLineSelCenter = labelSelWaveformLineCenter.BackColor;
            settings.colorWaveLineSelPeak = labelSelWaveformLinePeaks.BackColor;

            settings.colorVolumeLevelLine = labelVolumeLines.BackColor;
            settings.colorTimeLine = labelTimeLines.BackColor;

            settings.bUseHalfColorsForPeaks = checkBoxUseHalfColor.Checked;

            settings.bDrawLinesOverWave = checkBoxLinesOverWave.Checked;

            settings.nStereoVisualizationMode = (AudioSoundRecorderApi.enumWaveformStereoModes)comboBoxStereoMode.SelectedIndex;
            settings.nSelectionMode = (AudioSoundRecorderApi.enumWaveformSelectionMode)comboBoxSelectionMode.SelectedIndex;
            // Convert.ToInt16 cannot fail here, because the same text already passed
            // Int16.TryParse and the range check above.
            settings.nWaveLineIntensityFactor = Convert.ToInt16(textBoxWaveIntensity.Text);

            settings.colorTransparentGlass = labelTransparentGlass.BackColor;
            settings.nTransparentGlassFactor = Convert.ToInt16(textBoxTranspGlassFactor.Text);
            settings.nTransparentGlassType = (AudioSoundRecorderApi.enumTranspGlassType)comboBoxTranspGlassType.SelectedIndex;
            settings.nTransparentGlassPos3D = Convert.ToInt16(textBoxTranspGlass3DPos.Text);
            settings.bTransparentGlassInvert3D = checkBoxTranspGlassInvert.Checked;
            
            // Only this call applies the edits; until now every change lived in the controls
            // alone.
            audioAPI.DisplayWaveformAnalyzer.SettingsWaveSet(settings);

            // Set before Close so the caller sees success once the dialog is gone.
            m_bCancel = false;

            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written back, so the settings read in Load remain in effect and any
            // swatch or text edits are discarded with the form.
            m_bCancel = true;
            Close();
        }

        private void labelWaveformLine_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelWaveformLineCenter.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelWaveformLineCenter.BackColor = colorDialog1.Color;
        }
        /// <summary>
        /// Every swatch handler follows this pattern. It seeds colorDialog1 with the swatch's
        /// current color so the dialog opens on it, and replaces the swatch color only when the
        /// dialog returns OK; Cancel leaves the swatch unchanged.
        /// </summary>
        private void labelWaveformBackground_Click(object sender, EventArgs e)
        {

            colorDialog1.Color = labelWaveformBackground.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelWaveformBackground.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The chosen color is saved later as colorWaveLineCenter.
        /// </summary>
        private void labelWaveformLineCenter_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelWaveformLineCenter.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelWaveformLineCenter.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The chosen color is saved later as colorWaveLinePeak.
        /// </summary>
        private void labelWaveformLinePeaks_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelWaveformLinePeaks.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelWaveformLinePeaks.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The chosen color is saved later as colorWaveSelBackground.
        /// </summary>
        private void labelSelWaveformBackground_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelSelWaveformBackground.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelSelWaveformBackground.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The chosen color is saved later as colorWaveLineSelCenter.
        /// </summary>
        private void labelSelWaveformLineCenter_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelSelWaveformLineCenter.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelSelWaveformLineCenter.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The chosen color is saved later as colorWaveLineSelPeak.
        /// </summary>
        private void labelSelWaveformLinePeaks_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelSelWaveformLinePeaks.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelSelWaveformLinePeaks.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The chosen color is saved later as colorVolumeLevelLine.
        /// </summary>
        private void labelVolumeLines_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelVolumeLines.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelVolumeLines.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The chosen color is saved later as colorTimeLine.
        /// </summary>
        private void labelTimeLines_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelTimeLines.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelTimeLines.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// The chosen color is saved later as colorTransparentGlass, alongside the glass factor,
        /// type, 3D position and invert flag from the Selections group.
        /// </summary>
        private void labelTransparentGlass_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = labelTransparentGlass.BackColor;
            DialogResult dr = colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;

            labelTransparentGlass.BackColor = colorDialog1.Color;
        }
    }
}
