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
            FormMain form = new FormMain();
            form.Show();
            Ui.Click(form, "buttonLoadSound", Ui.OpenFile(Ui.WriteWav(5000)));
            Assert.Equal("Duration: 5000 ms", Ui.Find<Label>(form, "labelDuration").Text);

            Ui.Click(form, "buttonAddLine", dialog =>
            {
                Ui.Find<TextBox>(dialog, "textBoxName").Text = "Chorus";
                Ui.Find<Button>(dialog, "buttonOK").PerformClick();
            });

            ListBox list = Ui.Find<ListBox>(form, "listBoxGraphicItems");
            Assert.Equal(new object[] { "1 - Chorus" }, list.Items.Cast<object>());
            form.Close();
        }
    }
}
