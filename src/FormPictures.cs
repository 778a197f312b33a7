/*
 * Lets the user view and edit the picture attached to one graphic item of the waveform analyzer,
 * identified by m_nUniqueId, through audioAPI. The caller must set both fields before the form
 * loads, because the Load handler reads them at once. When the item already has a bitmap, Load
 * fills the controls from its stored parameters; otherwise the designer defaults stay. Browse
 * loads a file into the preview and records its path, seeding the transparent colour from the
 * top-left pixel and the size boxes from the image size. OK validates the text boxes and sends one
 * parameter struct to the API, together with the file only when one was chosen; Cancel closes
 * without any API call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using AudioSoundRecorderApi;

namespace WaveformAnalyzerConfig {
    public class FormPictures : Form {
        #region Data members

        /// <summary>
        /// Win32 index for the window style word, used with GetWindowLong and SetWindowLong to add
        /// ES_NUMBER, the edit style that limits typed input to digits.
        /// </summary>
        private const int GWL_STYLE = -16; 
        private const int ES_NUMBER = 0x2000;

        /// <summary>
        /// Entry point to the analyzer. It is dereferenced in Load and in OK, so it must be
        /// assigned before the form is shown.
        /// </summary>
        internal AudioSoundRecorderApiObj audioAPI;
        /// <summary>
        /// Identifies the graphic item whose picture is read and written; it is passed to every API
        /// call in this form.
        /// </summary>
        internal short                    m_nUniqueId;
        /// <summary>
        /// Stays empty until Browse loads a picture successfully. OK treats a non-empty value as
        /// "send a new file" and an empty one as "update parameters only".
        /// </summary>
        internal string                   m_strPathname = "";

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox       textBoxTranspFactor;
        private System.Windows.Forms.Label         label15;
        private System.Windows.Forms.Label         label3;
        /// <summary>
        /// This label's BackColor is the only store of the chosen transparent colour: Load, Browse
        /// and the colour dialog write it, and OK reads it.
        /// </summary>
        private System.Windows.Forms.Label         labelTranspColor;
        private System.Windows.Forms.Button        buttonCancel;
        private System.Windows.Forms.Button        buttonOK;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button        buttonBrowse;
        private System.Windows.Forms.GroupBox      groupBox4;
        /// <summary>
        /// Nine radio buttons form a 3x3 alignment grid; the letters give column (L, C, R) then row
        /// (T, M, B), matching the enumBuddyAlignment values they map to in Load and OK.
        /// </summary>
        private System.Windows.Forms.RadioButton   radioButtonRB;
        private System.Windows.Forms.RadioButton   radioButtonCB;
        private System.Windows.Forms.RadioButton   radioButtonLB;
        private System.Windows.Forms.RadioButton   radioButtonRM;
        private System.Windows.Forms.RadioButton   radioButtonCM;
        private System.Windows.Forms.RadioButton   radioButtonLM;
        private System.Windows.Forms.RadioButton   radioButtonRT;
        private System.Windows.Forms.RadioButton   radioButtonCT;
        private System.Windows.Forms.RadioButton   radioButtonLT;
        /// <summary>
        /// Preview of the current picture, shown as its BackgroundImage rather than its Image.
        /// </summary>
        private System.Windows.Forms.PictureBox    pictureBox1;
        /// <summary>
        /// Width and height boxes get no ES_NUMBER style, so OK checks that their text parses as
        /// Int16.
        /// </summary>
        private System.Windows.Forms.TextBox       textBoxResizeWidth;
        private System.Windows.Forms.Label         label7;
        private System.Windows.Forms.Label         label8;
        private System.Windows.Forms.TextBox       textBoxResizeHeight;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.CheckBox checkBoxKeepVisible;

        /// <summary>
        /// Win32 calls used in Load to change the style bits of the transparency text box's native
        /// window.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern int SetWindowLong (IntPtr window, int index, int value);

            [System.Runtime.InteropServices.DllImport("user32.dll")]
            public static extern int GetWindowLong (IntPtr window, int index);
        #endregion

        #region Methods

            /// <summary>
            /// Only builds the controls. Data is read later in the Load handler, so fields assigned
            /// between construction and Show are the ones used.
            /// </summary>
            public FormPictures () {
                InitializeComponent();
            }

            /// <summary>
            /// Decides between add mode and modify mode from whether the API returns a bitmap
            /// handle for the item. It copies the stored settings into the controls and then
            /// restricts the transparency box to digits.
            /// </summary>
            private void FormPictures_Load (object sender, System.EventArgs e) {
                // Starts as zero, so if the call leaves it unchanged the item is treated as having
                // no picture yet.
                IntPtr hBitmap = IntPtr.Zero;

                //  see if a picture has been defined already for the given buddy
                audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyPictureGet (m_nUniqueId, ref hBitmap);

                // A non-zero handle means a picture exists: the title and every control are loaded
                // from it. Otherwise the designer defaults (factor 0, white, left-top, size 0 x 0,
                // keep visible) remain.
                if (hBitmap != IntPtr.Zero) {
                    this.Text = "Modify the buddy picture";
                    // Builds a managed Bitmap from the native handle for the preview. Browse later
                    // disposes it if another file is chosen.
                    pictureBox1.BackgroundImage = Bitmap.FromHbitmap (hBitmap);
                    AudioSoundRecorderApi.WANALYZER_BUDDY_PICTURE wanalyzer_buddy_picture = new WANALYZER_BUDDY_PICTURE();
                    audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyPictureParamsGet (m_nUniqueId, ref wanalyzer_buddy_picture);

                    textBoxTranspFactor.Text = wanalyzer_buddy_picture.nTranspFactor.ToString();
                    // The stored colour goes into the swatch label, where OK reads it back.
                    labelTranspColor.BackColor = wanalyzer_buddy_picture.colorTransp;

                    // Checking one button unchecks the rest of groupBox4. A value matching no case
                    // leaves the designer's left-top choice checked.
                    switch (wanalyzer_buddy_picture.nAlignment) {
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_TOP:     radioButtonLT.Checked = true; break;
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_TOP:   radioButtonCT.Checked = true; break;
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_TOP:    radioButtonRT.Checked = true; break;
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_MIDDLE:  radioButtonLM.Checked = true; break;
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_MIDDLE:radioButtonCM.Checked = true; break;
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_MIDDLE: radioButtonRM.Checked = true; break;
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_BOTTOM:  radioButtonLB.Checked = true; break;
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_BOTTOM:radioButtonCB.Checked = true; break;
                        case AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_BOTTOM: radioButtonRB.Checked = true; break;
                    }

                    textBoxResizeWidth.Text =  wanalyzer_buddy_picture.nResizeWidth.ToString();
                    textBoxResizeHeight.Text = wanalyzer_buddy_picture.nResizeHeight.ToString();

                    checkBoxKeepVisible.Checked =  (wanalyzer_buddy_picture.bKeepVisible == true);
                }
                else this.Text = "Add a new buddy picture";

                // Reading Handle makes sure the native text box exists. OR-ing keeps its existing
                // style bits and adds only the digits-only flag, so a minus sign or letters cannot
                // be typed.
                int style = GetWindowLong(textBoxTranspFactor.Handle, GWL_STYLE);  
                SetWindowLong(textBoxTranspFactor.Handle, GWL_STYLE, style | ES_NUMBER); 
            }

            /// <summary>
            /// Validates in a fixed order: transparency factor first, then width, then height. At
            /// the first failure it focuses and selects the bad box, shows a message and returns
            /// with the form still open. Only after all checks pass does it build the struct, call
            /// the API and close.
            /// </summary>
            private void buttonOK_Click (object sender, System.EventArgs e) {
                // Empty or non-numeric text, and a value outside -32768..32767, fail TryParse and
                // get the same message as a value outside the range.
                short nTranspFactor;
                // Example: "300" parses as a short, but 300 > 255 fails the range test. "abc" or
                // "" fails TryParse. Both get the same message.
                if (!Int16.TryParse (textBoxTranspFactor.Text, out nTranspFactor) || (nTranspFactor < 0) || (nTranspFactor>255)) {
                    textBoxTranspFactor.Focus();
                    textBoxTranspFactor.SelectAll();
                    MessageBox.Show ("The specified transparent factor is not within the supported range. Please, enter a number between 0 and 255");
                    return;
                }
                // Width and height are only converted below, so text that is no Int16 is refused
                // here first.
                foreach (TextBox textBoxSize in new TextBox[] { textBoxResizeWidth, textBoxResizeHeight }) {
                    // Only parsability is checked, so any Int16, including 0 or a negative value,
                    // is accepted as a size.
                    if (!Int16.TryParse (textBoxSize.Text, out _)) {
                        textBoxSize.Focus();
                        textBoxSize.SelectAll();
                        MessageBox.Show ("The specified size is not a number. Please, enter a number");
                        return;
                    }
                }

                // Declared without new, so C# definite assignment requires every field to be set
                // before the struct is passed below. A field added to the struct must also be
                // assigned here, or this will not compile.
                AudioSoundRecorderApi.WANALYZER_BUDDY_PICTURE wanalyzer_buddy_picture;

                wanalyzer_buddy_picture.nTranspFactor = nTranspFactor;
                wanalyzer_buddy_picture.colorTransp = labelTranspColor.BackColor;
                // Width and height passed TryParse above, so these conversions cannot throw.
                // Browse fills both boxes with the image's own size.
                wanalyzer_buddy_picture.nResizeWidth  = System.Convert.ToInt16 (textBoxResizeWidth.Text);
                wanalyzer_buddy_picture.nResizeHeight = System.Convert.ToInt16 (textBoxResizeHeight.Text);

                // Mirrors the switch in Load. Right-bottom is the final else, so it is also what
                // gets sent if no button in the group is checked.
                if (radioButtonLT.Checked) wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_TOP;
                else if (radioButtonCT.Checked) wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_TOP;
                else if (radioButtonRT.Checked) wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_TOP;
                else if (radioButtonLM.Checked) wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_MIDDLE;
                else if (radioButtonCM.Checked) wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_MIDDLE;
                else if (radioButtonRM.Checked) wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_MIDDLE;
                else if (radioButtonLB.Checked) wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_LEFT_BOTTOM;
                else if (radioButtonCB.Checked) wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_CENTER_BOTTOM;
                else wanalyzer_buddy_picture.nAlignment = AudioSoundRecorderApi.enumBuddyAlignment.BUA_RIGHT_BOTTOM;

                // The designer checks this box by default, so a new picture keeps visible unless
                // the user unchecks it.
                wanalyzer_buddy_picture.bKeepVisible = checkBoxKeepVisible.Checked;
                // A path chosen in this session sends the file with the parameters. Without one,
                // only the parameters change and the picture already held by the API is left as it
                // is.
                if (m_strPathname.Length > 0) audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyPictureSetFromFile (m_nUniqueId, m_strPathname, wanalyzer_buddy_picture);
                else audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyPictureParamsSet (m_nUniqueId, wanalyzer_buddy_picture);

                Close();
            }

            /// <summary>
            /// Closes without touching the API, so the analyzer keeps its previous picture and
            /// parameters.
            /// </summary>
            private void buttonCancel_Click (object sender, System.EventArgs e) {
                Close();
            }

            /// <summary>
            /// Lets the user pick a picture file. On success it replaces the preview, records the
            /// path for OK and reseeds colour and size from the image. It does not call the API;
            /// nothing is applied until OK.
            /// </summary>
            private void buttonBrowse_Click (object sender, System.EventArgs e) {
                // Clears the previous choice so the dialog does not open pre-filled with it.
                openFileDialog1.FileName = "";
                // Two filter entries: supported picture extensions, including .tiff, and all
                // files. Choosing "All files" can select a non-picture, which the try block below
                // rejects.
                openFileDialog1.Filter = "Supported graphic formats (*.bmp;*.gif;*.jpg;*.png;*.tif;*.ico)|*.bmp;*.gif;*.jpg;*.png;*.tif;*.tiff;*.ico|All files (*.*)|*.*";
                openFileDialog1.Title = "Load a picture file";

                DialogResult ret = openFileDialog1.ShowDialog();
                // Of the dialog's results only Cancel returns early. An OpenFileDialog returns
                // either OK or Cancel, so any other result is treated as a chosen file.
                if (ret == DialogResult.Cancel) return;

                // A Bitmap built from a path keeps the file open for as long as the bitmap lives.
                // Here that is for as long as it stays the preview background. A file that is no
                // picture gets a message, and the previous choice is kept.
                Bitmap bitmap;
                try { bitmap = new Bitmap (openFileDialog1.FileName); }
                catch (ArgumentException) {
                    MessageBox.Show ("The selected file is not a supported picture");
                    return;
                }
                // The path is stored only after the bitmap loaded, so a rejected file leaves the
                // earlier path in force.
                m_strPathname = openFileDialog1.FileName;
                // Disposing the old preview releases its resources; for a bitmap loaded from a
                // file this also releases that file.
                if (pictureBox1.BackgroundImage != null) pictureBox1.BackgroundImage.Dispose();
                pictureBox1.BackgroundImage = bitmap;
                // Seeds the transparent colour from the top-left pixel. Example: a logo on a white
                // background gets white as its transparent colour; the user can still change it by
                // clicking the swatch.
                labelTranspColor.BackColor = bitmap.GetPixel (0,0);
                // Setting the size boxes to the image's own size means pressing OK without edits
                // keeps the picture at its native size.
                textBoxResizeWidth.Text = bitmap.Width.ToString();
                textBoxResizeHeight.Text = bitmap.Height.ToString();
            }

            /// <summary>
            /// The swatch label works as a button: the colour dialog opens on the current colour,
            /// and only an OK result replaces it.
            /// </summary>
            private void labelTranspColor_Click(object sender, System.EventArgs e) {
                colorDialog1.Color = labelTranspColor.BackColor;
                DialogResult ret = colorDialog1.ShowDialog();
                if (ret != DialogResult.OK) return;
                labelTranspColor.BackColor = colorDialog1.Color;
            }

            /// <summary>
            /// When called from Dispose(), releases the components container if one exists;
            /// base.Dispose then disposes the form and its child controls.
            /// </summary>
            protected override void Dispose( bool disposing ) {
                if(disposing) {
                    if(components != null) components.Dispose();
                }
                base.Dispose( disposing );
            }

            /// <summary>
            /// Designer layout code. It creates every control, sets positions and defaults, and
            /// wires the Load, OK, Cancel, Browse and swatch Click handlers. Suspend and Resume
            /// Layout bracket the changes so layout runs once at the end.
            /// </summary>
            private void InitializeComponent () {
                this.textBoxTranspFactor = new System.Windows.Forms.TextBox();
                this.label15 = new System.Windows.Forms.Label();
                this.label3 = new System.Windows.Forms.Label();
                this.labelTranspColor = new System.Windows.Forms.Label();
                this.buttonCancel = new System.Windows.Forms.Button();
                this.buttonOK = new System.Windows.Forms.Button();
                this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
                this.buttonBrowse = new System.Windows.Forms.Button();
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
                this.pictureBox1 = new System.Windows.Forms.PictureBox();
                this.textBoxResizeWidth = new System.Windows.Forms.TextBox();
                this.label7 = new System.Windows.Forms.Label();
                this.label8 = new System.Windows.Forms.Label();
                this.textBoxResizeHeight = new System.Windows.Forms.TextBox();
                this.colorDialog1 = new System.Windows.Forms.ColorDialog();
                this.checkBoxKeepVisible = new System.Windows.Forms.CheckBox();
                this.groupBox4.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
                this.SuspendLayout();
                // 
                // textBoxTranspFactor
                // 
                this.textBoxTranspFactor.Location = new System.Drawing.Point(256, 356);
                this.textBoxTranspFactor.Name = "textBoxTranspFactor";
                this.textBoxTranspFactor.Size = new System.Drawing.Size(43, 20);
                this.textBoxTranspFactor.TabIndex = 54;
                // Default factor 0, the value OK sends in add mode unless the user changes it.
                this.textBoxTranspFactor.Text = "0";
                // 
                // label15
                // 
                this.label15.AutoSize = true;
                this.label15.Location = new System.Drawing.Point(156, 359);
                this.label15.Name = "label15";
                this.label15.Size = new System.Drawing.Size(94, 13);
                this.label15.TabIndex = 53;
                this.label15.Text = "Transparent factor";
                // 
                // label3
                // 
                this.label3.Location = new System.Drawing.Point(112, 332);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(138, 14);
                this.label3.TabIndex = 52;
                this.label3.Text = "Transparent color";
                this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                // 
                // labelTranspColor
                // 
                this.labelTranspColor.BackColor = System.Drawing.Color.White;
                this.labelTranspColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.labelTranspColor.ForeColor = System.Drawing.SystemColors.ControlText;
                this.labelTranspColor.Location = new System.Drawing.Point(256, 332);
                this.labelTranspColor.Name = "labelTranspColor";
                this.labelTranspColor.Size = new System.Drawing.Size(16, 16);
                this.labelTranspColor.TabIndex = 51;
                // This Click subscription is what makes the label open the colour dialog.
                this.labelTranspColor.Click += new System.EventHandler(this.labelTranspColor_Click);
                // 
                // buttonCancel
                // 
                this.buttonCancel.Location = new System.Drawing.Point(249, 443);
                this.buttonCancel.Name = "buttonCancel";
                this.buttonCancel.Size = new System.Drawing.Size(88, 32);
                this.buttonCancel.TabIndex = 46;
                this.buttonCancel.Text = "Cancel";
                this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
                // 
                // buttonOK
                // 
                this.buttonOK.Location = new System.Drawing.Point(140, 443);
                this.buttonOK.Name = "buttonOK";
                this.buttonOK.Size = new System.Drawing.Size(88, 32);
                this.buttonOK.TabIndex = 45;
                this.buttonOK.Text = "OK";
                this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
                // 
                // buttonBrowse
                // 
                this.buttonBrowse.Location = new System.Drawing.Point(148, 12);
                this.buttonBrowse.Name = "buttonBrowse";
                this.buttonBrowse.Size = new System.Drawing.Size(175, 20);
                this.buttonBrowse.TabIndex = 63;
                this.buttonBrowse.Text = "Choose a picture file ...";
                this.buttonBrowse.UseVisualStyleBackColor = true;
                this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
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
                // Placing all nine radio buttons in this one group box makes them mutually
                // exclusive, which Load's switch and OK's if-chain rely on.
                this.groupBox4.Location = new System.Drawing.Point(102, 180);
                this.groupBox4.Name = "groupBox4";
                this.groupBox4.Size = new System.Drawing.Size(266, 120);
                this.groupBox4.TabIndex = 178;
                this.groupBox4.TabStop = false;
                this.groupBox4.Text = "Change picture alignment respect to given position";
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
                // pictureBox1
                // 
                this.pictureBox1.BackColor = System.Drawing.Color.Black;
                // Stretch scales any picture to fill the 120 x 120 preview, so the preview does
                // not show the real aspect ratio or size.
                this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.pictureBox1.Location = new System.Drawing.Point(200, 38);
                this.pictureBox1.Name = "pictureBox1";
                this.pictureBox1.Size = new System.Drawing.Size(120, 120);
                this.pictureBox1.TabIndex = 177;
                this.pictureBox1.TabStop = false;
                // 
                // textBoxResizeWidth
                // 
                this.textBoxResizeWidth.Location = new System.Drawing.Point(148, 54);
                this.textBoxResizeWidth.Name = "textBoxResizeWidth";
                this.textBoxResizeWidth.Size = new System.Drawing.Size(44, 20);
                this.textBoxResizeWidth.TabIndex = 179;
                // Size defaults to 0 x 0 until Load or Browse fills in real values.
                this.textBoxResizeWidth.Text = "0";
                // 
                // label7
                // 
                this.label7.AutoSize = true;
                this.label7.Location = new System.Drawing.Point(148, 38);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(35, 13);
                this.label7.TabIndex = 180;
                this.label7.Text = "Width";
                // 
                // label8
                // 
                this.label8.AutoSize = true;
                this.label8.Location = new System.Drawing.Point(148, 79);
                this.label8.Name = "label8";
                this.label8.Size = new System.Drawing.Size(38, 13);
                this.label8.TabIndex = 182;
                this.label8.Text = "Height";
                // 
                // textBoxResizeHeight
                // 
                this.textBoxResizeHeight.Location = new System.Drawing.Point(148, 95);
                this.textBoxResizeHeight.Name = "textBoxResizeHeight";
                this.textBoxResizeHeight.Size = new System.Drawing.Size(44, 20);
                this.textBoxResizeHeight.TabIndex = 181;
                this.textBoxResizeHeight.Text = "0";
                // 
                // checkBoxKeepVisible
                // 
                this.checkBoxKeepVisible.AutoSize = true;
                this.checkBoxKeepVisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
                // Keep visible starts checked, so a new picture is sent with bKeepVisible true
                // unless the user clears it.
                this.checkBoxKeepVisible.Checked = true;
                this.checkBoxKeepVisible.CheckState = System.Windows.Forms.CheckState.Checked;
                this.checkBoxKeepVisible.Location = new System.Drawing.Point(69, 306);
                this.checkBoxKeepVisible.Name = "checkBoxKeepVisible";
                this.checkBoxKeepVisible.Size = new System.Drawing.Size(201, 17);
                this.checkBoxKeepVisible.TabIndex = 183;
                this.checkBoxKeepVisible.Text = "Keep visible when going out of range";
                this.checkBoxKeepVisible.UseVisualStyleBackColor = true;
                // 
                // FormPictures
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(471, 485);
                // With no control box there are no title-bar buttons, leaving OK and Cancel as the
                // visible ways to close the form.
                this.ControlBox = false;
                this.Controls.Add(this.checkBoxKeepVisible);
                this.Controls.Add(this.label8);
                this.Controls.Add(this.textBoxResizeHeight);
                this.Controls.Add(this.label7);
                this.Controls.Add(this.textBoxResizeWidth);
                this.Controls.Add(this.groupBox4);
                this.Controls.Add(this.pictureBox1);
                this.Controls.Add(this.buttonBrowse);
                this.Controls.Add(this.textBoxTranspFactor);
                this.Controls.Add(this.label15);
                this.Controls.Add(this.label3);
                this.Controls.Add(this.labelTranspColor);
                this.Controls.Add(this.buttonCancel);
                this.Controls.Add(this.buttonOK);
                this.Name = "FormPictures";
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                // Placeholder title: Load always replaces it, with the modify text or the same add
                // text.
                this.Text = "Add a new buddy picture";
                // Wires Load, so FormPictures_Load runs before the form is first shown and after
                // the caller has set audioAPI and m_nUniqueId.
                this.Load += new System.EventHandler(this.FormPictures_Load);
                this.groupBox4.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
                this.ResumeLayout(false);
                // Runs one layout pass now that the controls and their settings are all in place.
                this.PerformLayout();
        }
        #endregion
    }
}
