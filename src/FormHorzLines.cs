/*
 * A dialog that either adds a horizontal line graphic item to the waveform analyzer or edits an
 * existing one, with m_nUniqueId choosing the mode. The caller sets audioAPI and m_nUniqueId
 * before the form loads. On load the style lists are filled, and in edit mode the fields are read
 * back from the API. On OK the text fields are checked one by one, a WANALYZER_HORIZONTAL_LINE is
 * built, and it is passed either to a single add call or to a series of setters on the existing
 * item. Cancel closes the form without calling the API.
 */
namespace WaveformAnalyzerConfig
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using AudioSoundRecorderApi;

	/// <summary>
	/// Dialog used to add or modify a horizontal line on the waveform analyzer.
	/// </summary>
	public class FormHorzLines : Form
	{
		private System.ComponentModel.Container components;
		private Button buttonOK;
		private Button buttonCancel;
		private TextBox textBoxHeight;
		private Label label4;
		private Label label3;
		private Label labelLineColor;
		private TextBox textBoxName;
		private Label label2;
		private TextBox textBoxStartPosition;
		private Label label1;
		private TextBox textBoxEndPosition;
		private Label label5;
        private TextBox textBoxVertPos;
        private Label label6;
		private ColorDialog colorDialog1;
		private TextBox textBoxLineTransp;
		private Label label15;
		private ComboBox comboBoxLineDashCap;
		private Label label8;
		private ComboBox comboBoxLineRightCap;
		private Label label7;
		private ComboBox comboBoxLineLeftCap;
		private Label label9;
		private ComboBox comboBoxLineDashStyle;
		private TextBox textBoxDescription;
		private Label label10;
		private Label label11;
		/// <summary>
		/// Used by OK for the sound duration and for every graphic item call; in edit mode the load
		/// handler also reads from it, so it must be assigned before the form is shown.
		/// </summary>
		internal AudioSoundRecorderApiObj audioAPI;
		/// <summary>
		/// Zero means add mode in both the load and OK handlers; any other value is passed as the
		/// item id to every get and set call.
		/// </summary>
		internal short m_nUniqueId;

		public FormHorzLines()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on explicit disposal, not on the finalizer path,
			// while the base form is disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.textBoxHeight = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelLineColor = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxStartPosition = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxEndPosition = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxVertPos = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.textBoxLineTransp = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxLineDashCap = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBoxLineRightCap = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxLineLeftCap = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxLineDashStyle = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxDescription = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(160, 407);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(88, 32);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(272, 407);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(88, 32);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textBoxHeight
            // 
            this.textBoxHeight.Location = new System.Drawing.Point(253, 219);
            this.textBoxHeight.Name = "textBoxHeight";
            this.textBoxHeight.Size = new System.Drawing.Size(32, 20);
            this.textBoxHeight.TabIndex = 22;
            this.textBoxHeight.Text = "5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(169, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 21;
            this.label4.Text = "Height in pixels";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(109, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "Color";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLineColor
            // 
            this.labelLineColor.BackColor = System.Drawing.Color.White;
            this.labelLineColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelLineColor.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLineColor.Location = new System.Drawing.Point(253, 163);
            this.labelLineColor.Name = "labelLineColor";
            this.labelLineColor.Size = new System.Drawing.Size(16, 16);
            this.labelLineColor.TabIndex = 19;
            this.labelLineColor.Click += new System.EventHandler(this.labelLineColor_Click);
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(253, 24);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(162, 20);
            this.textBoxName.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(175, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Friendly name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxStartPosition
            // 
            this.textBoxStartPosition.Location = new System.Drawing.Point(252, 105);
            this.textBoxStartPosition.Name = "textBoxStartPosition";
            this.textBoxStartPosition.Size = new System.Drawing.Size(162, 20);
            this.textBoxStartPosition.TabIndex = 16;
            this.textBoxStartPosition.Text = "1000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(109, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Start position in milliseconds";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEndPosition
            // 
            this.textBoxEndPosition.Location = new System.Drawing.Point(252, 131);
            this.textBoxEndPosition.Name = "textBoxEndPosition";
            this.textBoxEndPosition.Size = new System.Drawing.Size(162, 20);
            this.textBoxEndPosition.TabIndex = 26;
            this.textBoxEndPosition.Text = "2000";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(112, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "End position in milliseconds";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxVertPos
            // 
            this.textBoxVertPos.Location = new System.Drawing.Point(253, 193);
            this.textBoxVertPos.Name = "textBoxVertPos";
            this.textBoxVertPos.Size = new System.Drawing.Size(32, 20);
            this.textBoxVertPos.TabIndex = 28;
            this.textBoxVertPos.Text = "80";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 196);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(238, 13);
            this.label6.TabIndex = 27;
            this.label6.Text = "Vertical position in percentage of wave amplitude";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLineTransp
            // 
            this.textBoxLineTransp.Location = new System.Drawing.Point(253, 247);
            this.textBoxLineTransp.Name = "textBoxLineTransp";
            this.textBoxLineTransp.Size = new System.Drawing.Size(43, 20);
            this.textBoxLineTransp.TabIndex = 52;
            this.textBoxLineTransp.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(153, 250);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(94, 13);
            this.label15.TabIndex = 51;
            this.label15.Text = "Transparent factor";
            // 
            // comboBoxLineDashCap
            // 
            this.comboBoxLineDashCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLineDashCap.FormattingEnabled = true;
            this.comboBoxLineDashCap.Location = new System.Drawing.Point(254, 362);
            this.comboBoxLineDashCap.Name = "comboBoxLineDashCap";
            this.comboBoxLineDashCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxLineDashCap.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(157, 365);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 49;
            this.label8.Text = "Type of dash cap";
            // 
            // comboBoxLineRightCap
            // 
            this.comboBoxLineRightCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLineRightCap.FormattingEnabled = true;
            this.comboBoxLineRightCap.Location = new System.Drawing.Point(254, 333);
            this.comboBoxLineRightCap.Name = "comboBoxLineRightCap";
            this.comboBoxLineRightCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxLineRightCap.TabIndex = 48;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 336);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 47;
            this.label7.Text = "Type of right cap";
            // 
            // comboBoxLineLeftCap
            // 
            this.comboBoxLineLeftCap.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLineLeftCap.FormattingEnabled = true;
            this.comboBoxLineLeftCap.Location = new System.Drawing.Point(253, 304);
            this.comboBoxLineLeftCap.Name = "comboBoxLineLeftCap";
            this.comboBoxLineLeftCap.Size = new System.Drawing.Size(100, 21);
            this.comboBoxLineLeftCap.TabIndex = 46;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(166, 307);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 13);
            this.label9.TabIndex = 45;
            this.label9.Text = "Type of left cap";
            // 
            // comboBoxLineDashStyle
            // 
            this.comboBoxLineDashStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLineDashStyle.FormattingEnabled = true;
            this.comboBoxLineDashStyle.Location = new System.Drawing.Point(253, 275);
            this.comboBoxLineDashStyle.Name = "comboBoxLineDashStyle";
            this.comboBoxLineDashStyle.Size = new System.Drawing.Size(100, 21);
            this.comboBoxLineDashStyle.TabIndex = 44;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(154, 278);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 13);
            this.label11.TabIndex = 43;
            this.label11.Text = "Type of dash style";
            // 
            // textBoxDescription
            // 
            this.textBoxDescription.Location = new System.Drawing.Point(253, 49);
            this.textBoxDescription.Multiline = true;
            this.textBoxDescription.Name = "textBoxDescription";
            this.textBoxDescription.Size = new System.Drawing.Size(162, 52);
            this.textBoxDescription.TabIndex = 54;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(187, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 13);
            this.label10.TabIndex = 53;
            this.label10.Text = "Description";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FormHorzLines
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(504, 453);
            this.ControlBox = false;
            this.Controls.Add(this.textBoxDescription);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxLineTransp);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.comboBoxLineDashCap);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBoxLineRightCap);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBoxLineLeftCap);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.comboBoxLineDashStyle);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxVertPos);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxEndPosition);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxHeight);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelLineColor);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxStartPosition);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Name = "FormHorzLines";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add a new horizontal line";
            this.Load += new System.EventHandler(this.FormHorzLines_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		private void FormHorzLines_Load(object sender, EventArgs e)
		{
			// Entry order matters: SelectedIndex is cast straight to and from the enum values when
			// loading and saving, so each entry's position must equal the numeric value of its
			// enum member. Reordering or inserting entries changes what gets stored.
			comboBoxLineDashStyle.Items.Add("Solid");
			comboBoxLineDashStyle.Items.Add("Dashed");
			comboBoxLineDashStyle.Items.Add("Dotted");
			comboBoxLineDashStyle.Items.Add("Dash-Dot");
			comboBoxLineDashStyle.Items.Add("Dash-Dot-Dot");
			comboBoxLineLeftCap.Items.Add("Square");
			comboBoxLineLeftCap.Items.Add("Round");
			comboBoxLineLeftCap.Items.Add("Triangle");
			comboBoxLineLeftCap.Items.Add("Square anchor");
			comboBoxLineLeftCap.Items.Add("Round anchor");
			comboBoxLineLeftCap.Items.Add("Diamond anchor");
			comboBoxLineLeftCap.Items.Add("Arrow anchor");
			comboBoxLineRightCap.Items.Add("Square");
			comboBoxLineRightCap.Items.Add("Round");
			comboBoxLineRightCap.Items.Add("Triangle");
			comboBoxLineRightCap.Items.Add("Square anchor");
			comboBoxLineRightCap.Items.Add("Round anchor");
			comboBoxLineRightCap.Items.Add("Diamond anchor");
			comboBoxLineRightCap.Items.Add("Arrow anchor");
			comboBoxLineDashCap.Items.Add("Flat");
			comboBoxLineDashCap.Items.Add("Round");
			comboBoxLineDashCap.Items.Add("Triangle");
			// In add mode the color swatch turns yellow and every list selects its first entry.
			// The text boxes keep their designer defaults: start 1000, end 2000, height 5,
			// vertical position 80, transparency 0.
			if (m_nUniqueId == 0)
			{
				Text = "Add a new horizontal line";
				labelLineColor.BackColor = Color.Yellow;
				comboBoxLineDashCap.SelectedIndex = 0;
				comboBoxLineRightCap.SelectedIndex = 0;
				comboBoxLineLeftCap.SelectedIndex = 0;
				comboBoxLineDashStyle.SelectedIndex = 0;
			}
			else
			{
				Text = "Modify horizontal line settings";
				// In edit mode the values read from the API overwrite those designer defaults.
				textBoxName.Text = audioAPI.DisplayWaveformAnalyzer.GraphicItemNameGet(m_nUniqueId);
                textBoxDescription.Text = audioAPI.DisplayWaveformAnalyzer.GraphicItemDescriptionGet(m_nUniqueId);
				int startPosition = 0;
				int endPosition = 0;
				// Both positions come back through ref parameters, so the zero initial values only
				// matter if the call leaves them unset.
				audioAPI.DisplayWaveformAnalyzer.GraphicItemHorzPositionGet(m_nUniqueId, ref startPosition, ref endPosition);
				textBoxStartPosition.Text = startPosition.ToString();
				textBoxEndPosition.Text = endPosition.ToString();
                WANALYZER_HORIZONTAL_LINE lineSettings = new WANALYZER_HORIZONTAL_LINE();
				// The struct is filled in place through ref and then spread across the swatch,
				// text boxes and combo indexes.
				audioAPI.DisplayWaveformAnalyzer.GraphicItemHorizontalLineParamsGet(m_nUniqueId, ref lineSettings);
				labelLineColor.BackColor = lineSettings.color;
				comboBoxLineDashStyle.SelectedIndex = (int)lineSettings.nDashStyle;
				textBoxHeight.Text = lineSettings.nHeightInPix.ToString();
				textBoxVertPos.Text = lineSettings.nVertPosInPerc.ToString();
				textBoxLineTransp.Text = lineSettings.nTranspFactor.ToString();
				comboBoxLineLeftCap.SelectedIndex = (int)lineSettings.nLeftCap;
				comboBoxLineRightCap.SelectedIndex = (int)lineSettings.nRightCap;
				comboBoxLineDashCap.SelectedIndex = (int)lineSettings.nDashCap;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The duration is the upper bound for both positions and is compared with them
			// directly, so the two are taken to be in the same unit.
			int duration = audioAPI.RecordedSound.GetDuration();
			// Fields that hold no number of their type (empty, letters, too large) are caught
			// before any conversion, so the user gets a range hint instead of a conversion exception.
			if (!Int32.TryParse(textBoxStartPosition.Text, out _))
			{
				textBoxStartPosition.Focus();
				MessageBox.Show("Please, enter a number between 0 and " + duration.ToString());
				return;
			}
			if (!Int32.TryParse(textBoxEndPosition.Text, out _))
			{
				textBoxEndPosition.Focus();
				MessageBox.Show("Please, enter a number between 0 and " + duration.ToString());
				return;
			}
			if (!Int16.TryParse(textBoxHeight.Text, out _))
			{
				textBoxHeight.Focus();
				MessageBox.Show("Please, enter a number between 1 and 20");
				return;
			}
			if (!Int16.TryParse(textBoxVertPos.Text, out _))
			{
				textBoxVertPos.Focus();
				MessageBox.Show("Please, enter a number between -100 and 100");
				return;
			}
			if (!Int16.TryParse(textBoxLineTransp.Text, out _))
			{
				textBoxLineTransp.Focus();
				MessageBox.Show("Please, enter a number between 0 and 255");
				return;
			}
			//Start position
			int startPosition = Convert.ToInt32(textBoxStartPosition.Text);
			// Range checks run only after every field has parsed. Example with a duration of 5000:
			// a start of 6000 is rejected here, while a start of 1000 passes.
			if ((startPosition < 0) || (startPosition > duration))
			{
				textBoxStartPosition.Focus();
				textBoxStartPosition.SelectAll();
				MessageBox.Show("The specified position exceeds the total sound duration. Please, enter a number between 0 and " + duration.ToString());
				return;
			}
			//End position
			int endPosition = Convert.ToInt32(textBoxEndPosition.Text);
			if ((endPosition < 0) || (endPosition > duration))
			{
				textBoxEndPosition.Focus();
				textBoxEndPosition.SelectAll();
				MessageBox.Show("The specified position exceeds the total sound duration. Please, enter a number between 0 and " + duration.ToString());
				return;
			}
			// The end must be strictly after the start. With a start of 1000, an end of 1000 is
			// rejected, and so is 900.
			if (endPosition <= startPosition)
			{
				textBoxEndPosition.Focus();
				textBoxEndPosition.SelectAll();
				MessageBox.Show("The specified end position is smaller that the start position. Please, enter a number between " + startPosition.ToString() + " and " + duration.ToString());
				return;
			}
			//Height
			short nHeightInPix = Convert.ToInt16(textBoxHeight.Text);
			// An accepted height lies in the range 1 to 20 inclusive; the parse above has already
			// confirmed that it fits in an Int16.
			if ((nHeightInPix < 1) || (nHeightInPix > 20))
			{
				textBoxHeight.Focus();
				textBoxHeight.SelectAll();
				MessageBox.Show("The specified width is not within the supported range. Please, enter a number between 1 and 20");
				return;
			}
			//Position
			short nVertPosInPerc = Convert.ToInt16(textBoxVertPos.Text);
			// Both ends are accepted: -100 and 100 pass, while -101 is rejected.
			if ((nVertPosInPerc < -100) || (nVertPosInPerc > 100))
			{
				textBoxVertPos.Focus();
				textBoxVertPos.SelectAll();
				MessageBox.Show("The specified vertical position is not within the supported range. Please, enter a number between -100 and 100");
				return;
			}
            WANALYZER_HORIZONTAL_LINE item;
			item.color = labelLineColor.BackColor;
			// The channel is fixed to both channels because the dialog offers no channel choice.
			item.nChannel = enumHorizontalLineChannel.WANALYZER_HORIZONTAL_LINE_CHANNEL_BOTH;
			item.nDashStyle = (enumWaveformLineDashStyles)comboBoxLineDashStyle.SelectedIndex;
			item.nHeightInPix = nHeightInPix;
			item.nTranspFactor = Convert.ToInt16(textBoxLineTransp.Text);
			item.nVertPosInPerc = nVertPosInPerc;
			item.nLeftCap = (enumLineCaps)comboBoxLineLeftCap.SelectedIndex;
			item.nRightCap = (enumLineCaps)comboBoxLineRightCap.SelectedIndex;
			item.nDashCap = (enumLineDashCaps)comboBoxLineDashCap.SelectedIndex;
			// Add mode passes the name, description, positions and struct in one call. Edit mode
			// updates each of these on the existing item through its id.
			if (m_nUniqueId == 0)
	            audioAPI.DisplayWaveformAnalyzer.GraphicItemHorizontalLineAdd(textBoxName.Text, textBoxDescription.Text, startPosition, endPosition, item);
			else
			{
				audioAPI.DisplayWaveformAnalyzer.GraphicItemNameSet(m_nUniqueId, textBoxName.Text);
                audioAPI.DisplayWaveformAnalyzer.GraphicItemDescriptionSet(m_nUniqueId, textBoxDescription.Text);
				audioAPI.DisplayWaveformAnalyzer.GraphicItemHorzPositionSet(m_nUniqueId, startPosition, endPosition);
				audioAPI.DisplayWaveformAnalyzer.GraphicItemHorizontalLineParamsSet(m_nUniqueId, item);
			}
			// Close is reached only after every check has passed. Each failure returns earlier and
			// leaves the dialog open with the offending field focused.
			Close();
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// No API call is made here, so nothing typed in the dialog is applied.
			Close();			
		}

		private void labelLineColor_Click(object sender, EventArgs e)
		{
			// The picker is seeded with the current swatch color. The swatch's BackColor is the
			// only place the chosen color is kept, and OK reads it into the struct.
			colorDialog1.Color = labelLineColor.BackColor;
			DialogResult result = colorDialog1.ShowDialog();
			if (result == DialogResult.OK)
			{
				labelLineColor.BackColor = colorDialog1.Color;
			}
		}
	}
}
