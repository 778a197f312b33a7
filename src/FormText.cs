/*
 * Edits one buddy text item of the waveform analyzer through audioAPI, or adds it when the item
 * cannot be read. The caller must set audioAPI and m_nUniqueId before the form loads, because Load
 * uses both to query the item. A successful query fills the controls from the item's text, font
 * and parameters; otherwise the designer defaults stay. The font button and the two colour
 * swatches change only local state: m_fontText and the swatch BackColors. OK validates the two
 * numeric boxes, packs every control into a WANALYZER_BUDDY_TEXT and sends it with the text and
 * font before closing, while Cancel closes without sending anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioSoundRecorderApi;

namespace WaveformAnalyzerConfig
{
	public class FormText : Form
	{
		/// <summary>
		/// Set by the caller before showing the form; FormText_Load dereferences it with no null
		/// check.
		/// </summary>
		internal AudioSoundRecorderApiObj audioAPI = null;
		/// <summary>
		/// Arial 10 is kept only when the item lookup does not replace it; whatever this holds when
		/// OK is pressed is the font sent.
		/// </summary>
		public Font m_fontText = new Font("Arial", 10);
		/// <summary>
		/// The same id is used for the lookup in Load and for the write in OK, whether the dialog
		/// is adding or modifying.
		/// </summary>
		internal short m_nUniqueId = 0;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox checkBoxKeepVisible;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButtonRB;
		private System.Windows.Forms.RadioButton radioButtonCB;
		private System.Windows.Forms.RadioButton radioButtonLB;
		private System.Windows.Forms.RadioButton radioButtonRM;
		private System.Windows.Forms.RadioButton radioButtonCM;
		private System.Windows.Forms.RadioButton radioButtonLM;
		private System.Windows.Forms.RadioButton radioButtonRT;
		private System.Windows.Forms.RadioButton radioButtonCT;
		private System.Windows.Forms.RadioButton radioButtonLT;
		private System.Windows.Forms.TextBox textBoxTranspFactor;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.Button buttonChangeFont;
		private System.Windows.Forms.Label labelTicksSample;
		private System.Windows.Forms.TextBox textBoxBuddyText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelTextColor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label labelTextOutlineColor;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.TextBox textBoxOutlineWidth;
		private System.Windows.Forms.Label label4;

		// Set Window Style to make it numeric
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr window, int index, int value);

		/// <summary>
		/// Used as a read-modify-write pair on a window's style bits.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		public static extern int GetWindowLong(IntPtr window, int index);

		/// <summary>
		/// GWL_STYLE is the index of the style word, and ES_NUMBER is the edit style that lets only
		/// digits be typed.
		/// </summary>
		private const int GWL_STYLE = (-16);
		private const int ES_NUMBER = 0x2000;

		public FormText()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void FormText_Load(object sender, System.EventArgs e)
		{
			// Get scale information
			String strText = "";
			// Only ERR_NOERROR switches to modify mode; any other code leaves the form in add mode
			// with the designer defaults.
			AudioSoundRecorderApi.enumErrorCodes errCode = audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyTextGet(m_nUniqueId, ref strText, ref m_fontText);
			if (errCode == AudioSoundRecorderApi.enumErrorCodes.ERR_NOERROR)
			{
				// Modify a graphic item
				this.Text = "Modify the buddy text";
				AudioSoundRecorderApi.WANALYZER_BUDDY_TEXT buddyParams = new AudioSoundRecorderApi.WANALYZER_BUDDY_TEXT();
				// The result of this call is not checked, so on failure the fields below are taken
				// from a default-constructed struct.
				audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyTextParamsGet(m_nUniqueId, ref buddyParams);

				// Set the current values
				textBoxBuddyText.Text = strText;
				labelTextColor.BackColor = buddyParams.colorText;
				labelTextOutlineColor.BackColor = buddyParams.colorTextOutline;
				textBoxTranspFactor.Text = buddyParams.nTranspFactor.ToString();
				checkBoxKeepVisible.Checked = buddyParams.bKeepVisible;
				textBoxOutlineWidth.Text = buddyParams.nOutlineWidth.ToString();

				// Set alignment
				switch (buddyParams.nAlignment)
				{
					// Each alignment value checks one cell of the 3x3 grid; an unlisted value
					// leaves the designer default, left-top, checked.
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_TOP:
						radioButtonLT.Checked = true;
						break;
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_TOP:
						radioButtonCT.Checked = true;
						break;
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_TOP:
						radioButtonRT.Checked = true;
						break;
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_MIDDLE:
						radioButtonLM.Checked = true;
						break;
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_MIDDLE:
						radioButtonCM.Checked = true;
						break;
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_MIDDLE:
						radioButtonRM.Checked = true;
						break;
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_BOTTOM:
						radioButtonLB.Checked = true;
						break;
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_BOTTOM:
						radioButtonCB.Checked = true;
						break;
					case AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_BOTTOM:
						radioButtonRB.Checked = true;
						break;
					default:
						break;
				}
			}
			else
			{
				// Add a new graphic item
				this.Text = "Add a new buddy text";
			}
			// The sample shows the font that OK will send, the item's own or the default.
			labelTicksSample.Font = m_fontText;

			// Set text box as numeric
			int style = GetWindowLong(textBoxTranspFactor.Handle, GWL_STYLE);
			// OR keeps the box's existing style bits and only adds ES_NUMBER; reading Handle
			// forces the window to exist first.
			SetWindowLong(textBoxTranspFactor.Handle, GWL_STYLE, style | ES_NUMBER);

			style = GetWindowLong(textBoxOutlineWidth.Handle, GWL_STYLE);
			SetWindowLong(textBoxOutlineWidth.Handle, GWL_STYLE, style | ES_NUMBER);
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Check if outline width is ok
			short nValue;
			// The width must parse as a short and be at least 1. For example, "0" fails the range
			// test, and "" or "40000" fail TryParse, so the box is focused and selected for
			// retyping.
			if (!short.TryParse(textBoxOutlineWidth.Text, out nValue) || (nValue < 1))
			{
				textBoxOutlineWidth.Focus();
				textBoxOutlineWidth.SelectAll();
				MessageBox.Show("The specified outline width is not within the supported range. Please, enter a number higher than 0");
				return;
			}

			// Check if tranparent factor is ok
			if (!short.TryParse(textBoxTranspFactor.Text, out nValue) || (nValue < 0) || (nValue > 255))
			{
				// Reached when the factor is not a short or lies outside 0..255; for example,
				// "300" parses but fails the upper bound.
				textBoxTranspFactor.Focus();
				textBoxTranspFactor.SelectAll();
				MessageBox.Show("The specified transparent factor is not within the supported range. Please, enter a number between 0 and 255");
				return;
			}

			// Create data structure with the information
			AudioSoundRecorderApi.WANALYZER_BUDDY_TEXT buddyParams = new AudioSoundRecorderApi.WANALYZER_BUDDY_TEXT();
			buddyParams.colorText = labelTextColor.BackColor;
			buddyParams.colorTextOutline = labelTextOutlineColor.BackColor;
			// Both boxes passed TryParse above, so these conversions reparse known-good short text
			// and do not throw.
			buddyParams.nOutlineWidth = Convert.ToInt16(textBoxOutlineWidth.Text);
			buddyParams.nTranspFactor = Convert.ToInt16(textBoxTranspFactor.Text);
			buddyParams.bKeepVisible = checkBoxKeepVisible.Checked;

			// Radio buttons in one group box are mutually exclusive, so at most one branch
			// matches, and the final else yields right-bottom.
			if (radioButtonLT.Checked)
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_TOP;
			else if (radioButtonCT.Checked)
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_TOP;
			else if (radioButtonRT.Checked)
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_TOP;
			else if (radioButtonLM.Checked)
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_MIDDLE;
			else if (radioButtonCM.Checked)
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_MIDDLE;
			else if (radioButtonRM.Checked)
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_MIDDLE;
			else if (radioButtonLB.Checked)
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_BOTTOM;
			else if (radioButtonCB.Checked)
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_BOTTOM;
			else
				buddyParams.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_BOTTOM;

			// The text goes as typed, including empty; the font is passed by ref, so m_fontText
			// may come back changed.
			audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyTextSet(m_nUniqueId, textBoxBuddyText.Text, buddyParams, ref m_fontText);
			Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonChangeFont_Click(object sender, EventArgs e)
		{
			// The dialog opens on the current font; any result other than OK leaves m_fontText and
			// the sample label untouched.
			fontDialog1.Font = m_fontText;
			DialogResult dlgRes = fontDialog1.ShowDialog(this);
			if (dlgRes != DialogResult.OK)
				return;

			m_fontText = fontDialog1.Font;
			labelTicksSample.Font = m_fontText;
		}

		/// <summary>
		/// The swatch's BackColor is the only store of the text colour; OK reads it back, so Cancel
		/// in the picker keeps the old value.
		/// </summary>
		private void labelTextColor_Click(object sender, EventArgs e)
		{
			// Set as the default current colors
			colorDialog1.Color = labelTextColor.BackColor;

			// Show color selection
			DialogResult dlgRes = colorDialog1.ShowDialog();
			if (dlgRes != DialogResult.OK)
				return;

			labelTextColor.BackColor = colorDialog1.Color;
		}

		/// <summary>
		/// Same pattern as the text colour, but the outline swatch's BackColor is read at OK as
		/// colorTextOutline.
		/// </summary>
		private void labelTextOutlineColor_Click(object sender, EventArgs e)
		{
			// Set as the default current colors
			colorDialog1.Color = labelTextOutlineColor.BackColor;

			// Show color selection
			DialogResult dlgRes = colorDialog1.ShowDialog();
			if (dlgRes != DialogResult.OK)
				return;

			labelTextOutlineColor.BackColor = colorDialog1.Color;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is only non-null when designer components were registered, so the guard
			// skips that disposal otherwise.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Form Designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.checkBoxKeepVisible = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButtonRB = new System.Windows.Forms.RadioButton();
			this.radioButtonCB = new System.Windows.Forms.RadioButton();
			this.radioButtonLB = new System.Windows.Forms.RadioButton();
			this.radioButtonRM = new System.Windows.Forms.RadioButton();
			this.radioButtonCM = new System.Windows.Forms.RadioButton();
			this.radioButtonLM = new System.Windows.Forms.RadioButton();
			this.radioButtonRT = new System.Windows.Forms.RadioButton();
			this.radioButtonCT = new System.Windows.Forms.RadioButton();
			this.radioButtonLT = new System.Windows.Forms.RadioButton();
			this.textBoxTranspFactor = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.buttonChangeFont = new System.Windows.Forms.Button();
			this.labelTicksSample = new System.Windows.Forms.Label();
			this.textBoxBuddyText = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelTextColor = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.labelTextOutlineColor = new System.Windows.Forms.Label();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.textBoxOutlineWidth = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkBoxKeepVisible
			// 
			this.checkBoxKeepVisible.AutoSize = true;
			this.checkBoxKeepVisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.checkBoxKeepVisible.Checked = true;
			this.checkBoxKeepVisible.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxKeepVisible.Location = new System.Drawing.Point(31, 142);
			this.checkBoxKeepVisible.Name = "checkBoxKeepVisible";
			this.checkBoxKeepVisible.Size = new System.Drawing.Size(201, 17);
			this.checkBoxKeepVisible.TabIndex = 191;
			this.checkBoxKeepVisible.Text = "Keep visible when going out of range";
			this.checkBoxKeepVisible.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButtonRB);
			this.groupBox4.Controls.Add(this.radioButtonCB);
			this.groupBox4.Controls.Add(this.radioButtonLB);
			this.groupBox4.Controls.Add(this.radioButtonRM);
			this.groupBox4.Controls.Add(this.radioButtonCM);
			this.groupBox4.Controls.Add(this.radioButtonLM);
			this.groupBox4.Controls.Add(this.radioButtonRT);
			this.groupBox4.Controls.Add(this.radioButtonCT);
			this.groupBox4.Controls.Add(this.radioButtonLT);
			this.groupBox4.Location = new System.Drawing.Point(69, 167);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(266, 120);
			this.groupBox4.TabIndex = 190;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Change text alignment respect to given position";
			// 
			// radioButtonRB
			// 
			this.radioButtonRB.Location = new System.Drawing.Point(182, 86);
			this.radioButtonRB.Name = "radioButtonRB";
			this.radioButtonRB.Size = new System.Drawing.Size(16, 16);
			this.radioButtonRB.TabIndex = 8;
			// 
			// radioButtonCB
			// 
			this.radioButtonCB.Location = new System.Drawing.Point(118, 86);
			this.radioButtonCB.Name = "radioButtonCB";
			this.radioButtonCB.Size = new System.Drawing.Size(16, 16);
			this.radioButtonCB.TabIndex = 7;
			// 
			// radioButtonLB
			// 
			this.radioButtonLB.Location = new System.Drawing.Point(54, 86);
			this.radioButtonLB.Name = "radioButtonLB";
			this.radioButtonLB.Size = new System.Drawing.Size(16, 16);
			this.radioButtonLB.TabIndex = 6;
			// 
			// radioButtonRM
			// 
			this.radioButtonRM.Location = new System.Drawing.Point(182, 62);
			this.radioButtonRM.Name = "radioButtonRM";
			this.radioButtonRM.Size = new System.Drawing.Size(16, 16);
			this.radioButtonRM.TabIndex = 5;
			// 
			// radioButtonCM
			// 
			this.radioButtonCM.Location = new System.Drawing.Point(118, 62);
			this.radioButtonCM.Name = "radioButtonCM";
			this.radioButtonCM.Size = new System.Drawing.Size(16, 16);
			this.radioButtonCM.TabIndex = 4;
			// 
			// radioButtonLM
			// 
			this.radioButtonLM.Location = new System.Drawing.Point(54, 62);
			this.radioButtonLM.Name = "radioButtonLM";
			this.radioButtonLM.Size = new System.Drawing.Size(16, 16);
			this.radioButtonLM.TabIndex = 3;
			// 
			// radioButtonRT
			// 
			this.radioButtonRT.Location = new System.Drawing.Point(182, 38);
			this.radioButtonRT.Name = "radioButtonRT";
			this.radioButtonRT.Size = new System.Drawing.Size(16, 16);
			this.radioButtonRT.TabIndex = 2;
			// 
			// radioButtonCT
			// 
			this.radioButtonCT.Location = new System.Drawing.Point(118, 38);
			this.radioButtonCT.Name = "radioButtonCT";
			this.radioButtonCT.Size = new System.Drawing.Size(16, 16);
			this.radioButtonCT.TabIndex = 1;
			// 
			// radioButtonLT
			// 
			this.radioButtonLT.Checked = true;
			this.radioButtonLT.Location = new System.Drawing.Point(54, 38);
			this.radioButtonLT.Name = "radioButtonLT";
			this.radioButtonLT.Size = new System.Drawing.Size(16, 16);
			this.radioButtonLT.TabIndex = 0;
			this.radioButtonLT.TabStop = true;
			// 
			// textBoxTranspFactor
			// 
			this.textBoxTranspFactor.Location = new System.Drawing.Point(218, 116);
			this.textBoxTranspFactor.Name = "textBoxTranspFactor";
			this.textBoxTranspFactor.Size = new System.Drawing.Size(43, 20);
			this.textBoxTranspFactor.TabIndex = 189;
			this.textBoxTranspFactor.Text = "0";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(118, 119);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(94, 13);
			this.label15.TabIndex = 188;
			this.label15.Text = "Transparent factor";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(213, 382);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(88, 32);
			this.buttonCancel.TabIndex = 185;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(104, 382);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(88, 32);
			this.buttonOK.TabIndex = 184;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonChangeFont
			// 
			this.buttonChangeFont.Location = new System.Drawing.Point(104, 332);
			this.buttonChangeFont.Name = "buttonChangeFont";
			this.buttonChangeFont.Size = new System.Drawing.Size(197, 27);
			this.buttonChangeFont.TabIndex = 192;
			this.buttonChangeFont.Text = "Change font ...";
			this.buttonChangeFont.UseVisualStyleBackColor = true;
			this.buttonChangeFont.Click += new System.EventHandler(this.buttonChangeFont_Click);
			// 
			// labelTicksSample
			// 
			this.labelTicksSample.Location = new System.Drawing.Point(133, 290);
			this.labelTicksSample.Name = "labelTicksSample";
			this.labelTicksSample.Size = new System.Drawing.Size(138, 29);
			this.labelTicksSample.TabIndex = 193;
			this.labelTicksSample.Text = "Text sample";
			this.labelTicksSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxBuddyText
			// 
			this.textBoxBuddyText.Location = new System.Drawing.Point(216, 23);
			this.textBoxBuddyText.Name = "textBoxBuddyText";
			this.textBoxBuddyText.Size = new System.Drawing.Size(149, 20);
			this.textBoxBuddyText.TabIndex = 194;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(184, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(28, 13);
			this.label1.TabIndex = 195;
			this.label1.Text = "Text";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(74, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(138, 14);
			this.label3.TabIndex = 197;
			this.label3.Text = "Text color";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelTextColor
			// 
			this.labelTextColor.BackColor = System.Drawing.Color.White;
			this.labelTextColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTextColor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTextColor.Location = new System.Drawing.Point(218, 48);
			this.labelTextColor.Name = "labelTextColor";
			this.labelTextColor.Size = new System.Drawing.Size(16, 16);
			this.labelTextColor.TabIndex = 196;
			this.labelTextColor.Click += new System.EventHandler(this.labelTextColor_Click);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(74, 71);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(138, 14);
			this.label2.TabIndex = 199;
			this.label2.Text = "Text outline color";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelTextOutlineColor
			// 
			this.labelTextOutlineColor.BackColor = System.Drawing.Color.Black;
			this.labelTextOutlineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelTextOutlineColor.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelTextOutlineColor.Location = new System.Drawing.Point(218, 71);
			this.labelTextOutlineColor.Name = "labelTextOutlineColor";
			this.labelTextOutlineColor.Size = new System.Drawing.Size(16, 16);
			this.labelTextOutlineColor.TabIndex = 198;
			this.labelTextOutlineColor.Click += new System.EventHandler(this.labelTextOutlineColor_Click);
			// 
			// textBoxOutlineWidth
			// 
			this.textBoxOutlineWidth.Location = new System.Drawing.Point(218, 92);
			this.textBoxOutlineWidth.Name = "textBoxOutlineWidth";
			this.textBoxOutlineWidth.Size = new System.Drawing.Size(43, 20);
			this.textBoxOutlineWidth.TabIndex = 201;
			this.textBoxOutlineWidth.Text = "1";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(122, 95);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(90, 13);
			this.label4.TabIndex = 200;
			this.label4.Text = "Text outline width";
			// 
			// FormText
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(405, 422);
			this.ControlBox = false;
			this.Controls.Add(this.textBoxOutlineWidth);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.labelTextOutlineColor);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.labelTextColor);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxBuddyText);
			this.Controls.Add(this.labelTicksSample);
			this.Controls.Add(this.buttonChangeFont);
			this.Controls.Add(this.checkBoxKeepVisible);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.textBoxTranspFactor);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Name = "FormText";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add a new buddy text";
			this.Load += new System.EventHandler(this.FormText_Load);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
