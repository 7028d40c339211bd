using System;

namespace Minoza.TELRIVAN.MochaNET
{
    /// <summary>
    /// All three notifications share the CMochaNETEventArgs signature and differ only by delegate
    /// type.
    /// </summary>
    public delegate void DeviceAttachDelegate(object sender, CMochaNETEventArgs pArgs);
    public delegate void DeviceDetachDelegate(object sender, CMochaNETEventArgs pArgs);
    public delegate void ImageReadyDelegate(object sender, CMochaNETEventArgs pArgs);

    #region DeviceAESetting enums
    /// <summary>
    /// The values fall into groups by prefix: 0xFFFF for full auto, small values for the dial
    /// modes, 0x10 through 0x21 for bulb and the My modes, 0x80xx for scene modes and 0x90xx for
    /// scene selections. Landscape, macro, portrait and the night scenes each appear in both the
    /// 0x80xx and 0x90xx groups with different codes, so compare against the exact member.
    /// </summary>
    public enum MochaExposureMode : ushort
    {
        /// <summary>Automatic Mode</summary>
        PRM_EXP_MODE_FULL_AUTO = 0xffff,
        /// <summary>Manual Mode</summary>
        PRM_EXP_MODE_MANUAL = 0x0001,
        /// <summary>Program Mode</summary>
        PRM_EXP_MODE_PROGRAM = 0x0002,
        /// <summary>Aperture-Priority Mode</summary>
        PRM_EXP_MODE_APERTURE_PRIORITY = 0x0003,
        /// <summary>Shutter-Priority Mode</summary>
        PRM_EXP_MODE_SHUTTER_PRIORITY = 0x0004,
        /// <summary>Bulb (B) Mode</summary>
        PRM_EXP_MODE_BULB = 0x10,
        /// <summary>My Mode 1</summary>
        PRM_EXP_MODE_MYMODE1 = 0x20,
        /// <summary>My Mode 2</summary>
        PRM_EXP_MODE_MYMODE2 = 0x21,
        /// <summary>Scene Portrait</summary>
        PRM_EXP_MODE_PORTRAIT = 0x8001,
        /// <summary>Scene Macro</summary>
        PRM_EXP_MODE_MACRO = 0x8002,
        /// <summary>Scene Landscape</summary>
        PRM_EXP_MODE_LANDSCAPE = 0x8003,
        /// <summary>Scene Night Scene</summary>
        PRM_EXP_MODE_NIGHTSCENE = 0x8004,
        /// <summary>Scene Night Scene Portrait</summary>
        PRM_EXP_MODE_NS_PORTRAIT = 0x8006,
		/// <summary>
		/// Scene Landscape
		/// </summary>
		PRM_SCENE_SEL_LANDSCAPE		= 0x9001,
		/// <summary>
		/// Scene Souvenir
		/// </summary>
		PRM_SCENE_SEL_SOUVENIR		= 0x9002,
		/// <summary>
		/// Scene Night Scene
		/// </summary>
		PRM_SCENE_SEL_NIGHTSCENE	= 0x9003,
		/// <summary>
		/// Scene Night Scene Portrait
		/// </summary>
		PRM_SCENE_SEL_NS_PORTRAIT	= 0x9004,
		/// <summary>
		/// Scene Fireworks
		/// </summary>
		PRM_SCENE_SEL_FIREWORKS		= 0x9005,
		/// <summary>
		/// Scene Sunset
		/// </summary>
		PRM_SCENE_SEL_SUNSET		= 0x9006,
		/// <summary>
		/// Scene Portrait
		/// </summary>
		PRM_SCENE_SEL_PORTRAIT		= 0x9007,
		/// <summary>
		/// Scene High Key
		/// </summary>
		PRM_SCENE_SEL_HIGHKEY		= 0x9008,
		/// <summary>
		/// Scene Macro
		/// </summary>
		PRM_SCENE_SEL_MACRO			= 0x9009,
		/// <summary>
		/// Scene Document
		/// </summary>
		PRM_SCENE_SEL_DOCUMENT		= 0x900A,
		/// <summary>
		/// Scene Manner
		/// </summary>
		PRM_SCENE_SEL_MANNER		= 0x900B,
		/// <summary>
		/// Scene Candle
		/// </summary>
		PRM_SCENE_SEL_CANDLE		= 0x900F,
		/// <summary>
		/// Scene Low Key
		/// </summary>
		PRM_SCENE_SEL_LOWKEY		= 0x9011,
		/// <summary>
		/// Scene Low Key Portrait
		/// </summary>
		PRM_SCENE_SEL_LS_PORTRAIT	= 0x9012,
		/// <summary>
		/// Scene Image Stabilization
		/// </summary>
		PRM_SCENE_SEL_IMG_STABILIZATION	= 0x9013,
		/// <summary>
		/// Scene Nature Macro
		/// </summary>
		PRM_SCENE_SEL_NATURE_MACRO      = 0x9014,
    }
    /// <summary>
    /// The underlying type is int rather than ushort, so 0xFFFF here is 65535, not -1.
    /// </summary>
    public enum MochaFocusMode : int
    {
        PRM_FOCUS_MODE_AFMF = 0xffff,   // Switch AF / MF using lens's switch (Only valid for OM catalog lens)
        PRM_FOCUS_MODE_AUTOMATIC = 0x2  // Use autofocusing
    }
    public enum MochaFocusMeteringMode : ushort
    {
        PRM_FOCUS_METER_CENTER_SPOT = 0x1,
        PRM_FOCUS_METER_3MULTI_SPOT = 0x8001,
        PRM_FOCUS_METER_LEFT_SPOT = 0x8002,
        PRM_FOCUS_METER_RIGHT_SPOT = 0x8003,
        PRM_FOCUS_METER_AUTO = 0x8100,
        PRM_FOCUS_METER_SINGLE = 0x8101,
        PRM_FOCUS_METER_GROUP  = 0x8102,
    }
    public enum MochaFocusPriorityMode : ushort
    {
        PRM_FOCUS_PRIORITY_RELEASE = 1,
        PRM_FOCUS_PRIORITY_FOCUS = 2
    }
    public enum MochaAFTargetMode : ushort
    {
        PRM_AF_TARGET_NORMAL = 0,
        PRM_AF_TARGET_SPOT,
    }
    public enum MochaAEAFLockMode : ushort
    {
        PRM_1ST_AELAFL_OFF = 0,
        PRM_1ST_AEL_ON,
        PRM_1ST_AFL_ON,
        PRM_1ST_AELAFL_ON,
    }
    public enum MochaAELAFLButtonMode : ushort
    {
        PRM_AELBTN_OFF = 0,
        PRM_AELBTN_ON = 1,
    }
    /// <summary>
    /// Two layouts share this enum. Values 0, 3 and 5 are plain frame counts. The PRM_AE_BRACKET
    /// members pack the step in tenths of an EV into the high byte and the frame count into the low
    /// byte, so 0x050A is ±0.5 EV over 10 frames.
    /// </summary>
    public enum MochaAEBracketMode : ushort
    {
        PRM_AEBKT_FRAME_OFF = 0,
        PRM_AEBKT_FRAME_3 = 3,
        PRM_AEBKT_FRAME_5 = 5,
        /// <summary>
        /// 中心 ±0.3Ev, 3[frame]
        /// </summary>
        PRM_AE_BRACKET_03_03 = 0x0303,
        /// <summary>
        /// 中心 ±0.3Ev, 5[frame]
        /// </summary>
        PRM_AE_BRACKET_03_05 = 0x0305,
        /// <summary>
        /// 中心 ±0.3Ev, 7[frame]
        /// </summary>
        PRM_AE_BRACKET_03_07 = 0x0307,
        /// <summary>
        /// 中心 ±0.3Ev, 10[frame]
        /// </summary>
        PRM_AE_BRACKET_03_10 = 0x030A,
        /// <summary>
        /// 中心 ±0.5Ev, 3[frame]
        /// </summary>
        PRM_AE_BRACKET_05_03 = 0x0503,
        /// <summary>
        /// 中心 ±0.5Ev, 5[frame]
        /// </summary>
        PRM_AE_BRACKET_05_05 = 0x0505,
        /// <summary>
        /// 中心 ±0.5Ev, 7[frame]
        /// </summary>
        PRM_AE_BRACKET_05_07 = 0x0507,
        /// <summary>
        /// 中心 ±0.5Ev, 10[frame]
        /// </summary>
        PRM_AE_BRACKET_05_10 = 0x050A,
    }
    public enum MochaBacklightMode : ushort
    {
        PRM_BACKLIGHT_HOLD = 0
    }
    public enum MochaLensResetMode : ushort
    {
        PRM_LENSRESET_OFF = 0,
        PRM_LENSRESET_ON = 1
    }
    /// <summary>
    /// The auto value 0xFFFF sits outside the numeric ISO range. Code that compares or sorts ISO
    /// values has to check for auto first.
    /// </summary>
    public enum MochaISO : int
    {
        PRM_ISO_AUTO = 0xffff,      //Set ISO to auto
        PRM_ISO_100 = 100,
        PRM_ISO_125 = 125,
        PRM_ISO_160 = 160,
        PRM_ISO_200 = 200,
        PRM_ISO_250 = 250,
        PRM_ISO_320 = 320,
        PRM_ISO_400 = 400,
        PRM_ISO_500 = 500,
        PRM_ISO_640 = 640,
        PRM_ISO_800 = 800,
        PRM_ISO_1000 = 1000,
        PRM_ISO_1250 = 1250,
        PRM_ISO_1600 = 1600,
        PRM_ISO_2000 = 2000,
        PRM_ISO_2500 = 2500,
        PRM_ISO_3200 = 3200,
    }
    public enum MochaISOBoostMode : ushort
    {
        PRM_ISO_BOOST_OFF = 0,
        PRM_ISO_BOOST_ON = 1,
        /// <summary>
        /// The cast is redundant because 0x8001 already fits in a ushort. Together with OFF and ON
        /// it gives three distinct states.
        /// </summary>
        PRM_ISO_BOOST_ON_NF = (ushort)0x8001
    }
    /// <summary>
    /// Same high-byte step and low-byte frame packing as MochaAEBracketMode, e.g. 0x0307 is ±0.3 EV
    /// over 7 frames. OFF is 0, which can never match a packed member.
    /// </summary>
    public enum MochaISOBracket : ushort
    {
        /// <summary>
        /// 中心 ±0.3Ev, 10[frame]
        /// </summary>
        PRM_ISO_BRACKET_03_10 = 0x030A,
        /// <summary>
        /// 中心 ±0.3Ev, 7[frame]
        /// </summary>
        PRM_ISO_BRACKET_03_07 = 0x0307,
        /// <summary>
        /// 中心 ±0.3Ev, 3[frame]
        /// </summary>
        PRM_ISO_BRACKET_03_03 = 0x0303,
        /// <summary>
        /// OFF
        /// </summary>
        PRM_ISO_BRACKET_OFF = 0x00,
    }
    public enum MochaISOBracketStep : ushort
    {
        /// <summary>
        /// Bracket steps are in thousandths of an EV, so 2/3 EV is 666 and 1/3 EV is 333. Both are
        /// truncated, and three 1/3 steps add to 999, not 1000.
        /// </summary>
        PRM_ISOBKT_STEP_1 = 1000,
        PRM_ISOBKT_STEP_2_3 = 666,
        PRM_ISOBKT_STEP_1_2 = 500,
        PRM_ISOBKT_STEP_1_3 = 333,
    }
    public enum MochaAuxLightSource : ushort
    {
        PRM_AUX_LIGHT_ON = 1,
        PRM_AUX_LIGHT_OFF = 0,
    }
    public enum MochaBeepMode : ushort
    {
        PRM_BEEP_ON = 1,
        PRM_BEEP_OFF = 0,
    }

    #endregion

    #region DeviceColorSetting enums
    public enum MochaColorMatchingMode : ushort
    {
        PRM_CM_OFF = 0,
        PRM_CM_CM1 = 1,
        PRM_CM_CM2 = 2,
        PRM_CM_CM3 = 3,
        PRM_CM_CM4 = 4,
    }
    public enum MochaColorSpace : ushort
    {
        PRM_CS_SRGB = 1,
        PRM_CS_ADOBE = 2,
    }
    public enum MochaContrast : short
    {
        PRM_CONTRAST_INC2 = 2,
        PRM_CONTRAST_INC1 = 1,
        PRM_CONTRAST_DEFAULT = 0,
        /// <summary>
        /// 0xFF and 0xFE are the low bytes of -1 and -2, but as a short these members hold 255 and
        /// 254. So casting -1 to MochaContrast never equals PRM_CONTRAST_DEC1. A value read as a
        /// signed short has to be masked to its low byte before it is compared.
        /// </summary>
        PRM_CONTRAST_DEC1 = 0xFF,
        PRM_CONTRAST_DEC2 = 0xFE
    }
    public enum MochaCustomWBMode : ushort
    {
        PRM_CUSTOM_WB_1 = 1,
        PRM_CUSTOM_WB_2 = 2,
        PRM_CUSTOM_WB_3 = 3,
        PRM_CUSTOM_WB_4 = 4,
    }
    public enum MochaDPIMode : ushort
    {
        PRM_DPI_AUTO = 1,
        PRM_DPI_CUSTOM = (ushort)16
    }
    public enum MochaDriveMode : ushort
    {
        PRM_DRIVE_MODE_NORMAL = 1,
        PRM_DRIVE_MODE_SELF = 2,
        PRM_DRIVE_MODE_REMOTE = 3,
        PRM_DRIVE_MODE_SELF_REMOTE = 4,
    }
    public enum MochaEffectFilter : ushort
    {
        /// <summary>
        /// The colour sits in the high byte, from 0x01 to 0x04, and the low byte is always zero.
        /// </summary>
        PRM_FILTER_EFFECT_NONE = 0x0000,
        PRM_FILTER_EFFECT_YELLOW = 0x0100,
        PRM_FILTER_EFFECT_ORANGE = 0x0200,
        PRM_FILTER_EFFECT_RED = 0x0300,
        PRM_FILTER_EFFECT_GREEN = 0x0400,
    }
    public enum MochaExposureIndexBiasStep : int
    {
        /// <summary>
        /// Same thousandths scale as the bracket steps. 333 is one third of 1000, truncated.
        /// </summary>
        PRM_EXPO_INDEX_BIAS_STEP_1_3 = 333,
        PRM_EXPO_INDEX_BIAS_STEP_1 = 1000,
    }
    public enum MochaGradationMode : ushort
    {
        /// <summary>
        /// 64536 is 65536 - 1000, the 16-bit two's-complement pattern of -1000. That makes LOW the
        /// negative mirror of HIGH at 1000, with NORMAL at 0 between them.
        /// </summary>
        PRM_GRADATION_LOW = 64536,
        PRM_GRADATION_NORMAL = 0,
        PRM_GRADATION_HIGH = 1000,
        /// <summary>
        /// 0xFFFF is the same pattern a signed 16-bit reading gives as -1, so it cannot stand for a
        /// gradation step.
        /// </summary>
        PRM_GRADATION_APICAL_ON = 0xFFFF,
    }
    public enum MochaDevelopMode : ushort
    {
        PRM_DEVELOP_MODE_VIVD = 0x0000,
        PRM_DEVELOP_MODE_FLAT = 0x0001,
        PRM_DEVELOP_MODE_NATURAL = 0x0002,
        PRM_DEVELOP_MODE_MONO = 0x8001,
        PRM_DEVELOP_MODE_SEPIA = 0x8002,
        PRM_DEVELOP_MODE_PORTRAIT = 0x8003,
        PRM_DEVELOP_MODE_CUSTOM = 0x8101
    }
    #endregion

    #region DeviceFlashSetting enums
    /// <summary>
    /// Numbering is not in menu order: OFF is 2 and FILLIN is 3. The 0x80xx values are the combined
    /// modes. In the 0x90xx values for the built-in flash the low byte is the power divisor, so
    /// 0x9010 is 1/16 and 0x9040 is 1/64.
    /// </summary>
    public enum MochaFlashMode : ushort
    {
        /// <summary>
        /// Auto-flash
        /// </summary>
        PRM_FLASH_AUTO = 1,
        /// <summary>
        /// Redeye Reduction
        /// </summary>
        PRM_FLASH_REDEYE = 4,
        /// <summary>
        /// Forced Flash OFF
        /// </summary>
        PRM_FLASH_OFF = 2,
        /// <summary>
        /// Forced Flash ON
        /// </summary>
        PRM_FLASH_FILLIN = 3,
        /// <summary>
        /// Slowsynchro
        /// </summary>
        PRM_FLASH_SLOW = 0x8001,
        /// <summary>
        /// Slowsynchro&Backlight Correction
        /// </summary>
        PRM_FLASH_SLOW_BKC_SYNC = 0x8002,
        /// <summary>
        /// Slowsynchro + Red-eye
        /// </summary>
        PRM_FLASH_REDEYE_SLOW = 0x8003,
        /// <summary>
        /// Forced-flashON, Redeye
        /// </summary>
        PRM_FLASH_FILLIN_REDEYE = 0x8010,
        /// <summary>
        /// Forced-flashON&BacklightCorrection
        /// </summary>
        PRM_FLASH_FILLIN_BKC_SYNC = 0x8011,
        /// <summary>
        /// Full
        /// </summary>
        PRM_FLASH_EXTEND_INNER_FLASH_FULL = 0x9001,
        /// <summary>
        /// 1/4 
        /// </summary>
        PRM_FLASH_EXTEND_INNER_FLASH_1D4 = 0x9004,
        /// <summary>
        /// 1/16
        /// </summary>
        PRM_FLASH_EXTEND_INNER_FLASH_1D16 = 0x9010,
        /// <summary>
        /// 1/64
        /// </summary>
        PRM_FLASH_EXTEND_INNER_FLASH_1D64 = 0x9040
    }
    public enum MochaFlashExposureMode : ushort
    {
        PRM_FLASH_EXP_OFF = 0,
        PRM_FLASH_EXP_ON = 1,
    }
    public enum MochaFlashRCMode : ushort
    {
        PRM_FLASH_RC_OFF = 0,
        PRM_FLASH_RC_ON = 1,
    }
    /// <summary>
    /// As with MochaAEBracketMode, 0 and 3 are plain frame counts and the PRM_FL_BRACKET members
    /// pack step and frame count, e.g. 0x030A is ±0.3 EV over 10 frames.
    /// </summary>
    public enum MochaFlashBracketMode : ushort
    {
        PRM_FLBKT_FRAME_OFF = 0,
        PRM_FLBKT_FRAME_3 = 3,
        /// <summary>
        /// 中心 ±0.3Ev, 3[frame]
        /// </summary>
        PRM_FL_BRACKET_03_03 = 0x0303,
        /// <summary>
        /// 中心 ±0.3Ev, 5[frame]
        /// <para> IQ180 only</para>
        /// </summary>
        PRM_FL_BRACKET_03_05 = 0x0305,
        /// <summary>
        /// 中心 ±0.3Ev, 7[frame]
        /// </summary>
        PRM_FL_BRACKET_03_07 = 0x0307,
        /// <summary>
        /// 中心 ±0.3Ev, 10[frame]
        /// </summary>
        PRM_FL_BRACKET_03_10 = 0x030A,
    }
    public enum MochaFlashBracketStep : int
    {
        /// <summary>
        /// Same thousandths-of-EV scale as MochaISOBracketStep, but stored as an int rather than a
        /// ushort. A cast between the two types keeps the value, because every member fits in 16
        /// bits.
        /// </summary>
        PRM_FLBKT_STEP_1 = 1000,
        PRM_FLBKT_STEP_2_3 = 666,
        PRM_FLBKT_STEP_1_2 = 500,
        PRM_FLBKT_STEP_1_3 = 333,
    }
    public enum MochaBulbMode : ushort
    {
        PRM_BULB_MF_OFF = 0,
        PRM_BULB_MF_ON = 1    //Bulb MF ON(for IQ180)
    }
    public enum MochaAntiMirrorMode : ushort  //for IQ180
    {
        PRM_ANTI_MIRROR_OFF = 0x00,
        PRM_ANTI_MIRROR_ON = 0x01
    }
    #endregion

    #region DeviceImageSetting enums
    public enum MochaCaptureMode : ushort
    {
        /// <summary>
        /// The BURST variants keep 0x02 in the low bits and add a speed flag of 0x10 or 0x20.
        /// Masking with 0x0F gives BURST for all three, which is 0x12 or 0x22 and 0x02.
        /// </summary>
        PRM_CAPTURE_NORMAL = 0x01,
        PRM_CAPTURE_BURST = 0x02,
        PRM_CAPTURE_BURST_LO = 0x10 + 0x02,
        PRM_CAPTURE_BURST_HI = 0x20 + 0x02,
    }
    #endregion

    #region DeviceInformation enums
    /// <summary>
    /// The members rely on implicit numbering from 0, so inserting a member shifts every code after
    /// it.
    /// </summary>
    public enum MochaLanguage : ushort
    {
        PRM_LANG_JPN = 0,
        PRM_LANG_ENU,
        PRM_LANG_DEU,
        PRM_LANG_FRA,
        PRM_LANG_CHI, //繁体字中国
        PRM_LANG_ZHN, //簡体字中国
        PRM_LANG_KOR
    }
    public enum MochaDateTimeFormat : ushort
    {
        PRM_DATE_FORMAT_YYMMDD = 1,
        PRM_DATE_FORMAT_DDMMYY = 2,
        PRM_DATE_FORMAT_MMDDYY = 3
    }
    #endregion

    #region DeviceFocusSetting enums
    /// <summary>
    /// PRM_CAM_CAPTURE is implicitly 2.
    /// </summary>
    public enum MochaCameraControlMode : int
    {
        PRM_CAM_CONTROL = 1,
        PRM_CAM_CAPTURE,
    }
    #endregion
    #region CMochaNETFormElement enums
    /// <summary>
    /// FORM_FLG_RANGE and FORM_FLG_ENUM take 1 and 2 by implicit numbering.
    /// </summary>
    public enum MochaFormType : int
    {
        /// <summary>
        /// Not exist
        /// </summary>
        FORM_FLG_NONE = 0x0,
        /// <summary>
        /// Range expression
        /// </summary>
        FORM_FLG_RANGE,
        /// <summary>
        /// Enumerate
        /// </summary>
        FORM_FLG_ENUM
    }
    public enum MochaImageType : ushort
    {
        /// <summary>
        /// Jpeg image data.
        /// </summary>
        IMG_TYPE_EXIF_JPEG = 0x3801,
        /// <summary>
        /// Tiff image data.
        /// </summary>
        IMG_TYPE_TIFF = 0x380D,
        /// <summary>
        /// Raw image data.
        /// </summary>
        IMG_TYPE_RAW = 0xB801
    }
    public enum MochaDataType : short
    {
        /// <summary>
        /// Type none
        /// </summary>
        DAT_TYPE_UNDEF = 0x0,
        /// <summary>
        /// signed char
        /// </summary>
        DAT_TYPE_INT8 = 0x1,
        /// <summary>
        /// unsigned char
        /// </summary>
        DAT_TYPE_UINT8 = 0x2,
        /// <summary>
        /// signed short int
        /// </summary>
        DAT_TYPE_INT16 = 0x3,
        /// <summary>
        /// unsigned short int
        /// </summary>
        DAT_TYPE_UINT16 = 0x4,
        /// <summary>
        /// signed int
        /// </summary>
        DAT_TYPE_INT32 = 0x5,
        /// <summary>
        /// unsigned int
        /// </summary>
        DAT_TYPE_UINT32 = 0x6,
        /// <summary>
        /// signed 64bit integer
        /// </summary>
        DAT_TYPE_INT64 = 0x7,
        /// <summary>
        /// unsigned 64bit integer
        /// </summary>
        DAT_TYPE_UINT64 = 0x8,
        /// <summary>
        /// This is the only negative member of the enum. Code that treats data types as an ordered
        /// size ladder from 0x1 to 0x8 has to test for this value first.
        /// </summary>
        DAT_TYPE_STR = -1
    }
    #endregion

}
