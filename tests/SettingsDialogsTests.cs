using System.Collections.Generic;
using System.Windows.Forms;
using AudioSoundRecorderApi;
using Xunit;

namespace WaveformAnalyzerConfig.Tests
{
    public class SettingsDialogsTests
    {
        private readonly AudioSoundRecorderApiObj audioAPI = new AudioSoundRecorderApiObj();

        [Fact]
        public void GeneralSettingsOkWritesTheChangedZoom()
        {
            FormGeneralSettings form = new FormGeneralSettings();
            form.audioAPI = audioAPI;
            form.Show();
            Ui.Find<TextBox>(form, "textBoxZoom").Text = "4";
            Ui.Click(form, "buttonOK", null);

            WANALYZER_GENERAL_SETTINGS settings = new WANALYZER_GENERAL_SETTINGS();
            audioAPI.DisplayWaveformAnalyzer.SettingsGeneralGet(ref settings);
            Assert.Equal(4, settings.fHorizontalZoomFactor);
            Assert.False(form.m_bCancel);
        }
    }
}
