// Stand-in for the AudioSoundRecorderApi audio component, which no registry serves and whose
// waveform analyzer and scroller are renderers. It holds only the members that
// WaveformAnalyzerConfig calls: it keeps the settings and graphic items that the dialogs write
// and hands them back, and reads the header of a PCM WAV file for its duration. It draws nothing,
// records nothing and plays nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace AudioSoundRecorderApi
{
    public enum enumErrorCodes
    {
        ERR_NOERROR = 0,
        ERR_BUDDY_NOT_DEFINED = -1,
        ERR_INVALID_SOUND_FILE = -2
    }

    public enum enumAnalyzerResolutions
    {
        ANALYZER_RES_MINIMUM = 100,
        ANALYZER_RES_VERY_LOW,
        ANALYZER_RES_LOW,
        ANALYZER_RES_MIDDLE,
        ANALYZER_RES_HIGH,
        ANALYZER_RES_VERY_HIGH,
        ANALYZER_RES_MAXIMUM
    }

    public enum enumWaveformLineDashStyles
    {
        LINE_DASH_STYLE_SOLID,
        LINE_DASH_STYLE_DASH,
        LINE_DASH_STYLE_DOT,
        LINE_DASH_STYLE_DASH_DOT,
        LINE_DASH_STYLE_DASH_DOT_DOT
    }

    public enum enumLineCaps
    {
        LINE_CAP_SQUARE,
        LINE_CAP_ROUND,
        LINE_CAP_TRIANGLE,
        LINE_CAP_SQUARE_ANCHOR,
        LINE_CAP_ROUND_ANCHOR,
        LINE_CAP_DIAMOND_ANCHOR,
        LINE_CAP_ARROW_ANCHOR
    }

    public enum enumLineDashCaps
    {
        LINE_DASH_CAP_FLAT,
        LINE_DASH_CAP_ROUND,
        LINE_DASH_CAP_TRIANGLE
    }

    public enum enumWaveformStereoModes
    {
        STEREO_MODE_CHANNELS_BOTH,
        STEREO_MODE_CHANNELS_LEFT,
        STEREO_MODE_CHANNELS_RIGHT,
        STEREO_MODE_CHANNELS_MIXED
    }

    public enum enumWaveformSelectionMode
    {
        SELECTION_MODE_INVERT_COLORS,
        SELECTION_MODE_TRANSPARENT_GLASS,
        SELECTION_MODE_CUSTOM_COLORS
    }

    public enum enumTranspGlassType
    {
        TRANSP_GLASS_FLAT,
        TRANSP_GLASS_3D_VERTICAL,
        TRANSP_GLASS_3D_HORIZONTAL
    }

    public enum enumVolumeScales
    {
        SCALE_LINEAR,
        SCALE_LOGARITHMIC
    }

    public enum enumWaveScrollbarType
    {
        enumScrollbarWaveRectangle,
        enumScrollbarWaveWaveform
    }

    public enum enumScrollbarWaveVisibleRangeType
    {
        enumScrollbarWaveVisibleRangeLinesTopBottom,
        enumScrollbarWaveVisibleRangeLineTop,
        enumScrollbarWaveVisibleRangeLineBottom,
        enumScrollbarWaveVisibleRangeInnerGlass,
        enumScrollbarWaveVisibleRangeOuterGlass
    }

    public enum enumWaveScrollerAutoUpdate
    {
        WSC_AUTO_UPDATE_15_MS,
        WSC_AUTO_UPDATE_30_MS,
        WSC_AUTO_UPDATE_45_MS,
        WSC_AUTO_UPDATE_60_MS,
        WSC_AUTO_UPDATE_75_MS,
        WSC_AUTO_UPDATE_90_MS,
        WSC_AUTO_UPDATE_105_MS
    }

    /// <summary>
    /// The scrollbars and the scroller name the same three kinds of graphic item.
    /// </summary>
    [Flags]
    public enum enumGraphicItemMaskValues
    {
        enumScrollbarsGraphicsMaskVertLine = 1,
        enumScrollbarsGraphicsMaskHorLine = 2,
        enumScrollbarsGraphicsMaskRange = 4,
        WSC_MASK_GRAPHIC_ITEM_VERTICALLINES = enumScrollbarsGraphicsMaskVertLine,
        WSC_MASK_GRAPHIC_ITEM_HORIZONTALLINES = enumScrollbarsGraphicsMaskHorLine,
        WSC_MASK_GRAPHIC_ITEM_WAVERANGES = enumScrollbarsGraphicsMaskRange
    }

    public enum enumHorizontalLineChannel
    {
        WANALYZER_HORIZONTAL_LINE_CHANNEL_BOTH
    }

    public enum enumBuddyAlignment
    {
        BUA_LEFT_TOP,
        BUA_CENTER_TOP,
        BUA_RIGHT_TOP,
        BUA_LEFT_MIDDLE,
        BUA_CENTER_MIDDLE,
        BUA_RIGHT_MIDDLE,
        BUA_LEFT_BOTTOM,
        BUA_CENTER_BOTTOM,
        BUA_RIGHT_BOTTOM
    }

    public struct WANALYZER_GENERAL_SETTINGS
    {
        public bool bAppearance3d;
        public enumAnalyzerResolutions nResolution;
        public float fHorizontalZoomFactor;
        public Color colorPositionLine;
        public short nPositionLineWidth;
        public short nPositionLineTranspFactor;
        public enumWaveformLineDashStyles nPositionLineDashStyle;
        public enumLineCaps nPositionLineHighCap;
        public enumLineCaps nPositionLineLowCap;
        public enumLineDashCaps nPositionLineDashCap;
        public bool bPlaybackLineVisible;
        public Color colorPlaybackLine;
        public short nPlaybackLineWidth;
        public short nPlaybackLineTranspFactor;
        public enumWaveformLineDashStyles nPlaybackLineDashStyle;
        public enumLineCaps nPlaybackLineHighCap;
        public enumLineCaps nPlaybackLineLowCap;
        public enumLineDashCaps nPlaybackLineDashCap;
        public bool bVerticalLinesOnTimeRuler;
        public bool bAutoRefresh;
    }

    public struct WANALYZER_WAVEFORM_SETTINGS
    {
        public Color colorWaveBackground;
        public Color colorWaveLineCenter;
        public Color colorWaveLinePeak;
        public Color colorWaveSelBackground;
        public Color colorWaveLineSelCenter;
        public Color colorWaveLineSelPeak;
        public Color colorVolumeLevelLine;
        public Color colorTimeLine;
        public Color colorTransparentGlass;
        public bool bUseHalfColorsForPeaks;
        public bool bDrawLinesOverWave;
        public enumWaveformStereoModes nStereoVisualizationMode;
        public enumWaveformSelectionMode nSelectionMode;
        public short nWaveLineIntensityFactor;
        public short nTransparentGlassFactor;
        public enumTranspGlassType nTransparentGlassType;
        public short nTransparentGlassPos3D;
        public bool bTransparentGlassInvert3D;
    }

    public struct WANALYZER_RULERS_SETTINGS
    {
        public Color colorBackground;
        public Color colorTicks;
        public Color colorText;
        public bool bVisibleLeft;
        public bool bVisibleRight;
        public bool bVisibleTop;
        public bool bVisibleBottom;
        public bool bTicksLeft;
        public bool bTicksRight;
        public bool bTicksTop;
        public bool bTicksBottom;
        public enumVolumeScales nAmplitudeScale;
        public short nVertRulerWidthInPix;
        public short nTopRulerHeightInPix;
        public short nBottomRulerHeightInPix;
    }

    public struct WANALYZER_SCROLLBARS_SETTINGS
    {
        public Color colorBackground;
        public Color colorThumb;
        public Color colorVisibleRange;
        public bool bVisibleTop;
        public bool bVisibleBottom;
        public enumWaveScrollbarType nType;
        public short nHeightInPixels;
        public enumScrollbarWaveVisibleRangeType nVisibleRangeType;
        public short nVisibleRangeLinesWidth;
        public short nVisibleRangeTranspGlassFactor;
        public enumTranspGlassType nTransparentGlassType;
        public short nTransparentGlassPos3D;
        public bool bTransparentGlassInvert3D;
        public bool bEnabledDuringPlayback;
        public enumGraphicItemMaskValues nGraphicItemsMask;
    }

    public struct WSCROLLER_SETTINGS
    {
        public bool bAppearance3d;
        public bool bUseHalfColorsForPeaks;
        public Color colorBorder;
        public Color colorWaveBackground;
        public Color colorWaveLineCenter;
        public Color colorWaveLinePeak;
        public Color colorPositionLine;
        public bool bPositionLineShow;
        public short nPositionLineWidth;
        public short nPositionLineTranspFactor;
        public enumWaveformLineDashStyles nPositionLineDashStyle;
        public enumLineCaps nPositionLineHighCap;
        public enumLineCaps nPositionLineLowCap;
        public enumLineDashCaps nPositionLineDashCap;
        public enumWaveformStereoModes nStereoVisualizationMode;
        public enumWaveScrollerAutoUpdate nUpdateSpeed;
        public short nWaveLineIntensityFactor;
        public enumGraphicItemMaskValues nGraphicItemsMask;
    }

    public struct WANALYZER_HORIZONTAL_LINE
    {
        public Color color;
        public enumHorizontalLineChannel nChannel;
        public enumWaveformLineDashStyles nDashStyle;
        public short nHeightInPix;
        public short nTranspFactor;
        public short nVertPosInPerc;
        public enumLineCaps nLeftCap;
        public enumLineCaps nRightCap;
        public enumLineDashCaps nDashCap;
    }

    public struct WANALYZER_BUDDY_TEXT
    {
        public Color colorText;
        public Color colorTextOutline;
        public short nOutlineWidth;
        public short nTranspFactor;
        public enumBuddyAlignment nAlignment;
        public bool bKeepVisible;
    }

    public struct WANALYZER_BUDDY_PICTURE
    {
        public short nTranspFactor;
        public Color colorTransp;
        public short nResizeWidth;
        public short nResizeHeight;
        public enumBuddyAlignment nAlignment;
        public bool bKeepVisible;
    }

    public class AudioSoundRecorderApiObj
    {
        public readonly WaveformAnalyzerObj DisplayWaveformAnalyzer = new WaveformAnalyzerObj();
        public readonly WaveformScrollerObj DisplayWaveformScroller = new WaveformScrollerObj();
        public readonly RecordedSoundObj RecordedSound = new RecordedSoundObj();
    }

    public class RecordedSoundObj
    {
        private int m_nDurationInMs;

        /// <summary>
        /// Loads a PCM WAV file from its header. Any other file is refused and the sound loaded
        /// before stays.
        /// </summary>
        public enumErrorCodes LoadFromFile(string strPathname)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(strPathname), Encoding.ASCII))
            {
                if (reader.BaseStream.Length < 12 || new string(reader.ReadChars(4)) != "RIFF")
                    return enumErrorCodes.ERR_INVALID_SOUND_FILE;
                reader.ReadInt32();
                if (new string(reader.ReadChars(4)) != "WAVE")
                    return enumErrorCodes.ERR_INVALID_SOUND_FILE;

                int nBytesPerSecond = 0;
                while (reader.BaseStream.Length - reader.BaseStream.Position >= 8)
                {
                    string strChunk = new string(reader.ReadChars(4));
                    uint nChunkSize = reader.ReadUInt32();
                    if (strChunk == "fmt ")
                    {
                        short nFormat = reader.ReadInt16();
                        reader.ReadBytes(6);
                        nBytesPerSecond = reader.ReadInt32();
                        if (nFormat != 1 || nBytesPerSecond <= 0)
                            return enumErrorCodes.ERR_INVALID_SOUND_FILE;
                        reader.BaseStream.Seek(nChunkSize - 12 + (nChunkSize & 1), SeekOrigin.Current);
                    }
                    else if (strChunk == "data" && nBytesPerSecond > 0)
                    {
                        m_nDurationInMs = (int)(nChunkSize * 1000L / nBytesPerSecond);
                        return enumErrorCodes.ERR_NOERROR;
                    }
                    else
                        reader.BaseStream.Seek(nChunkSize + (nChunkSize & 1), SeekOrigin.Current);
                }
            }
            return enumErrorCodes.ERR_INVALID_SOUND_FILE;
        }

        /// <summary>
        /// The loaded sound's length in milliseconds, 0 while none is loaded.
        /// </summary>
        public int GetDuration()
        {
            return m_nDurationInMs;
        }
    }

    public class WaveformAnalyzerObj
    {
        private class GraphicItem
        {
            public string strName;
            public string strDescription;
            public int nStartPosition;
            public int nEndPosition;
            public WANALYZER_HORIZONTAL_LINE line;
            public string strBuddyText;
            public Font fontBuddyText;
            public WANALYZER_BUDDY_TEXT buddyText;
            public Bitmap bitmapBuddy;
            public WANALYZER_BUDDY_PICTURE buddyPicture;
        }

        private WANALYZER_GENERAL_SETTINGS m_settingsGeneral;
        private WANALYZER_WAVEFORM_SETTINGS m_settingsWave;
        private WANALYZER_RULERS_SETTINGS m_settingsRulers;
        private Font m_fontRulers = new Font("Arial", 8);
        private WANALYZER_SCROLLBARS_SETTINGS m_settingsScrollbars;
        private readonly SortedDictionary<short, GraphicItem> m_items = new SortedDictionary<short, GraphicItem>();
        private short m_nLastUniqueId;

        public WaveformAnalyzerObj()
        {
            m_settingsGeneral.nResolution = enumAnalyzerResolutions.ANALYZER_RES_MIDDLE;
            m_settingsGeneral.fHorizontalZoomFactor = 1;
            m_settingsGeneral.colorPositionLine = Color.White;
            m_settingsGeneral.nPositionLineWidth = 1;
            m_settingsGeneral.bPlaybackLineVisible = true;
            m_settingsGeneral.colorPlaybackLine = Color.Red;
            m_settingsGeneral.nPlaybackLineWidth = 1;
            m_settingsGeneral.bAutoRefresh = true;

            m_settingsWave.colorWaveBackground = Color.Black;
            m_settingsWave.colorWaveLineCenter = Color.Lime;
            m_settingsWave.colorWaveLinePeak = Color.Green;
            m_settingsWave.colorWaveSelBackground = Color.White;
            m_settingsWave.colorWaveLineSelCenter = Color.Blue;
            m_settingsWave.colorWaveLineSelPeak = Color.Navy;
            m_settingsWave.colorVolumeLevelLine = Color.Gray;
            m_settingsWave.colorTimeLine = Color.Gray;
            m_settingsWave.colorTransparentGlass = Color.White;
            m_settingsWave.nWaveLineIntensityFactor = 50;
            m_settingsWave.nTransparentGlassFactor = 100;

            m_settingsRulers.colorBackground = Color.Black;
            m_settingsRulers.colorTicks = Color.White;
            m_settingsRulers.colorText = Color.White;
            m_settingsRulers.bVisibleLeft = true;
            m_settingsRulers.bVisibleTop = true;
            m_settingsRulers.bTicksLeft = true;
            m_settingsRulers.bTicksTop = true;
            m_settingsRulers.nVertRulerWidthInPix = 40;
            m_settingsRulers.nTopRulerHeightInPix = 20;
            m_settingsRulers.nBottomRulerHeightInPix = 20;

            m_settingsScrollbars.colorBackground = Color.Black;
            m_settingsScrollbars.colorThumb = Color.Gray;
            m_settingsScrollbars.colorVisibleRange = Color.White;
            m_settingsScrollbars.bVisibleTop = true;
            m_settingsScrollbars.nHeightInPixels = 20;
            m_settingsScrollbars.nVisibleRangeLinesWidth = 1;
            m_settingsScrollbars.nVisibleRangeTranspGlassFactor = 100;
        }

        public void SettingsGeneralGet(ref WANALYZER_GENERAL_SETTINGS settings)
        {
            settings = m_settingsGeneral;
        }

        public void SettingsGeneralSet(WANALYZER_GENERAL_SETTINGS settings)
        {
            m_settingsGeneral = settings;
        }

        public void SettingsWaveGet(ref WANALYZER_WAVEFORM_SETTINGS settings)
        {
            settings = m_settingsWave;
        }

        public void SettingsWaveSet(WANALYZER_WAVEFORM_SETTINGS settings)
        {
            m_settingsWave = settings;
        }

        public void SettingsRulersGet(ref WANALYZER_RULERS_SETTINGS settings, ref Font font)
        {
            settings = m_settingsRulers;
            font = m_fontRulers;
        }

        public void SettingsRulersSet(WANALYZER_RULERS_SETTINGS settings, Font font)
        {
            m_settingsRulers = settings;
            m_fontRulers = font;
        }

        public void SettingsScrollbarsGet(ref WANALYZER_SCROLLBARS_SETTINGS settings)
        {
            settings = m_settingsScrollbars;
        }

        public void SettingsScrollbarsSet(WANALYZER_SCROLLBARS_SETTINGS settings)
        {
            m_settingsScrollbars = settings;
        }

        /// <summary>
        /// Creates a horizontal line and answers its unique id, which is never 0.
        /// </summary>
        public short GraphicItemHorizontalLineAdd(string strName, string strDescription, int nStartPosition, int nEndPosition, WANALYZER_HORIZONTAL_LINE line)
        {
            GraphicItem item = new GraphicItem();
            item.strName = strName;
            item.strDescription = strDescription;
            item.nStartPosition = nStartPosition;
            item.nEndPosition = nEndPosition;
            item.line = line;
            m_items.Add(++m_nLastUniqueId, item);
            return m_nLastUniqueId;
        }

        /// <summary>
        /// The unique ids of the graphic items, in the order they were added.
        /// </summary>
        public short[] GraphicItemUniqueIdsGet()
        {
            short[] ids = new short[m_items.Count];
            m_items.Keys.CopyTo(ids, 0);
            return ids;
        }

        public string GraphicItemNameGet(short nUniqueId)
        {
            return m_items[nUniqueId].strName;
        }

        public void GraphicItemNameSet(short nUniqueId, string strName)
        {
            m_items[nUniqueId].strName = strName;
        }

        public string GraphicItemDescriptionGet(short nUniqueId)
        {
            return m_items[nUniqueId].strDescription;
        }

        public void GraphicItemDescriptionSet(short nUniqueId, string strDescription)
        {
            m_items[nUniqueId].strDescription = strDescription;
        }

        public void GraphicItemHorzPositionGet(short nUniqueId, ref int nStartPosition, ref int nEndPosition)
        {
            nStartPosition = m_items[nUniqueId].nStartPosition;
            nEndPosition = m_items[nUniqueId].nEndPosition;
        }

        public void GraphicItemHorzPositionSet(short nUniqueId, int nStartPosition, int nEndPosition)
        {
            m_items[nUniqueId].nStartPosition = nStartPosition;
            m_items[nUniqueId].nEndPosition = nEndPosition;
        }

        public void GraphicItemHorizontalLineParamsGet(short nUniqueId, ref WANALYZER_HORIZONTAL_LINE line)
        {
            line = m_items[nUniqueId].line;
        }

        public void GraphicItemHorizontalLineParamsSet(short nUniqueId, WANALYZER_HORIZONTAL_LINE line)
        {
            m_items[nUniqueId].line = line;
        }

        /// <summary>
        /// Fills the buddy text and its font, or answers ERR_BUDDY_NOT_DEFINED and leaves them as
        /// they are while the item has none.
        /// </summary>
        public enumErrorCodes GraphicItemBuddyTextGet(short nUniqueId, ref string strText, ref Font font)
        {
            GraphicItem item = m_items[nUniqueId];
            if (item.strBuddyText == null)
                return enumErrorCodes.ERR_BUDDY_NOT_DEFINED;
            strText = item.strBuddyText;
            font = item.fontBuddyText;
            return enumErrorCodes.ERR_NOERROR;
        }

        public void GraphicItemBuddyTextParamsGet(short nUniqueId, ref WANALYZER_BUDDY_TEXT buddyText)
        {
            buddyText = m_items[nUniqueId].buddyText;
        }

        public void GraphicItemBuddyTextSet(short nUniqueId, string strText, WANALYZER_BUDDY_TEXT buddyText, ref Font font)
        {
            GraphicItem item = m_items[nUniqueId];
            item.strBuddyText = strText;
            item.buddyText = buddyText;
            item.fontBuddyText = font;
        }

        /// <summary>
        /// Hands back a new bitmap handle of the item's buddy picture, or zero while it has none.
        /// </summary>
        public void GraphicItemBuddyPictureGet(short nUniqueId, ref IntPtr hBitmap)
        {
            Bitmap bitmap = m_items[nUniqueId].bitmapBuddy;
            hBitmap = bitmap == null ? IntPtr.Zero : bitmap.GetHbitmap();
        }

        public void GraphicItemBuddyPictureSetFromFile(short nUniqueId, string strPathname, WANALYZER_BUDDY_PICTURE buddyPicture)
        {
            // The file is copied so that it is not kept open.
            using (Bitmap bitmapFile = new Bitmap(strPathname))
                m_items[nUniqueId].bitmapBuddy = new Bitmap(bitmapFile);
            m_items[nUniqueId].buddyPicture = buddyPicture;
        }

        public void GraphicItemBuddyPictureParamsGet(short nUniqueId, ref WANALYZER_BUDDY_PICTURE buddyPicture)
        {
            buddyPicture = m_items[nUniqueId].buddyPicture;
        }

        public void GraphicItemBuddyPictureParamsSet(short nUniqueId, WANALYZER_BUDDY_PICTURE buddyPicture)
        {
            m_items[nUniqueId].buddyPicture = buddyPicture;
        }
    }

    /// <summary>
    /// Keeps the settings of each waveform scroller apart, by the scroller's window handle.
    /// </summary>
    public class WaveformScrollerObj
    {
        private readonly Dictionary<IntPtr, WSCROLLER_SETTINGS> m_settings = new Dictionary<IntPtr, WSCROLLER_SETTINGS>();
        private readonly Dictionary<IntPtr, KeyValuePair<bool, int>> m_playOnScroll = new Dictionary<IntPtr, KeyValuePair<bool, int>>();

        public void SettingsGet(IntPtr hWndWaveformScroller, ref WSCROLLER_SETTINGS settings)
        {
            if (!m_settings.TryGetValue(hWndWaveformScroller, out settings))
            {
                settings = new WSCROLLER_SETTINGS();
                settings.colorBorder = Color.Gray;
                settings.colorWaveBackground = Color.Black;
                settings.colorWaveLineCenter = Color.Lime;
                settings.colorWaveLinePeak = Color.Green;
                settings.colorPositionLine = Color.Red;
                settings.bPositionLineShow = true;
                settings.nPositionLineWidth = 1;
                settings.nWaveLineIntensityFactor = 50;
            }
        }

        public void SettingsSet(IntPtr hWndWaveformScroller, WSCROLLER_SETTINGS settings)
        {
            m_settings[hWndWaveformScroller] = settings;
        }

        /// <summary>
        /// Answers disabled, at a sensitivity of 100 percent, while it was never set for the scroller.
        /// </summary>
        public void PlaybackOnScrollInfoGet(IntPtr hWndWaveformScroller, ref bool bEnable, ref int nScrollSensitivityPercentage)
        {
            KeyValuePair<bool, int> playOnScroll;
            if (!m_playOnScroll.TryGetValue(hWndWaveformScroller, out playOnScroll))
                playOnScroll = new KeyValuePair<bool, int>(false, 100);
            bEnable = playOnScroll.Key;
            nScrollSensitivityPercentage = playOnScroll.Value;
        }

        public void PlaybackOnScrollEnable(IntPtr hWndWaveformScroller, bool bEnable, int nScrollSensitivityPercentage)
        {
            m_playOnScroll[hWndWaveformScroller] = new KeyValuePair<bool, int>(bEnable, nScrollSensitivityPercentage);
        }
    }
}
