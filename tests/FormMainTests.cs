/*
 * Drives FormMain as a user does through Ui. A 5000 ms WAV loaded by the file dialog sets the
 * duration label, and a line added through the line dialog is listed as its number and name. A
 * file that is not a WAV brings one message and leaves the label at 0 ms.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WaveformAnalyzerConfig.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void LineAddedOnALoadedSoundAppearsInTheList()
        {
            FormMain form = Ui.Shown(new FormMain());
            Ui.Click(form, "buttonLoadSound", Ui.OpenFile(Ui.WriteWav(5000)));
            Assert.Equal("Duration: 5000 ms", Ui.Find<Label>(form, "labelDuration").Text);

            // The answer runs on the dialog that the click opens. It types only the name and
            // presses OK, so every other field stays as the dialog filled it.
            Ui.Click(form, "buttonAddLine", dialog =>
            {
                Ui.Find<TextBox>(dialog, "textBoxName").Text = "Chorus";
                Ui.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            ListBox list = Ui.Find<ListBox>(form, "listBoxGraphicItems");
            Assert.Equal(new object[] { "1 - Chorus" }, list.Items.Cast<object>());
            form.Close();
        }

        [Fact]
        public void RefusedSoundFileGetsAMessageAndKeepsTheDurationShown()
        {
            FormMain form = Ui.Shown(new FormMain());
            string notAWav = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(notAWav, "not a sound");
            List<Form> messages = new List<Form>();
            // The file dialog is matched by its title and given the path. Any other form opened
            // during the click, such as the message refusing the file, is collected in messages.
            Ui.Click(form, "buttonLoadSound", Ui.OpenFile("Load a sound file", notAWav, messages));

            Assert.Single(messages);
            Assert.Equal("Duration: 0 ms", Ui.Find<Label>(form, "labelDuration").Text);
            form.Close();
        }
    }
}
