/*
 * A settings dialog for a waveform scroller that is identified by the window handle
 * m_hWndWaveformScroller and driven through audioAPI. On Load it fills fixed combo-box lists and
 * reads the current settings struct and play-on-scroll state. It then shows them in the controls
 * and limits four text boxes to digit entry. OK validates the text fields, re-reads the settings,
 * overwrites them from the controls and writes them back before closing. Cancel only closes. The
 * five color labels act as swatches: their BackColor holds each chosen color until OK copies it
 * into the settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AudioSoundRecorderApi;

namespace WaveformAnalyzerConfig
{
    public class FormScrollerSettings : Form
    {
        #region Window style calls
        /// <summary>
        /// These two user32 calls read and rewrite an edit control's style bits so that ES_NUMBER
        /// can be OR-ed in. With that style set, the control accepts only digits when typed.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern int SetWindowLong(IntPtr window, int index, int value);
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        public static extern int GetWindowLong(IntPtr window, int index);
        private const int GWL_STYLE = (-16);
        private const int ES_NUMBER = (0x2000);
        #endregion

        /// <summary>
        /// The caller must assign both fields before the form is shown, because the Load handler
        /// calls into audioAPI with this handle.
        /// </summary>
        internal AudioSoundRecorderApiObj audioAPI;
        internal IntPtr m_hWndWaveformScroller;

        /// <summary>
        /// The caller reads this flag after the dialog closes. It is set to true by Cancel and to
        /// false only after OK succeeds; before either it keeps the bool default, false. ControlBox
        /// is turned off, so the title bar offers no close button.
        /// </summary>
        public bool m_bCancel;

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer container. InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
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

        /// <summary>
        /// Designer layout. It also wires Load, the OK and Cancel clicks, and the five color-swatch
        /// label clicks to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxUseHalfColor = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.labelBorder = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelWaveformLineCenter = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelWaveformLinePeaks = new System.Windows.Forms.Label();
            this.labelWaveformBackground = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelPlaybackLine = new System.Windows.Forms.Label();
            this.checkBoxAppearance3d = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxUpdateSpeed = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxWaveIntensity = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxStereoMode = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxWaveRanges = new System.Windows.Forms.CheckBox();
            this.checkBoxHorizontalLines = new System.Windows.Forms.CheckBox();
            this.checkBoxVerticalLines = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBoxSensitivity = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBoxEnablePlayOnScroll = new System.Windows.Forms.CheckBox();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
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
            this.groupBox4.Size = new System.Drawing.Size(739, 83);
            this.groupBox4.TabIndex = 16;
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
            this.label16.Size = new System.Drawing.Size(98, 13);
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
            this.checkBoxPlaybackLine.Size = new System.Drawing.Size(55, 17);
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
            this.label13.Size = new System.Drawing.Size(96, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Type of dash style";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(393, 327);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(94, 25);
            this.buttonCancel.TabIndex = 15;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(281, 327);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(94, 25);
            this.buttonOK.TabIndex = 14;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxUseHalfColor);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.labelBorder);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelWaveformLineCenter);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.labelWaveformLinePeaks);
            this.groupBox1.Controls.Add(this.labelWaveformBackground);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelPlaybackLine);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(193, 197);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Colors (click color rectangle to edit)";
            // 
            // checkBoxUseHalfColor
            // 
            this.checkBoxUseHalfColor.AutoSize = true;
            this.checkBoxUseHalfColor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxUseHalfColor.Location = new System.Drawing.Point(30, 170);
            this.checkBoxUseHalfColor.Name = "checkBoxUseHalfColor";
            this.checkBoxUseHalfColor.Size = new System.Drawing.Size(139, 17);
            this.checkBoxUseHalfColor.TabIndex = 31;
            this.checkBoxUseHalfColor.Text = "Use half color for peaks";
            this.checkBoxUseHalfColor.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 16);
            this.label7.TabIndex = 26;
            this.label7.Text = "Border";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBorder
            // 
            this.labelBorder.BackColor = System.Drawing.Color.White;
            this.labelBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelBorder.ForeColor = System.Drawing.Color.Black;
            this.labelBorder.Location = new System.Drawing.Point(153, 28);
            this.labelBorder.Name = "labelBorder";
            this.labelBorder.Size = new System.Drawing.Size(16, 16);
            this.labelBorder.TabIndex = 25;
            this.labelBorder.Click += new System.EventHandler(this.labelBorder_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(18, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 16);
            this.label1.TabIndex = 24;
            this.label1.Text = "Waveform line center";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelWaveformLineCenter
            // 
            this.labelWaveformLineCenter.BackColor = System.Drawing.Color.White;
            this.labelWaveformLineCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelWaveformLineCenter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelWaveformLineCenter.Location = new System.Drawing.Point(153, 112);
            this.labelWaveformLineCenter.Name = "labelWaveformLineCenter";
            this.labelWaveformLineCenter.Size = new System.Drawing.Size(16, 16);
            this.labelWaveformLineCenter.TabIndex = 23;
            this.labelWaveformLineCenter.Click += new System.EventHandler(this.labelWaveformLineCenter_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(124, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "Waveform line peaks";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 16);
            this.label6.TabIndex = 21;
            this.label6.Text = "Waveform background";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelWaveformLinePeaks
            // 
            this.labelWaveformLinePeaks.BackColor = System.Drawing.Color.White;
            this.labelWaveformLinePeaks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelWaveformLinePeaks.ForeColor = System.Drawing.Color.Black;
            this.labelWaveformLinePeaks.Location = new System.Drawing.Point(153, 140);
            this.labelWaveformLinePeaks.Name = "labelWaveformLinePeaks";
            this.labelWaveformLinePeaks.Size = new System.Drawing.Size(16, 16);
            this.labelWaveformLinePeaks.TabIndex = 20;
            this.labelWaveformLinePeaks.Click += new System.EventHandler(this.labelWaveformLinePeaks_Click);
            // 
            // labelWaveformBackground
            // 
            this.labelWaveformBackground.BackColor = System.Drawing.Color.White;
            this.labelWaveformBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelWaveformBackground.ForeColor = System.Drawing.Color.Black;
            this.labelWaveformBackground.Location = new System.Drawing.Point(153, 84);
            this.labelWaveformBackground.Name = "labelWaveformBackground";
            this.labelWaveformBackground.Size = new System.Drawing.Size(16, 16);
            this.labelWaveformBackground.TabIndex = 19;
            this.labelWaveformBackground.Click += new System.EventHandler(this.labelWaveformBackground_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(18, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(124, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "Playback position line";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPlaybackLine
            // 
            this.labelPlaybackLine.BackColor = System.Drawing.Color.White;
            this.labelPlaybackLine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelPlaybackLine.ForeColor = System.Drawing.Color.Black;
            this.labelPlaybackLine.Location = new System.Drawing.Point(153, 56);
            this.labelPlaybackLine.Name = "labelPlaybackLine";
            this.labelPlaybackLine.Size = new System.Drawing.Size(16, 16);
            this.labelPlaybackLine.TabIndex = 3;
            this.labelPlaybackLine.Click += new System.EventHandler(this.labelPlaybackLine_Click);
            // 
            // checkBoxAppearance3d
            // 
            this.checkBoxAppearance3d.AutoSize = true;
            this.checkBoxAppearance3d.Location = new System.Drawing.Point(19, 34);
            this.checkBoxAppearance3d.Name = "checkBoxAppearance3d";
            this.checkBoxAppearance3d.Size = new System.Drawing.Size(100, 17);
            this.checkBoxAppearance3d.TabIndex = 12;
            this.checkBoxAppearance3d.Text = "Appearance 3D";
            this.checkBoxAppearance3d.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxUpdateSpeed);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBoxWaveIntensity);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBoxStereoMode);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(211, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(278, 197);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Visualization";
            // 
            // comboBoxUpdateSpeed
            // 
            this.comboBoxUpdateSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUpdateSpeed.FormattingEnabled = true;
            this.comboBoxUpdateSpeed.Location = new System.Drawing.Point(20, 100);
            this.comboBoxUpdateSpeed.Name = "comboBoxUpdateSpeed";
            this.comboBoxUpdateSpeed.Size = new System.Drawing.Size(243, 21);
            this.comboBoxUpdateSpeed.TabIndex = 14;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 13);
            this.label11.TabIndex = 13;
            this.label11.Text = "Update speed";
            // 
            // textBoxWaveIntensity
            // 
            this.textBoxWaveIntensity.Location = new System.Drawing.Point(220, 140);
            this.textBoxWaveIntensity.Name = "textBoxWaveIntensity";
            this.textBoxWaveIntensity.Size = new System.Drawing.Size(43, 20);
            this.textBoxWaveIntensity.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 143);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(152, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "Waveform line intensity factor";
            // 
            // comboBoxStereoMode
            // 
            this.comboBoxStereoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStereoMode.FormattingEnabled = true;
            this.comboBoxStereoMode.Location = new System.Drawing.Point(20, 48);
            this.comboBoxStereoMode.Name = "comboBoxStereoMode";
            this.comboBoxStereoMode.Size = new System.Drawing.Size(243, 21);
            this.comboBoxStereoMode.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 32);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Stereo visualization mode";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxWaveRanges);
            this.groupBox3.Controls.Add(this.checkBoxHorizontalLines);
            this.groupBox3.Controls.Add(this.checkBoxVerticalLines);
            this.groupBox3.Location = new System.Drawing.Point(495, 15);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(142, 106);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Graphic items on scroller";
            // 
            // checkBoxWaveRanges
            // 
            this.checkBoxWaveRanges.AutoSize = true;
            this.checkBoxWaveRanges.Location = new System.Drawing.Point(18, 82);
            this.checkBoxWaveRanges.Name = "checkBoxWaveRanges";
            this.checkBoxWaveRanges.Size = new System.Drawing.Size(90, 17);
            this.checkBoxWaveRanges.TabIndex = 2;
            this.checkBoxWaveRanges.Text = "Wave ranges";
            this.checkBoxWaveRanges.UseVisualStyleBackColor = true;
            // 
            // checkBoxHorizontalLines
            // 
            this.checkBoxHorizontalLines.AutoSize = true;
            this.checkBoxHorizontalLines.Location = new System.Drawing.Point(18, 54);
            this.checkBoxHorizontalLines.Name = "checkBoxHorizontalLines";
            this.checkBoxHorizontalLines.Size = new System.Drawing.Size(98, 17);
            this.checkBoxHorizontalLines.TabIndex = 1;
            this.checkBoxHorizontalLines.Text = "Horizontal lines";
            this.checkBoxHorizontalLines.UseVisualStyleBackColor = true;
            // 
            // checkBoxVerticalLines
            // 
            this.checkBoxVerticalLines.AutoSize = true;
            this.checkBoxVerticalLines.Location = new System.Drawing.Point(18, 24);
            this.checkBoxVerticalLines.Name = "checkBoxVerticalLines";
            this.checkBoxVerticalLines.Size = new System.Drawing.Size(85, 17);
            this.checkBoxVerticalLines.TabIndex = 0;
            this.checkBoxVerticalLines.Text = "Vertical lines";
            this.checkBoxVerticalLines.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBoxSensitivity);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.checkBoxEnablePlayOnScroll);
            this.groupBox5.Location = new System.Drawing.Point(495, 128);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(258, 81);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Playback during manual scrolling";
            // 
            // textBoxSensitivity
            // 
            this.textBoxSensitivity.Location = new System.Drawing.Point(183, 46);
            this.textBoxSensitivity.Name = "textBoxSensitivity";
            this.textBoxSensitivity.Size = new System.Drawing.Size(64, 20);
            this.textBoxSensitivity.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(19, 48);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(149, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Scroll sensitivity (percentage)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxEnablePlayOnScroll
            // 
            this.checkBoxEnablePlayOnScroll.AutoSize = true;
            this.checkBoxEnablePlayOnScroll.Location = new System.Drawing.Point(20, 20);
            this.checkBoxEnablePlayOnScroll.Name = "checkBoxEnablePlayOnScroll";
            this.checkBoxEnablePlayOnScroll.Size = new System.Drawing.Size(214, 17);
            this.checkBoxEnablePlayOnScroll.TabIndex = 0;
            this.checkBoxEnablePlayOnScroll.Text = "Enable playback during manual scrolling";
            this.checkBoxEnablePlayOnScroll.UseVisualStyleBackColor = true;
            // 
            // FormScrollerSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 368);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkBoxAppearance3d);
            this.Name = "FormScrollerSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Waveform scroller settings";
            this.Load += new System.EventHandler(this.FormScrollerSettings_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private GroupBox groupBox4;
        private TextBox textBoxPlayLineTransp;
        private Label label16;
        private ComboBox comboBoxPlaybackLineDashCap;
        private Label label5;
        private ComboBox comboBoxPlaybackLineLowCap;
        private Label label9;
        private ComboBox comboBoxPlaybackLineHighCap;
        private Label label12;
        private CheckBox checkBoxPlaybackLine;
        private TextBox textBoxPlayLineWidth;
        private Label label2;
        private ComboBox comboBoxPlaybackLineDashStyle;
        private Label label13;
        private Button buttonCancel;
        private Button buttonOK;
        private GroupBox groupBox1;
        private Label label4;
        private Label labelPlaybackLine;
        private CheckBox checkBoxAppearance3d;
        private Label label7;
        private Label labelBorder;
        private Label label1;
        private Label labelWaveformLineCenter;
        private Label label3;
        private Label label6;
        private Label labelWaveformLinePeaks;
        private Label labelWaveformBackground;
        private GroupBox groupBox2;
        private TextBox textBoxWaveIntensity;
        private Label label8;
        private ComboBox comboBoxStereoMode;
        private Label label10;
        private ComboBox comboBoxUpdateSpeed;
        private Label label11;
        private GroupBox groupBox3;
        private CheckBox checkBoxWaveRanges;
        private CheckBox checkBoxHorizontalLines;
        private CheckBox checkBoxVerticalLines;
        private ColorDialog colorDialog1;
        private CheckBox checkBoxUseHalfColor;
        private GroupBox groupBox5;
        private CheckBox checkBoxEnablePlayOnScroll;
        private TextBox textBoxSensitivity;
        private Label label14;

        /// <summary>
        /// Only builds the controls; nothing is read from the scroller until Load fires.
        /// </summary>
        public FormScrollerSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Combo-box positions double as enum values: a SelectedIndex is cast straight to or from
        /// the settings enums. So each list's Add order must match its enum's numeric order; for
        /// example "Both channels" at index 0 is stereo-mode value 0. Items must exist before
        /// SelectedIndex is assigned, otherwise the assignment is out of range.
        /// </summary>
        private void FormScrollerSettings_Load(object sender, EventArgs e)
        {
            this.comboBoxStereoMode.Items.Add("Both channels");
            this.comboBoxStereoMode.Items.Add("Left channel");
            this.comboBoxStereoMode.Items.Add("Right channel");
            this.comboBoxStereoMode.Items.Add("Mixed channels");
            this.comboBoxUpdateSpeed.Items.Add("15 milliseconds");
            this.comboBoxUpdateSpeed.Items.Add("30 milliseconds");
            this.comboBoxUpdateSpeed.Items.Add("45 milliseconds");
            this.comboBoxUpdateSpeed.Items.Add("60 milliseconds");
            this.comboBoxUpdateSpeed.Items.Add("75 milliseconds");
            this.comboBoxUpdateSpeed.Items.Add("90 milliseconds");
            this.comboBoxUpdateSpeed.Items.Add("105 milliseconds");
            this.comboBoxPlaybackLineDashStyle.Items.Add("Solid");
            this.comboBoxPlaybackLineDashStyle.Items.Add("Dashed");
            this.comboBoxPlaybackLineDashStyle.Items.Add("Dotted");
            this.comboBoxPlaybackLineDashStyle.Items.Add("Dash-Dot");
            this.comboBoxPlaybackLineDashStyle.Items.Add("Dash-Dot-Dot");
            // This default is replaced at the dash-style assignment further down, once the stored
            // settings are read.
            this.comboBoxPlaybackLineDashStyle.SelectedIndex = 0;
            this.comboBoxPlaybackLineHighCap.Items.Add("Flat");
            this.comboBoxPlaybackLineHighCap.Items.Add("Square");
            this.comboBoxPlaybackLineHighCap.Items.Add("Round");
            this.comboBoxPlaybackLineHighCap.Items.Add("Triangle");
            this.comboBoxPlaybackLineHighCap.Items.Add("No anchor");
            this.comboBoxPlaybackLineHighCap.Items.Add("Square anchor");
            this.comboBoxPlaybackLineHighCap.Items.Add("Round anchor");
            this.comboBoxPlaybackLineHighCap.Items.Add("Diamond anchor");
            this.comboBoxPlaybackLineHighCap.Items.Add("Arrow anchor");
            this.comboBoxPlaybackLineLowCap.Items.Add("Flat");
            this.comboBoxPlaybackLineLowCap.Items.Add("Square");
            this.comboBoxPlaybackLineLowCap.Items.Add("Round");
            this.comboBoxPlaybackLineLowCap.Items.Add("Triangle");
            this.comboBoxPlaybackLineLowCap.Items.Add("No anchor");
            this.comboBoxPlaybackLineLowCap.Items.Add("Square anchor");
            this.comboBoxPlaybackLineLowCap.Items.Add("Round anchor");
            this.comboBoxPlaybackLineLowCap.Items.Add("Diamond anchor");
            this.comboBoxPlaybackLineLowCap.Items.Add("Arrow anchor");
            this.comboBoxPlaybackLineDashCap.Items.Add("Flat");
            this.comboBoxPlaybackLineDashCap.Items.Add("Round");
            this.comboBoxPlaybackLineDashCap.Items.Add("Triangle");
            // SettingsGet fills the struct in place through the ref parameter.
            WSCROLLER_SETTINGS oSettings = new WSCROLLER_SETTINGS();
            audioAPI.DisplayWaveformScroller.SettingsGet(m_hWndWaveformScroller, ref oSettings);

            this.checkBoxAppearance3d.Checked = oSettings.bAppearance3d;
            this.checkBoxUseHalfColor.Checked = oSettings.bUseHalfColorsForPeaks;
            this.labelBorder.BackColor = oSettings.colorBorder;
            this.labelPlaybackLine.BackColor = oSettings.colorPositionLine;
            this.labelWaveformBackground.BackColor = oSettings.colorWaveBackground;
            this.labelWaveformLineCenter.BackColor = oSettings.colorWaveLineCenter;
            this.labelWaveformLinePeaks.BackColor = oSettings.colorWaveLinePeak;
            this.checkBoxPlaybackLine.Checked = oSettings.bPositionLineShow;
            this.textBoxPlayLineWidth.Text = oSettings.nPositionLineWidth.ToString();
            this.textBoxPlayLineTransp.Text = oSettings.nPositionLineTranspFactor.ToString();
            // Each stored enum value must lie within its list's item count. The dash-cap list has
            // three entries, and the high and low cap lists have nine.
            this.comboBoxPlaybackLineDashStyle.SelectedIndex = (int)oSettings.nPositionLineDashStyle;
            this.comboBoxPlaybackLineHighCap.SelectedIndex = (int)oSettings.nPositionLineHighCap;
            this.comboBoxPlaybackLineLowCap.SelectedIndex = (int)oSettings.nPositionLineLowCap;
            this.comboBoxPlaybackLineDashCap.SelectedIndex = (int)oSettings.nPositionLineDashCap;
            this.comboBoxStereoMode.SelectedIndex = (int)oSettings.nStereoVisualizationMode;
            this.comboBoxUpdateSpeed.SelectedIndex = (int)oSettings.nUpdateSpeed;
            this.textBoxWaveIntensity.Text = oSettings.nWaveLineIntensityFactor.ToString();

            // These lines only ever set boxes to checked. They rely on the designer leaving all
            // three unchecked, so a cleared bit simply leaves its box unchecked.
            if((oSettings.nGraphicItemsMask & enumGraphicItemMaskValues.WSC_MASK_GRAPHIC_ITEM_VERTICALLINES)!=0)
                this.checkBoxVerticalLines.Checked = true;
            if ((oSettings.nGraphicItemsMask & enumGraphicItemMaskValues.WSC_MASK_GRAPHIC_ITEM_HORIZONTALLINES) != 0)
                this.checkBoxHorizontalLines.Checked = true;
            if ((oSettings.nGraphicItemsMask & enumGraphicItemMaskValues.WSC_MASK_GRAPHIC_ITEM_WAVERANGES) != 0)
                this.checkBoxWaveRanges.Checked = true;

            // play on scroll
            int nScrollSensitivityPercentage = 100;
            // The 100 and false are only initial values; PlaybackOnScrollInfoGet overwrites both
            // through ref.
            bool bEnablePlayOnScroll = false;
            audioAPI.DisplayWaveformScroller.PlaybackOnScrollInfoGet(m_hWndWaveformScroller, ref bEnablePlayOnScroll, ref nScrollSensitivityPercentage);
            this.textBoxSensitivity.Text = nScrollSensitivityPercentage.ToString();
            this.checkBoxEnablePlayOnScroll.Checked = bEnablePlayOnScroll;

            // Reading Handle forces the native edit control to exist, so the style change applies
            // before the form is displayed.
            int style = GetWindowLong(textBoxPlayLineWidth.Handle, GWL_STYLE);
            SetWindowLong(textBoxPlayLineWidth.Handle, GWL_STYLE, style | ES_NUMBER);

            style = GetWindowLong(textBoxWaveIntensity.Handle, GWL_STYLE);
            SetWindowLong(textBoxWaveIntensity.Handle, GWL_STYLE, style | ES_NUMBER);

            style = GetWindowLong(textBoxPlayLineTransp.Handle, GWL_STYLE);
            SetWindowLong(textBoxPlayLineTransp.Handle, GWL_STYLE, style | ES_NUMBER);
            
            style = GetWindowLong(textBoxSensitivity.Handle, GWL_STYLE);
            SetWindowLong(textBoxSensitivity.Handle, GWL_STYLE, style | ES_NUMBER);
        }

        /// <summary>
        /// Checks run in a fixed order: intensity 0–100, transparency 0–255, width at least 1,
        /// sensitivity at least 10. The first failure focuses and selects the offending box, shows
        /// a message, and returns without writing anything or closing. Int16.TryParse also rejects
        /// anything above 32767, so, for example, a width of 40000 fails the width check.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // This one variable is reused for the three Int16 checks; only pass or fail matters
            // here, and the values are parsed again below.
            Int16 nValue;
            if (!Int16.TryParse(textBoxWaveIntensity.Text, out nValue) || nValue < 0 || nValue > 100)
            {
                this.textBoxWaveIntensity.Focus();
                this.textBoxWaveIntensity.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number between 0 and 100");
                return;
            }
            if (!Int16.TryParse(textBoxPlayLineTransp.Text, out nValue) || nValue < 0 || nValue > 255)
            {
                this.textBoxPlayLineTransp.Focus();
                this.textBoxPlayLineTransp.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number between 0 and 255");
                return;
            }
            if (!Int16.TryParse(textBoxPlayLineWidth.Text, out nValue) || nValue < 1)
            {
                this.textBoxPlayLineWidth.Focus();
                this.textBoxPlayLineWidth.SelectAll();
                MessageBox.Show("The specified value is not within the supported range. Please, enter a number higher than 0");
                return;
            }
            Int32 nVal;
            // Sensitivity is parsed as Int32 with no upper bound. A value of 9 is rejected, and 10
            // or more is accepted.
            if (!Int32.TryParse(textBoxSensitivity.Text, out nVal) || nVal<10)
            {
                this.textBoxSensitivity.Focus();
                this.textBoxSensitivity.SelectAll();
                MessageBox.Show("Please, enter a value higher than 10");
                return;
            }

            // Re-reading the current settings first means any struct fields this dialog does not
            // edit keep their present values when SettingsSet writes the whole struct back.
            WSCROLLER_SETTINGS oSettings = new WSCROLLER_SETTINGS();
            audioAPI.DisplayWaveformScroller.SettingsGet(m_hWndWaveformScroller, ref oSettings);
            oSettings.bUseHalfColorsForPeaks = checkBoxUseHalfColor.Checked;
            oSettings.bAppearance3d = checkBoxAppearance3d.Checked;
            oSettings.colorBorder = labelBorder.BackColor;
            oSettings.colorPositionLine = labelPlaybackLine.BackColor;
            oSettings.colorWaveBackground = labelWaveformBackground.BackColor;
            oSettings.colorWaveLineCenter = labelWaveformLineCenter.BackColor;
            oSettings.colorWaveLinePeak = labelWaveformLinePeaks.BackColor;
            oSettings.bPositionLineShow = checkBoxPlaybackLine.Checked;
            // The validation above already proved these strings parse, so these conversions do not
            // throw here.
            oSettings.nPositionLineWidth = Convert.ToInt16(textBoxPlayLineWidth.Text);
            oSettings.nPositionLineTranspFactor = Convert.ToInt16(textBoxPlayLineTransp.Text);
            // Reverse of the Load mapping: the list position becomes the enum value.
            oSettings.nPositionLineDashStyle = (enumWaveformLineDashStyles)this.comboBoxPlaybackLineDashStyle.SelectedIndex;
            oSettings.nPositionLineHighCap = (enumLineCaps)this.comboBoxPlaybackLineHighCap.SelectedIndex;
            oSettings.nPositionLineLowCap = (enumLineCaps)this.comboBoxPlaybackLineLowCap.SelectedIndex;
            oSettings.nPositionLineDashCap = (enumLineDashCaps)this.comboBoxPlaybackLineDashCap.SelectedIndex;
            oSettings.nStereoVisualizationMode = (enumWaveformStereoModes)this.comboBoxStereoMode.SelectedIndex;
            oSettings.nUpdateSpeed = (enumWaveScrollerAutoUpdate)this.comboBoxUpdateSpeed.SelectedIndex;
            oSettings.nWaveLineIntensityFactor = Convert.ToInt16(textBoxWaveIntensity.Text);
            // The mask is cleared and then rebuilt from the three boxes, so unchecking a box
            // removes its bit. If it were not cleared, an earlier bit would survive.
            oSettings.nGraphicItemsMask = 0;
            if(this.checkBoxVerticalLines.Checked)
                oSettings.nGraphicItemsMask |= enumGraphicItemMaskValues.WSC_MASK_GRAPHIC_ITEM_VERTICALLINES;
            if (this.checkBoxHorizontalLines.Checked)
                oSettings.nGraphicItemsMask |= enumGraphicItemMaskValues.WSC_MASK_GRAPHIC_ITEM_HORIZONTALLINES;
            if (this.checkBoxWaveRanges.Checked)
                oSettings.nGraphicItemsMask |= enumGraphicItemMaskValues.WSC_MASK_GRAPHIC_ITEM_WAVERANGES;

            // The full settings struct is written first. The play-on-scroll state is applied
            // separately, by its own call below.
            audioAPI.DisplayWaveformScroller.SettingsSet(m_hWndWaveformScroller, oSettings);

            // play on scroll
            nVal = Convert.ToInt32(textBoxSensitivity.Text);
            // Passes the enable flag together with the sensitivity percentage validated above.
            audioAPI.DisplayWaveformScroller.PlaybackOnScrollEnable(m_hWndWaveformScroller, this.checkBoxEnablePlayOnScroll.Checked, nVal);

            // Only reached after every check passed and both writes ran.
            m_bCancel = false;
            Close();
        }

        /// <summary>
        /// Nothing is written to the scroller, so any swatch colors or field edits made in the
        /// dialog are discarded.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            m_bCancel = true;
            Close();
        }

        /// <summary>
        /// The shared colorDialog1 is seeded with the swatch's current color. Only an OK result
        /// replaces the swatch; cancelling the picker leaves it unchanged.
        /// </summary>
        private void labelBorder_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.labelBorder.BackColor;
            DialogResult dr = this.colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            this.labelBorder.BackColor = this.colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern as the border swatch, for the playback-position line color.
        /// </summary>
        private void labelPlaybackLine_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.labelPlaybackLine.BackColor;
            DialogResult dr = this.colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            this.labelPlaybackLine.BackColor = this.colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the waveform background color.
        /// </summary>
        private void labelWaveformBackground_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.labelWaveformBackground.BackColor;
            DialogResult dr = this.colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            this.labelWaveformBackground.BackColor = this.colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the waveform center-line color.
        /// </summary>
        private void labelWaveformLineCenter_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.labelWaveformLineCenter.BackColor;
            DialogResult dr = this.colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            this.labelWaveformLineCenter.BackColor = this.colorDialog1.Color;
        }

        /// <summary>
        /// Same pattern, for the waveform peak color.
        /// </summary>
        private void labelWaveformLinePeaks_Click(object sender, EventArgs e)
        {
            this.colorDialog1.Color = this.labelWaveformLinePeaks.BackColor;
            DialogResult dr = this.colorDialog1.ShowDialog();
            if (dr != DialogResult.OK)
                return;
            this.labelWaveformLinePeaks.BackColor = this.colorDialog1.Color;
        }
    }
}
