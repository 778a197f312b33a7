/*
 * Exercises the horizontal line, buddy text and buddy picture dialogs against an API object
 * holding a silent 5000 ms sound. Each dialog gets audioAPI and m_nUniqueId from an object
 * initializer before Ui.Shown shows it, so both are set when its Load runs. An id of 0 opens the
 * line dialog to add a line, and a line's id opens it to modify that line. Accepted input is
 * checked by reading the item back through the API or by showing the dialog again. Refused input
 * must bring one message, leave the dialog open and store nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AudioSoundRecorderApi;
using Xunit;

namespace WaveformAnalyzerConfig.Tests
{
    /// <summary>
    /// The horizontal line, buddy text and buddy picture dialogs, on a 5 second sound, each given
    /// its item as FormMain gives it.
    /// </summary>
    public class GraphicItemDialogsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own API object, its own
        /// loaded sound and no graphic items. The Empty assertions rely on this.
        /// </summary>
        private readonly AudioSoundRecorderApiObj audioAPI = new AudioSoundRecorderApiObj();

        public GraphicItemDialogsTests()
        {
            // WriteWav(5000) writes 80000 data bytes at 16000 bytes a second, which gives the 5000
            // ms sound that bounds the line positions.
            audioAPI.RecordedSound.LoadFromFile(Ui.WriteWav(5000));
        }

        private short AddLine()
        {
            WANALYZER_HORIZONTAL_LINE line = new WANALYZER_HORIZONTAL_LINE();
            line.nHeightInPix = 5;
            return audioAPI.DisplayWaveformAnalyzer.GraphicItemHorizontalLineAdd("Line", "", 1000, 2000, line);
        }

        [Fact]
        public void HorizontalLineAddedIsShownAndUpdatedWhenOpenedAgain()
        {
            // The start box is left as the dialog fills it, and the reopened dialog shows it as
            // 1000.
            FormHorzLines form = Ui.Shown(new FormHorzLines { audioAPI = audioAPI, m_nUniqueId = 0 });
            Ui.Find<TextBox>(form, "textBoxName").Text = "Verse";
            Ui.Find<TextBox>(form, "textBoxEndPosition").Text = "3000";
            Ui.Find<TextBox>(form, "textBoxVertPos").Text = "-50";
            // Dash style index 2 must read back as Dotted when the line is reopened.
            Ui.Find<ComboBox>(form, "comboBoxLineDashStyle").SelectedIndex = 2;
            Ui.Click(form, "buttonOK", null);
            // Assert.Single checks that exactly one item exists and returns its id for the second
            // dialog.
            short nUniqueId = Assert.Single(audioAPI.DisplayWaveformAnalyzer.GraphicItemUniqueIdsGet());

            form = Ui.Shown(new FormHorzLines { audioAPI = audioAPI, m_nUniqueId = nUniqueId });
            Assert.Equal("Modify horizontal line settings", form.Text);
            Assert.Equal("Verse", Ui.Find<TextBox>(form, "textBoxName").Text);
            Assert.Equal("1000", Ui.Find<TextBox>(form, "textBoxStartPosition").Text);
            Assert.Equal("3000", Ui.Find<TextBox>(form, "textBoxEndPosition").Text);
            Assert.Equal("-50", Ui.Find<TextBox>(form, "textBoxVertPos").Text);
            Assert.Equal("Dotted", Ui.Find<ComboBox>(form, "comboBoxLineDashStyle").Text);
            Ui.Find<TextBox>(form, "textBoxEndPosition").Text = "4000";
            Ui.Click(form, "buttonOK", null);

            int nStart = 0, nEnd = 0;
            // Reading the end back through the API checks the stored item, not just the text box.
            // The Single check that follows shows that OK in modify mode updated the line instead
            // of adding a second one.
            audioAPI.DisplayWaveformAnalyzer.GraphicItemHorzPositionGet(nUniqueId, ref nStart, ref nEnd);
            Assert.Equal(4000, nEnd);
            Assert.Single(audioAPI.DisplayWaveformAnalyzer.GraphicItemUniqueIdsGet());
        }

        /// <summary>
        /// The cases are an empty start, a start equal to its end, and an end 1 ms past the 5000 ms
        /// sound. Each must bring one message and store no line.
        /// </summary>
        [Theory]
        [InlineData("", "2000")]
        [InlineData("2000", "2000")]
        [InlineData("1000", "5001")]
        public void HorizontalLineRefusesPositionsOutsideTheSound(string start, string end)
        {
            FormHorzLines form = Ui.Shown(new FormHorzLines { audioAPI = audioAPI, m_nUniqueId = 0 });
            Ui.Find<TextBox>(form, "textBoxStartPosition").Text = start;
            Ui.Find<TextBox>(form, "textBoxEndPosition").Text = end;
            Ui.ClickOkRefused(form);
            Assert.Empty(audioAPI.DisplayWaveformAnalyzer.GraphicItemUniqueIdsGet());
        }

        /// <summary>
        /// The cases are a start with a letter after the number, a vertical position of 99999, and
        /// an empty transparency box. Each must be refused with no line stored.
        /// </summary>
        [Theory]
        [InlineData("textBoxStartPosition", "1s")]
        [InlineData("textBoxVertPos", "99999")]
        [InlineData("textBoxLineTransp", "")]
        public void HorizontalLineRefusesBoxesThatHoldNoNumber(string box, string text)
        {
            FormHorzLines form = Ui.Shown(new FormHorzLines { audioAPI = audioAPI, m_nUniqueId = 0 });
            Ui.Find<TextBox>(form, box).Text = text;
            Ui.ClickOkRefused(form);
            Assert.Empty(audioAPI.DisplayWaveformAnalyzer.GraphicItemUniqueIdsGet());
        }

        [Fact]
        public void BuddyTextAddedOpensAgainToModifyIt()
        {
            // The buddy text attaches to the line made by AddLine; while the line has none, the
            // dialog opens titled to add one.
            short nUniqueId = AddLine();
            FormText form = Ui.Shown(new FormText { audioAPI = audioAPI, m_nUniqueId = nUniqueId });
            Assert.Equal("Add a new buddy text", form.Text);
            Ui.Find<TextBox>(form, "textBoxBuddyText").Text = "Chorus";
            Ui.Find<TextBox>(form, "textBoxOutlineWidth").Text = "2";
            // The radio button checked here must read back as checked when the dialog is reopened,
            // which shows that the choice was stored and restored.
            Ui.Find<RadioButton>(form, "radioButtonCM").Checked = true;
            Ui.Click(form, "buttonOK", null);

            form = Ui.Shown(new FormText { audioAPI = audioAPI, m_nUniqueId = nUniqueId });
            Assert.Equal("Modify the buddy text", form.Text);
            Assert.Equal("Chorus", Ui.Find<TextBox>(form, "textBoxBuddyText").Text);
            Assert.Equal("2", Ui.Find<TextBox>(form, "textBoxOutlineWidth").Text);
            Assert.True(Ui.Find<RadioButton>(form, "radioButtonCM").Checked);
            form.Close();
        }

        [Fact]
        public void BuddyTextRefusesAnOutlineWidthOf0()
        {
            short nUniqueId = AddLine();
            FormText form = Ui.Shown(new FormText { audioAPI = audioAPI, m_nUniqueId = nUniqueId });
            Ui.Find<TextBox>(form, "textBoxOutlineWidth").Text = "0";
            Ui.ClickOkRefused(form);

            string strText = "";
            Font font = null;
            // After the refusal, reading the buddy text for the line must return an error, showing
            // that no text was attached.
            Assert.NotEqual(enumErrorCodes.ERR_NOERROR, audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyTextGet(nUniqueId, ref strText, ref font));
        }

        /// <summary>
        /// Writes a 40 by 30 BMP to a temp file, and the reopened picture dialog must show that
        /// size.
        /// </summary>
        private static string WriteBitmap()
        {
            string path = Path.GetTempFileName();
            using (Bitmap bitmap = new Bitmap(40, 30))
                bitmap.Save(path, ImageFormat.Bmp);
            return path;
        }

        [Fact]
        public void BuddyPictureSetFromAFileOpensAgainToModifyIt()
        {
            short nUniqueId = AddLine();
            FormPictures form = Ui.Shown(new FormPictures { audioAPI = audioAPI, m_nUniqueId = nUniqueId });
            Assert.Equal("Add a new buddy picture", form.Text);
            // m_strPathname is set directly instead of browsing, so OK takes the picture from this
            // path.
            form.m_strPathname = WriteBitmap();
            Ui.Find<TextBox>(form, "textBoxResizeWidth").Text = "40";
            Ui.Find<RadioButton>(form, "radioButtonRB").Checked = true;
            Ui.Click(form, "buttonOK", null);

            form = Ui.Shown(new FormPictures { audioAPI = audioAPI, m_nUniqueId = nUniqueId });
            Assert.Equal("Modify the buddy picture", form.Text);
            // The picture box's background holds the stored image, so a 40 by 30 size shows the
            // file's bitmap was kept.
            Assert.Equal(new Size(40, 30), Ui.Find<PictureBox>(form, "pictureBox1").BackgroundImage.Size);
            Assert.Equal("40", Ui.Find<TextBox>(form, "textBoxResizeWidth").Text);
            Assert.True(Ui.Find<RadioButton>(form, "radioButtonRB").Checked);
            form.Close();
        }

        /// <summary>
        /// The cases are a transparency factor of 256 (one past 255), an empty factor box, and a
        /// height box holding a letter.
        /// </summary>
        [Theory]
        [InlineData("textBoxTranspFactor", "256")]
        [InlineData("textBoxTranspFactor", "")]
        [InlineData("textBoxResizeHeight", "x")]
        public void BuddyPictureRefusesATransparentFactorAbove255AndBoxesThatHoldNoNumber(string box, string text)
        {
            short nUniqueId = AddLine();
            FormPictures form = Ui.Shown(new FormPictures { audioAPI = audioAPI, m_nUniqueId = nUniqueId });
            form.m_strPathname = WriteBitmap();
            Ui.Find<TextBox>(form, box).Text = text;
            Ui.ClickOkRefused(form);

            // hBitmap starts at zero, and the assertion expects it to stay zero because no picture
            // was attached to the line.
            IntPtr hBitmap = IntPtr.Zero;
            audioAPI.DisplayWaveformAnalyzer.GraphicItemBuddyPictureGet(nUniqueId, ref hBitmap);
            Assert.Equal(IntPtr.Zero, hBitmap);
        }

        [Fact]
        public void BuddyPictureBrowsedFileThatIsNoPictureGetsAMessageAndIsNotKept()
        {
            short nUniqueId = AddLine();
            FormPictures form = Ui.Shown(new FormPictures { audioAPI = audioAPI, m_nUniqueId = nUniqueId });
            string notAPicture = Path.GetTempFileName();
            File.WriteAllText(notAPicture, "not a picture");
            List<Form> messages = new List<Form>();
            // The browse click opens the dialog titled Load a picture file, which is given the
            // path, and the message refusing the file is collected in messages.
            Ui.Click(form, "buttonBrowse", Ui.OpenFile("Load a picture file", notAPicture, messages));

            Assert.Single(messages);
            // An empty m_strPathname after the refusal shows that the rejected file's path was not
            // kept.
            Assert.Equal("", form.m_strPathname);
            form.Close();
        }
    }
}
