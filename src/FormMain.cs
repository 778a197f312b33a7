/*
 * Starts a Windows Forms program whose main window creates one recorder API object and hands that
 * same instance to every dialog it opens. Each button handler builds its dialog, sets the dialog's
 * fields and shows it modally. The scroller dialog also gets the window handle of panelScroller.
 * The line, text and picture dialogs also get the unique id of the item chosen in the list. The
 * list of graphic items is rebuilt from the API only after the line dialog closes, and
 * m_nUniqueIds is kept parallel to that list so that a selected index maps to an id.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WaveformAnalyzerConfig
{
	/// <summary>
	/// The main window. It holds the one API object that every dialog is handed, loads a sound,
	/// lists the analyzer's graphic items and opens each dialog.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Created once with the form and never replaced, so every dialog works on this one object
		/// rather than on one of its own.
		/// </summary>
		internal AudioSoundRecorderApi.AudioSoundRecorderApiObj audioAPI = new AudioSoundRecorderApi.AudioSoundRecorderApiObj();
		/// <summary>
		/// The unique ids of the graphic items, in the order listBoxGraphicItems shows them.
		/// </summary>
		private short[] m_nUniqueIds = new short[0];

		/// <summary>
		/// Windows Forms needs a single-threaded apartment, among other things for the common file
		/// dialog that this form opens.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new FormMain());
		}

		public FormMain()
		{
			InitializeComponent();
		}

		private void buttonLoadSound_Click(object sender, System.EventArgs e)
		{
			// Cleared so that the dialog does not offer the file picked the last time.
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "Wave files (*.wav)|*.wav|All files (*.*)|*.*";
			openFileDialog1.Title = "Load a sound file";
			// On cancel, nothing is loaded and the duration shown stays as it was.
			if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
				return;

			AudioSoundRecorderApi.enumErrorCodes errCode = audioAPI.RecordedSound.LoadFromFile(openFileDialog1.FileName);
			// On a failed load the label is left untouched, so it still shows the duration of the
			// sound loaded before.
			if (errCode != AudioSoundRecorderApi.enumErrorCodes.ERR_NOERROR)
			{
				MessageBox.Show("The sound could not be loaded: " + errCode.ToString());
				return;
			}
			labelDuration.Text = "Duration: " + audioAPI.RecordedSound.GetDuration().ToString() + " ms";
		}

		private void buttonGeneralSettings_Click(object sender, System.EventArgs e)
		{
			FormGeneralSettings form = new FormGeneralSettings();
			form.audioAPI = audioAPI;
			form.ShowDialog(this);
		}

		private void buttonWaveformSettings_Click(object sender, System.EventArgs e)
		{
			FormWaveformSettings form = new FormWaveformSettings();
			form.audioAPI = audioAPI;
			form.ShowDialog(this);
		}

		private void buttonRulersSettings_Click(object sender, System.EventArgs e)
		{
			FormRulersSettings form = new FormRulersSettings();
			form.audioAPI = audioAPI;
			form.ShowDialog(this);
		}

		private void buttonScrollbarsSettings_Click(object sender, System.EventArgs e)
		{
			FormScrollbarsSettings form = new FormScrollbarsSettings();
			form.audioAPI = audioAPI;
			form.ShowDialog(this);
		}

		private void buttonScrollerSettings_Click(object sender, System.EventArgs e)
		{
			FormScrollerSettings form = new FormScrollerSettings();
			form.audioAPI = audioAPI;
			// Reading Handle creates the panel's window if it does not exist yet, so the dialog
			// always gets a real handle to key the scroller's settings by.
			form.m_hWndWaveformScroller = panelScroller.Handle;
			form.ShowDialog(this);
		}

		private void buttonAddLine_Click(object sender, System.EventArgs e)
		{
			// Passing 0 asks the line dialog to add a new item rather than change an existing one.
			ShowHorzLines(0);
		}

		private void buttonModifyLine_Click(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 while nothing is selected, which would fail as an index into
			// m_nUniqueIds.
			if (listBoxGraphicItems.SelectedIndex < 0)
				return;
			// The list box was filled in the same order as m_nUniqueIds, so the selected index
			// names the matching unique id.
			ShowHorzLines(m_nUniqueIds[listBoxGraphicItems.SelectedIndex]);
		}

		/// <summary>
		/// Opens the line dialog on the given item, 0 to add one, and lists the items anew once it
		/// closes.
		/// </summary>
		private void ShowHorzLines(short nUniqueId)
		{
			FormHorzLines form = new FormHorzLines();
			form.audioAPI = audioAPI;
			form.m_nUniqueId = nUniqueId;
			form.ShowDialog(this);

			// Runs however the dialog was closed, so an added or renamed item shows up either way;
			// clearing the list also drops the current selection.
			m_nUniqueIds = audioAPI.DisplayWaveformAnalyzer.GraphicItemUniqueIdsGet();
			listBoxGraphicItems.Items.Clear();
			foreach (short nId in m_nUniqueIds)
				listBoxGraphicItems.Items.Add(nId.ToString() + " - " + audioAPI.DisplayWaveformAnalyzer.GraphicItemNameGet(nId));
		}

		private void buttonBuddyText_Click(object sender, System.EventArgs e)
		{
			if (listBoxGraphicItems.SelectedIndex < 0)
				return;
			// Unlike the line dialog, the text and picture dialogs do not rebuild the item list
			// after they close.
			FormText form = new FormText();
			form.audioAPI = audioAPI;
			form.m_nUniqueId = m_nUniqueIds[listBoxGraphicItems.SelectedIndex];
			form.ShowDialog(this);
		}

		private void buttonBuddyPicture_Click(object sender, System.EventArgs e)
		{
			if (listBoxGraphicItems.SelectedIndex < 0)
				return;
			FormPictures form = new FormPictures();
			form.audioAPI = audioAPI;
			form.m_nUniqueId = m_nUniqueIds[listBoxGraphicItems.SelectedIndex];
			form.ShowDialog(this);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.buttonLoadSound = new System.Windows.Forms.Button();
			this.labelDuration = new System.Windows.Forms.Label();
			this.buttonGeneralSettings = new System.Windows.Forms.Button();
			this.buttonWaveformSettings = new System.Windows.Forms.Button();
			this.buttonRulersSettings = new System.Windows.Forms.Button();
			this.buttonScrollbarsSettings = new System.Windows.Forms.Button();
			this.buttonScrollerSettings = new System.Windows.Forms.Button();
			this.panelScroller = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.listBoxGraphicItems = new System.Windows.Forms.ListBox();
			this.buttonAddLine = new System.Windows.Forms.Button();
			this.buttonModifyLine = new System.Windows.Forms.Button();
			this.buttonBuddyText = new System.Windows.Forms.Button();
			this.buttonBuddyPicture = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// buttonLoadSound
			// 
			this.buttonLoadSound.Location = new System.Drawing.Point(12, 12);
			this.buttonLoadSound.Name = "buttonLoadSound";
			this.buttonLoadSound.Size = new System.Drawing.Size(150, 23);
			this.buttonLoadSound.TabIndex = 0;
			this.buttonLoadSound.Text = "Load sound...";
			this.buttonLoadSound.Click += new System.EventHandler(this.buttonLoadSound_Click);
			// 
			// labelDuration
			// 
			this.labelDuration.AutoSize = true;
			this.labelDuration.Location = new System.Drawing.Point(180, 17);
			this.labelDuration.Name = "labelDuration";
			this.labelDuration.TabIndex = 1;
			this.labelDuration.Text = "Duration: 0 ms";
			// 
			// buttonGeneralSettings
			// 
			this.buttonGeneralSettings.Location = new System.Drawing.Point(12, 50);
			this.buttonGeneralSettings.Name = "buttonGeneralSettings";
			this.buttonGeneralSettings.Size = new System.Drawing.Size(150, 23);
			this.buttonGeneralSettings.TabIndex = 2;
			this.buttonGeneralSettings.Text = "General settings...";
			this.buttonGeneralSettings.Click += new System.EventHandler(this.buttonGeneralSettings_Click);
			// 
			// buttonWaveformSettings
			// 
			this.buttonWaveformSettings.Location = new System.Drawing.Point(12, 79);
			this.buttonWaveformSettings.Name = "buttonWaveformSettings";
			this.buttonWaveformSettings.Size = new System.Drawing.Size(150, 23);
			this.buttonWaveformSettings.TabIndex = 3;
			this.buttonWaveformSettings.Text = "Waveform settings...";
			this.buttonWaveformSettings.Click += new System.EventHandler(this.buttonWaveformSettings_Click);
			// 
			// buttonRulersSettings
			// 
			this.buttonRulersSettings.Location = new System.Drawing.Point(12, 108);
			this.buttonRulersSettings.Name = "buttonRulersSettings";
			this.buttonRulersSettings.Size = new System.Drawing.Size(150, 23);
			this.buttonRulersSettings.TabIndex = 4;
			this.buttonRulersSettings.Text = "Rulers settings...";
			this.buttonRulersSettings.Click += new System.EventHandler(this.buttonRulersSettings_Click);
			// 
			// buttonScrollbarsSettings
			// 
			this.buttonScrollbarsSettings.Location = new System.Drawing.Point(12, 137);
			this.buttonScrollbarsSettings.Name = "buttonScrollbarsSettings";
			this.buttonScrollbarsSettings.Size = new System.Drawing.Size(150, 23);
			this.buttonScrollbarsSettings.TabIndex = 5;
			this.buttonScrollbarsSettings.Text = "Scrollbars settings...";
			this.buttonScrollbarsSettings.Click += new System.EventHandler(this.buttonScrollbarsSettings_Click);
			// 
			// buttonScrollerSettings
			// 
			this.buttonScrollerSettings.Location = new System.Drawing.Point(12, 166);
			this.buttonScrollerSettings.Name = "buttonScrollerSettings";
			this.buttonScrollerSettings.Size = new System.Drawing.Size(150, 23);
			this.buttonScrollerSettings.TabIndex = 6;
			this.buttonScrollerSettings.Text = "Scroller settings...";
			this.buttonScrollerSettings.Click += new System.EventHandler(this.buttonScrollerSettings_Click);
			// 
			// panelScroller
			// 
			this.panelScroller.BackColor = System.Drawing.Color.Black;
			this.panelScroller.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelScroller.Location = new System.Drawing.Point(12, 200);
			this.panelScroller.Name = "panelScroller";
			this.panelScroller.Size = new System.Drawing.Size(150, 60);
			this.panelScroller.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(180, 50);
			this.label1.Name = "label1";
			this.label1.TabIndex = 8;
			this.label1.Text = "Graphic items";
			// 
			// listBoxGraphicItems
			// 
			this.listBoxGraphicItems.Location = new System.Drawing.Point(180, 68);
			this.listBoxGraphicItems.Name = "listBoxGraphicItems";
			this.listBoxGraphicItems.Size = new System.Drawing.Size(300, 134);
			this.listBoxGraphicItems.TabIndex = 9;
			// 
			// buttonAddLine
			// 
			this.buttonAddLine.Location = new System.Drawing.Point(180, 208);
			this.buttonAddLine.Name = "buttonAddLine";
			this.buttonAddLine.Size = new System.Drawing.Size(147, 23);
			this.buttonAddLine.TabIndex = 10;
			this.buttonAddLine.Text = "Add horizontal line...";
			this.buttonAddLine.Click += new System.EventHandler(this.buttonAddLine_Click);
			// 
			// buttonModifyLine
			// 
			this.buttonModifyLine.Location = new System.Drawing.Point(333, 208);
			this.buttonModifyLine.Name = "buttonModifyLine";
			this.buttonModifyLine.Size = new System.Drawing.Size(147, 23);
			this.buttonModifyLine.TabIndex = 11;
			this.buttonModifyLine.Text = "Modify line...";
			this.buttonModifyLine.Click += new System.EventHandler(this.buttonModifyLine_Click);
			// 
			// buttonBuddyText
			// 
			this.buttonBuddyText.Location = new System.Drawing.Point(180, 237);
			this.buttonBuddyText.Name = "buttonBuddyText";
			this.buttonBuddyText.Size = new System.Drawing.Size(147, 23);
			this.buttonBuddyText.TabIndex = 12;
			this.buttonBuddyText.Text = "Buddy text...";
			this.buttonBuddyText.Click += new System.EventHandler(this.buttonBuddyText_Click);
			// 
			// buttonBuddyPicture
			// 
			this.buttonBuddyPicture.Location = new System.Drawing.Point(333, 237);
			this.buttonBuddyPicture.Name = "buttonBuddyPicture";
			this.buttonBuddyPicture.Size = new System.Drawing.Size(147, 23);
			this.buttonBuddyPicture.TabIndex = 13;
			this.buttonBuddyPicture.Text = "Buddy picture...";
			this.buttonBuddyPicture.Click += new System.EventHandler(this.buttonBuddyPicture_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 274);
			this.Controls.Add(this.buttonBuddyPicture);
			this.Controls.Add(this.buttonBuddyText);
			this.Controls.Add(this.buttonModifyLine);
			this.Controls.Add(this.buttonAddLine);
			this.Controls.Add(this.listBoxGraphicItems);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panelScroller);
			this.Controls.Add(this.buttonScrollerSettings);
			this.Controls.Add(this.buttonScrollbarsSettings);
			this.Controls.Add(this.buttonRulersSettings);
			this.Controls.Add(this.buttonWaveformSettings);
			this.Controls.Add(this.buttonGeneralSettings);
			this.Controls.Add(this.labelDuration);
			this.Controls.Add(this.buttonLoadSound);
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Waveform analyzer configuration";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.Button buttonLoadSound;
		private System.Windows.Forms.Label labelDuration;
		private System.Windows.Forms.Button buttonGeneralSettings;
		private System.Windows.Forms.Button buttonWaveformSettings;
		private System.Windows.Forms.Button buttonRulersSettings;
		private System.Windows.Forms.Button buttonScrollbarsSettings;
		private System.Windows.Forms.Button buttonScrollerSettings;
		private System.Windows.Forms.Panel panelScroller;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBoxGraphicItems;
		private System.Windows.Forms.Button buttonAddLine;
		private System.Windows.Forms.Button buttonModifyLine;
		private System.Windows.Forms.Button buttonBuddyText;
		private System.Windows.Forms.Button buttonBuddyPicture;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
	}
}
