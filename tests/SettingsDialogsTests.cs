/*
 * Exercises the general, waveform, rulers, scrollbars and scroller settings dialogs on an API
 * object. A helper for each settings group reads the stored structure back through its Get call,
 * so each test sets controls, clicks OK or Cancel through Ui, and compares what the API then
 * holds. Refused input must bring one message and leave the dialog open. The stored value must
 * then still be the one a fresh object holds, which these tests take to be zoom 1, wave intensity
 * 50, top ruler height 20 and scrollbar height 20. For the scroller, they take it to be intensity
 * 50 with play on scroll off and sensitivity 100.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioSoundRecorderApi;
using Xunit;

namespace WaveformAnalyzerConfig.Tests
{
    /// <summary>
    /// The five settings dialogs, each shown on the API object as FormMain hands it.
    /// </summary>
    public class SettingsDialogsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a fresh object's
        /// settings and no earlier write can spoil the default checks.
        /// </summary>
        private readonly AudioSoundRecorderApiObj audioAPI = new AudioSoundRecorderApiObj();

        /// <summary>
        /// Each call reads the stored settings afresh into the structure passed by ref, so a check
        /// after OK sees what the dialog wrote.
        /// </summary>
        private WANALYZER_GENERAL_SETTINGS General()
        {
            WANALYZER_GENERAL_SETTINGS settings = new WANALYZER_GENERAL_SETTINGS();
            audioAPI.DisplayWaveformAnalyzer.SettingsGeneralGet(ref settings);
            return settings;
        }

        [Fact]
        public void GeneralSettingsShowStoredValuesAndOkWritesZoomAndResolution()
        {
            // The stored values are changed through the API before the dialog is shown, so the
            // first two asserts prove the dialog reads them on Load.
            WANALYZER_GENERAL_SETTINGS stored = General();
            stored.fHorizontalZoomFactor = 3;
            stored.nResolution = enumAnalyzerResolutions.ANALYZER_RES_LOW;
            audioAPI.DisplayWaveformAnalyzer.SettingsGeneralSet(stored);

            FormGeneralSettings form = Ui.Shown(new FormGeneralSettings { audioAPI = audioAPI });
            Assert.Equal("3", Ui.Find<TextBox>(form, "textBoxZoom").Text);
            Assert.Equal("Low", Ui.Find<ComboBox>(form, "comboBoxResolution").Text);
            Ui.Find<TextBox>(form, "textBoxZoom").Text = "4";
            // Resolution index 5 must be stored as ANALYZER_RES_VERY_HIGH, and m_bChangedRes must
            // then be true while m_bCancel stays false.
            Ui.Find<ComboBox>(form, "comboBoxResolution").SelectedIndex = 5;
            Ui.Click(form, "buttonOK", null);

            Assert.Equal(4, General().fHorizontalZoomFactor);
            Assert.Equal(enumAnalyzerResolutions.ANALYZER_RES_VERY_HIGH, General().nResolution);
            Assert.True(form.m_bChangedRes);
            Assert.False(form.m_bCancel);
        }

        /// <summary>
        /// The cases are a zoom of 0, an empty zoom box, and a letter in the position line
        /// transparency box. Each must leave the stored zoom at 1.
        /// </summary>
        [Theory]
        [InlineData("textBoxZoom", "0")]
        [InlineData("textBoxZoom", "")]
        [InlineData("textBoxPosLineTransp", "a")]
        public void GeneralSettingsRefuseAZoomBelow1AndBoxesThatHoldNoNumber(string box, string text)
        {
            FormGeneralSettings form = Ui.Shown(new FormGeneralSettings { audioAPI = audioAPI });
            Ui.Find<TextBox>(form, box).Text = text;
            Ui.ClickOkRefused(form);
            Assert.Equal(1, General().fHorizontalZoomFactor);
        }

        /// <summary>
        /// Cancel must drop the typed zoom of 4, keep the stored 1, and set m_bCancel.
        /// </summary>
        [Fact]
        public void CancelWritesNothing()
        {
            FormGeneralSettings form = Ui.Shown(new FormGeneralSettings { audioAPI = audioAPI });
            Ui.Find<TextBox>(form, "textBoxZoom").Text = "4";
            Ui.Click(form, "buttonCancel", null);
            Assert.Equal(1, General().fHorizontalZoomFactor);
            Assert.True(form.m_bCancel);
        }

        private WANALYZER_WAVEFORM_SETTINGS Wave()
        {
            WANALYZER_WAVEFORM_SETTINGS settings = new WANALYZER_WAVEFORM_SETTINGS();
            audioAPI.DisplayWaveformAnalyzer.SettingsWaveGet(ref settings);
            return settings;
        }

        [Fact]
        public void WaveformSettingsOkWritesTheChosenColourAndIntensity()
        {
            FormWaveformSettings form = Ui.Shown(new FormWaveformSettings { audioAPI = audioAPI });
            // Clicking the label opens the colour dialog, and PickColor sets its preview panel to
            // red before pressing OK.
            Ui.Click(form, "labelWaveformBackground", Ui.PickColor(Color.Red));
            Ui.Find<TextBox>(form, "textBoxWaveIntensity").Text = "75";
            Ui.Click(form, "buttonOK", null);

            // Colours are compared by ToArgb because Color equality also weighs the name, and a
            // colour read back from the API need not carry the name Red.
            Assert.Equal(Color.Red.ToArgb(), Wave().colorWaveBackground.ToArgb());
            Assert.Equal(75, Wave().nWaveLineIntensityFactor);
        }

        [Fact]
        public void WaveformSettingsRefuseAnIntensityAbove100()
        {
            FormWaveformSettings form = Ui.Shown(new FormWaveformSettings { audioAPI = audioAPI });
            Ui.Find<TextBox>(form, "textBoxWaveIntensity").Text = "101";
            Ui.ClickOkRefused(form);
            // 101 is one past the top of the range, so the intensity must stay at 50.
            Assert.Equal(50, Wave().nWaveLineIntensityFactor);
        }

        /// <summary>
        /// The Get call fills both the structure and the font by ref, and the font is handed out
        /// through the out parameter.
        /// </summary>
        private WANALYZER_RULERS_SETTINGS Rulers(out Font font)
        {
            WANALYZER_RULERS_SETTINGS settings = new WANALYZER_RULERS_SETTINGS();
            font = null;
            audioAPI.DisplayWaveformAnalyzer.SettingsRulersGet(ref settings, ref font);
            return settings;
        }

        [Fact]
        public void RulersSettingsOkWritesSizesFontAndTheChosenColour()
        {
            FormRulersSettings form = Ui.Shown(new FormRulersSettings { audioAPI = audioAPI });
            Ui.Find<TextBox>(form, "textBoxTopTimeHeight").Text = "30";
            Ui.Find<TextBox>(form, "textBoxBottomTimeHeight").Text = "25";
            Ui.Find<TextBox>(form, "textBoxAmplitudeWidth").Text = "50";
            // The font dialog is answered with size 12 from its size list, and the rulers font
            // read back must have that size.
            Ui.Click(form, "buttonChangeFont", Ui.PickFontSize(12));
            Ui.Click(form, "labelTicks", Ui.PickColor(Color.Blue));
            Ui.Click(form, "buttonOK", null);

            Font font;
            WANALYZER_RULERS_SETTINGS settings = Rulers(out font);
            Assert.Equal(30, settings.nTopRulerHeightInPix);
            Assert.Equal(25, settings.nBottomRulerHeightInPix);
            Assert.Equal(50, settings.nVertRulerWidthInPix);
            Assert.Equal(12, font.Size);
            Assert.Equal(Color.Blue.ToArgb(), settings.colorTicks.ToArgb());
        }

        [Fact]
        public void RulersSettingsRefuseAHeightBelow15()
        {
            FormRulersSettings form = Ui.Shown(new FormRulersSettings { audioAPI = audioAPI });
            // 14 is one below the lowest height taken, so the top ruler keeps its 20.
            Ui.Find<TextBox>(form, "textBoxTopTimeHeight").Text = "14";
            Ui.ClickOkRefused(form);
            Font font;
            Assert.Equal(20, Rulers(out font).nTopRulerHeightInPix);
        }

        private WANALYZER_SCROLLBARS_SETTINGS Scrollbars()
        {
            WANALYZER_SCROLLBARS_SETTINGS settings = new WANALYZER_SCROLLBARS_SETTINGS();
            audioAPI.DisplayWaveformAnalyzer.SettingsScrollbarsGet(ref settings);
            return settings;
        }

        /// <summary>
        /// Shows the dialog directly so that the type and height can be set after its Load has run.
        /// The type is set first because, as the test below shows, the height range taken depends
        /// on it.
        /// </summary>
        private FormScrollbarsSettings ShowScrollbars(int type, string height)
        {
            FormScrollbarsSettings form = new FormScrollbarsSettings();
            form.audioAPI = audioAPI;
            form.Show();
            Ui.Find<ComboBox>(form, "comboBoxType").SelectedIndex = type;
            Ui.Find<TextBox>(form, "textBoxHeight").Text = height;
            return form;
        }

        [Fact]
        public void ScrollbarsSettingsOkWritesTypeHeightAndItemMask()
        {
            // Type index 1 must be stored as enumScrollbarWaveWaveform.
            FormScrollbarsSettings form = ShowScrollbars(1, "30");
            Ui.Find<CheckBox>(form, "checkBoxVerticalLines").Checked = true;
            Ui.Find<CheckBox>(form, "checkBoxHorizontalLines").Checked = true;
            Ui.Find<CheckBox>(form, "checkBoxWaveRanges").Checked = true;
            Ui.Click(form, "buttonOK", null);

            Assert.Equal(enumWaveScrollbarType.enumScrollbarWaveWaveform, Scrollbars().nType);
            Assert.Equal(30, Scrollbars().nHeightInPixels);
            // The three checked boxes must be stored as one mask made by ORing their three values.
            Assert.Equal(enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskVertLine
                | enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskHorLine
                | enumGraphicItemMaskValues.enumScrollbarsGraphicsMaskRange, Scrollbars().nGraphicItemsMask);
        }

        /// <summary>
        /// With type index 1 a height of 11 is refused, while index 0 takes it. ClickOkRefused
        /// closes the first dialog before the second one is shown.
        /// </summary>
        [Fact]
        public void ScrollbarsHeightOf11IsRefusedForTheWaveformTypeAndTakenForTheRectangleType()
        {
            Ui.ClickOkRefused(ShowScrollbars(1, "11"));
            Assert.Equal(20, Scrollbars().nHeightInPixels);

            Ui.Click(ShowScrollbars(0, "11"), "buttonOK", null);
            Assert.Equal(11, Scrollbars().nHeightInPixels);
        }

        /// <summary>
        /// Each case gives the ending of the message text that ClickOkRefused returns, so the test
        /// checks that the message states the range taken.
        /// </summary>
        [Theory]
        [InlineData("textBoxHeight", "", "higher than 11")]
        [InlineData("textBoxLinesWidth", "99999", "higher than 0")]
        [InlineData("textBoxTranspGlass3DPos", "256", "between 0 and 255")]
        public void ScrollbarsSettingsRefuseBoxesOutOfRangeAndNameTheRangeTaken(string box, string text, string range)
        {
            // Type 1 with height 30 is accepted, so only the box in each case can make OK fail.
            FormScrollbarsSettings form = ShowScrollbars(1, "30");
            Ui.Find<TextBox>(form, box).Text = text;
            Assert.EndsWith(range, Ui.ClickOkRefused(form));
            Assert.Equal(20, Scrollbars().nHeightInPixels);
        }

        /// <summary>
        /// Reads the scroller settings and the play on scroll state stored for one window handle,
        /// then asserts intensity, enable flag and sensitivity.
        /// </summary>
        private void AssertScroller(IntPtr hWndWaveformScroller, int nIntensity, bool bPlayOnScroll, int nSensitivity)
        {
            WSCROLLER_SETTINGS settings = new WSCROLLER_SETTINGS();
            audioAPI.DisplayWaveformScroller.SettingsGet(hWndWaveformScroller, ref settings);
            bool bEnable = false;
            int nScrollSensitivity = 0;
            audioAPI.DisplayWaveformScroller.PlaybackOnScrollInfoGet(hWndWaveformScroller, ref bEnable, ref nScrollSensitivity);
            Assert.Equal(nIntensity, settings.nWaveLineIntensityFactor);
            Assert.Equal(bPlayOnScroll, bEnable);
            Assert.Equal(nSensitivity, nScrollSensitivity);
        }

        [Fact]
        public void ScrollerSettingsAreWrittenForTheHandleGivenAndAnotherKeepsItsOwn()
        {
            // Two panels supply two real window handles. Settings written for one handle must
            // leave the other at its starting values.
            using (Panel scroller = new Panel())
            using (Panel other = new Panel())
            {
                // m_hWndWaveformScroller chooses the scroller whose settings the dialog reads and
                // writes.
                FormScrollerSettings form = Ui.Shown(new FormScrollerSettings { audioAPI = audioAPI, m_hWndWaveformScroller = scroller.Handle });
                Ui.Find<TextBox>(form, "textBoxWaveIntensity").Text = "70";
                Ui.Find<CheckBox>(form, "checkBoxEnablePlayOnScroll").Checked = true;
                Ui.Find<TextBox>(form, "textBoxSensitivity").Text = "40";
                Ui.Click(form, "buttonOK", null);

                AssertScroller(scroller.Handle, 70, true, 40);
                AssertScroller(other.Handle, 50, false, 100);
            }
        }

        [Fact]
        public void ScrollerSettingsRefuseASensitivityBelow10()
        {
            using (Panel scroller = new Panel())
            {
                FormScrollerSettings form = Ui.Shown(new FormScrollerSettings { audioAPI = audioAPI, m_hWndWaveformScroller = scroller.Handle });
                // Play on scroll is turned on with a sensitivity of 9. After the refusal, the
                // handle must still hold intensity 50, play on scroll off and sensitivity 100.
                Ui.Find<CheckBox>(form, "checkBoxEnablePlayOnScroll").Checked = true;
                Ui.Find<TextBox>(form, "textBoxSensitivity").Text = "9";
                Ui.ClickOkRefused(form);
                AssertScroller(scroller.Handle, 50, false, 100);
            }
        }
    }
}
