namespace Minoza.TELRIVAN.MochaNET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// These are result codes for camera calls, stored as 32-bit ints. RES_SUCCESS is the only zero
	/// value. The codes fall into blocks: 0x2000-0x2020, 0x50001-0x50055, 0x80000000-0x80000020,
	/// and the catch-all 0xFFFFF.
	/// </summary>
	public enum MochaResponse :int
	{
		RES_SUCCESS = 0x0000000,
		RES_UNDEFINED = unchecked((int)0x00002000),    //Undefined
		RES_GENERAL_ERROR = unchecked((int)0x00002002),    //General error
		RES_SESSION_NOT_OPEN = unchecked((int)0x00002003),    //Session not open
		RES_INVALID_TRANSACTION_ID = unchecked((int)0x00002004),    //Invalid transaction ID
		RES_OPERATION_NOT_SUPPORTED = unchecked((int)0x00002005),    //Operation not supported
		RES_PARAMETER_NOT_SUPPORTED = unchecked((int)0x00002006),    //Parameter not supported
		RES_INCOMPLETE_TRANSFER = unchecked((int)0x00002007),    //Incomplete transfer
		RES_INVALID_STORAGE_ID = unchecked((int)0x00002008),    //Invalid storage id
		RES_INVALID_OBJECTHANDLE = unchecked((int)0x00002009),    //Invalid object handle
		RES_PROPERTY_NOT_SUPPORTED = unchecked((int)0x0000200A),    //Unsupproted device property code
		RES_INVALID_OBJECT_FORMAT_CODE = unchecked((int)0x0000200B),    //Invalid object format code
		RES_STORE_FULL = unchecked((int)0x0000200C),    //Store full
		RES_OBJECT_WRITE_PROTECTED = unchecked((int)0x0000200D),    //Write-Protected object
		RES_STORE_READ_ONLY = unchecked((int)0x0000200E),    //Write-Protected storage
		RES_ACCESS_DENIED = unchecked((int)0x0000200F),    //ACCESS_DENIED
		RES_NO_THUMBNAIL_PRESENT = unchecked((int)0x00002010),    //Thumbnail not present
		RES_SELFTEST_FAILED = unchecked((int)0x00002011),    //SelfDiagnosis error
		RES_PARTIAL_DELETION = unchecked((int)0x00002012),    //Partial deletion
		RES_STORE_NOT_AVAILABLE = unchecked((int)0x00002013),    //Storage store not available
		RES_SPECIFICATION_BY_FORMAT_UNSUPPORTED = unchecked((int)0x00002014),    //AF drive, zoom operation unsupported
		RES_NO_VALID_OBJECTINFO = unchecked((int)0x00002015),    //No Invalid ObjectInfo
		RES_INVALID_CODE_FORMAT = unchecked((int)0x00002016),    //Invalid device property code
		RES_UNKNOWN_VENDOR_CODE = unchecked((int)0x00002017),    //Unknown vendor code
		RES_CAPTURE_ALREADY_TERMINATED = unchecked((int)0x00002018),    //Capture already terminated
		RES_DEVICE_BUSY = unchecked((int)0x00002019),    //Camera busy
		RES_INVALID_PARENT_OBJECT = unchecked((int)0x0000201A),    //Invalid parent object
		RES_INVALID_DEVICE_PROP_FORMAT = unchecked((int)0x0000201B),    //Wrong setting format
		RES_INVALID_DEVICE_PROP_VALUE = unchecked((int)0x0000201C),    //Out of change property
		RES_INVALID_PARAMETER = unchecked((int)0x0000201D),    //Setting value out of range
		RES_SESSION_ALREADY_OPEN = unchecked((int)0x0000201E),    //PC connection double exec
		RES_TRANSACTION_CANCELLED = unchecked((int)0x0000201F),    //Being released
		RES_SPECIFICATION_OF_DESTINATION_UNSUPPORTED = unchecked((int)0x00002020),    //TransferObject change attempt
		RES_MEMORY_FAILURE = unchecked((int)0x00050001),    //Memory secured failure
		RES_OS_NOT_SUPPORT = unchecked((int)0x00050002),		//It is not supported with OS
		RES_DEVICE_OPEN_ERROR = unchecked((int)0x00050003),			//Open failure
		RES_DEVICE_CLOSE_ERROR = unchecked((int)0x00050004),			//Close failure
		RES_DEVICE_NOT_RESPONDING = unchecked((int)0x00050005),		//There is no response
		RES_DEVICE_BAD_RESPONSE = unchecked((int)0x00050006),			//It is not response correctly
		RES_DEVICE_RECOGNITION_ERROR = unchecked((int)0x00050007),	//CameraMIC false recognition
		RES_BAD_DEVICE_NO = unchecked((int)0x00050008),		//Model No. is wrong
		RES_CONNECTION_ERROR = unchecked((int)0x00050009),			//Communication error
		RES_NOT_CONNECTED = unchecked((int)0x0005000A),			//Not communication
		RES_NOT_INITIALIZE = unchecked((int)0x0005000B),			//Initialize not complete
		RES_DUPLICATE_CONNECT = unchecked((int)0x0005000C),		//Communication double exec
		RES_COMMAND_NOT_SUPPORTED = unchecked((int)0x0005000D),	//It doesnt do command and the action
		RES_BUFFER_ID_FAILURE = unchecked((int)0x0005000E),			//It is not ID acquisition of buffer
		RES_STORAGE_ID_FAILURE = unchecked((int)0x0005000F),			//It is not ID acquisition of media
		RES_USER_CANCEL = unchecked((int)0x00050010),			//Being released
		RES_MSXML40_NOT_INSTALLED = unchecked((int)0x00050011),	//MSXML4.0 is not installed
		RES_TIMEOUT = unchecked((int)0x00050012),					//IO timeout
		RES_ACQUIRE_REMAINDER = unchecked((int)0x00050013),		//Image obtainers are remainder
		RES_INVALID_BUFFER = unchecked((int)0x00050014),		//Buffer appointment error
		RES_NOT_LIB_INITIALIZE = unchecked((int)0x00050015),		//Initialize from outside don’t do
		RES_OLCAMAPI_NOT_FOUND = unchecked((int)0x00050016),		//Unpack OLCAMAPI.DLL isn’t installed
		RES_OLCAMLIB_NOT_FOUND = unchecked((int)0x00050017),			//OLCAMAPI.DLL isn’t installed
		RES_UNMOUNT_FAILURE = unchecked((int)0x00050018),		//It is not delete of media
		RES_UNDER_COMMAND_PROCESSING = unchecked((int)0x00050019),		//Under command processing
		RES_XML_LOAD_ERROR = unchecked((int)0x00050050),		//XML registry read error
		RES_XML_DATA_ERROR = unchecked((int)0x00050051),		//XML registry contents error
		RES_XML_FILENAME_FAILURE = unchecked((int)0x00050052),		//XML registry file name error
		RES_XML_RCVDATA_GET_ERROR = unchecked((int)0x00050053),		//Out of XML settings range
		RES_XML_MAKE_ERROR = unchecked((int)0x00050054),		//XML registry file create error
		RES_XML_ANALYSIS_ERROR = unchecked((int)0x00050055),			//Don’t analyze XML correctly
		/// <summary>
		/// Values from 0x80000000 up do not fit a positive int. The unchecked cast keeps the bit
		/// pattern, so these members are negative when read as int: 0x80000000 is int.MinValue.
		/// Comparisons such as "result &lt; 0" therefore pick out this block.
		/// </summary>
		RES_UNCRRSPND = unchecked((int)0x80000000),		//UnCorresponding Mocha Response
		RES_NOT_SUPPORT_OS = unchecked((int)0x80000002),		//OS not supported
		RES_NOT_ENOUGH_MEMORY = unchecked((int)0x80000003),		//Out of memory
		RES_CANNOT_CREATE_EVENT = unchecked((int)0x80000004),		//Cannot create event
		RES_CANNOT_CREATE_THREAD = unchecked((int)0x80000005),		//Cannot create thread
		RES_CANNOT_CREATE_MAILSLOT = unchecked((int)0x80000006),		//Cannot create mail slot
		RES_CANNOT_LOAD_ASPI = unchecked((int)0x80000007),			//Cannot load ASPI driver
		RES_ILLEGAL_LIB_REC = unchecked((int)0x80000008),		//Illegal library recognition
		RES_NOT_LIB_OPEN = unchecked((int)0x80000009),		//The library was not started
		RES_ALREADY_DEV_OPEN = unchecked((int)0x8000000A),		//A device has already been opened
		RES_ILLEGAL_DEV_INDEX = unchecked((int)0x8000000B),		//Illegal device index
		RES_CANNOT_OPEN_DEV = unchecked((int)0x8000000C),		//Cannot open device
		RES_ILLEGAL_DEV_REC = unchecked((int)0x8000000D),		//Illegal device recognition
		RES_NOT_DEV_OPEN = unchecked((int)0x8000000E),		//The device was not opened
		RES_CANNOT_DEVICE_CTRL = unchecked((int)0x8000000F),		//Cannot control device
		RES_CANNOT_GET_OVRLPD_RSLT = unchecked((int)0x80000010),		//Failed to get overlapping result
		RES_CHNG_ENM_SCRTY = unchecked((int)0x80000011),		//Could not downgrade security
		RES_CANT_ACSSSRV = unchecked((int)0x80000012),	//Do not have security right of access to service process
		RES_CANT_OPEN_SRV = unchecked((int)0x80000013),		//[Old product] Cannot start service process
		RES_CANT_SNDMSG_TO_SRV = unchecked((int)0x80000014),		//Cannot send message to service process
		RES_CANT_RSV_EVENT = unchecked((int)0x80000015),		//Cannot make Event for service process
		RES_RETRY_AFTR_EXEC_OF_SRV = unchecked((int)0x80000016),		//[Old product] There is an error in the operation of the service process
		RES_CANT_DOUBLE_OPEN_LIB = unchecked((int)0x80000017),		//Cannot open mocha1.dll by a different user
		RES_DOUBLE_OPEN = unchecked((int)0x80000018),		//Most-recently library has already been opened
		RES_NOT_ENOUGH_CMMN_MEM = unchecked((int)0x80000019),		//Commn is this a little an empty space
		RES_DURING_DEV_CLOSE = unchecked((int)0x80000020),		//Cannot catch the communication while initialization close
		/// <summary>
		/// This value lies outside every block above, so range checks on the blocks never match it.
		/// </summary>
		RES_ERROR_UNKNOWN = unchecked((int)0x000FFFFF)		//Error unknown
	};

	/// <summary>
	/// The underlying type is int, while most setting enums use ushort. A cast between them has to
	/// match the width the receiving call expects.
	/// </summary>
	public enum MochaReleaseMode :int
	{
		PRM_RELEASE_OFF = 0x0000000,
		PRM_1ST_REL = 0x0000001,
		PRM_2ND_REL = 0x0000002,
		PRM_PRESS_HOLD = 0x0000003,
	};

	public enum MochaShadingMode : ushort
	{
		PRM_SHADING_OFF = 0x0000000,
		PRM_SHADING_ON = 0x0000001,
	};

	public enum MochaLightSensorMode : ushort
	{
		PRM_LIGHT_SENSOR_OFF = 0x0000000,
		PRM_LIGHT_SENSOR_ON = 0x0000001,
	};

	public enum MochaResolution : ushort
	{
		PRM_RESOLUTION_SQ = 0x0000001,
		PRM_RESOLUTION_HQ = 0x0000002,
		PRM_RESOLUTION_SHQ = 0x0000003,
		/// <summary>
		/// TIFF and RAW add the 0x10 and 0x20 bits, and RAW_SQ..RAW_SHQ are RAW plus the SQ..SHQ
		/// low values. For example, 0x22 = 0x20 | 0x02 (HQ).
		/// </summary>
		PRM_RESOLUTION_TIFF = 0x0000010,
		PRM_RESOLUTION_RAW = 0x0000020,
		PRM_RESOLUTION_RAW_SQ = 0x0000021,
		PRM_RESOLUTION_RAW_HQ = 0x0000022,
		PRM_RESOLUTION_RAW_SHQ = 0x0000023,
		/// <summary>
		/// The SET values use 0x100 plus a set number, and SET0_SETn adds 0x20. For example, 0x0122
		/// = 0x100 | 0x20 | 2.
		/// </summary>
		PRM_RESOLUTION_SET1 = 0x0000101,
		PRM_RESOLUTION_SET2 = 0x0000102,
		PRM_RESOLUTION_SET3 = 0x0000103,
		PRM_RESOLUTION_SET4 = 0x0000104,
		PRM_RESOLUTION_SET0_SET1 = 0x0000121,
		PRM_RESOLUTION_SET0_SET2 = 0x0000122,
		PRM_RESOLUTION_SET0_SET3 = 0x0000123,
		PRM_RESOLUTION_SET0_SET4 = 0x0000124
	};

	public enum MochaResolutionValue : ushort
	{
		/// <summary>
		/// The high nibble of the low byte is the size group (1, 2 or 3 for S, M, L) and the low
		/// nibble is the quality step (1 to 4). For example, 0x23 is group 2, step 3 (MF).
		/// </summary>
		PRM_RESO_VALUE_SB = 0x0000011,
		PRM_RESO_VALUE_SN = 0x0000012,
		PRM_RESO_VALUE_SF = 0x0000013,
		PRM_RESO_VALUE_SSF = 0x0000014,
		PRM_RESO_VALUE_MB = 0x0000021,
		PRM_RESO_VALUE_MN = 0x0000022,
		PRM_RESO_VALUE_MF = 0x0000023,
		PRM_RESO_VALUE_MSF = 0x0000024,
		PRM_RESO_VALUE_LB = 0x0000031,
		PRM_RESO_VALUE_LN = 0x0000032,
		PRM_RESO_VALUE_LF = 0x0000033,
		PRM_RESO_VALUE_LSF = 0x0000034,
	};

	public enum MochaToneMode : ushort
	{
		PRM_TONE_COLOR = 0x0000000,
		PRM_TONE_MONO = 0x0000001,
		PRM_TONE_SEPIA = 0x0000002,
	};

	public enum MochaPictureTone : ushort
	{
		PRM_COLOR_TONE_NONE = 0x0000000,
		/// <summary>
		/// The tone value sits in the high byte: 0x0100 steps per color, with 0 meaning none.
		/// </summary>
		PRM_COLOR_TONE_SEPIA = 0x0000100,
		PRM_COLOR_TONE_BLUE = 0x0000200,
		PRM_COLOR_TONE_RED = 0x0000300,
		PRM_COLOR_TONE_GREEN = 0x0000400,
	};

	public enum MochaWhiteBalanceMode : ushort
	{
		PRM_WB_MODE_AUTO = 0x0000001,
		PRM_WB_MODE_DIRECT = 0x0000002,
		PRM_WB_MODE_OTWB = 0x0000004,
		/// <summary>
		/// The values are single bits (1, 2, 4, 0x8000). Nothing here marks this type as [Flags],
		/// so combined values have no named member.
		/// </summary>
		PRM_WB_MODE_CUSTOM = 0x0008000,
	};

	public enum MochaOneTouchWBMode : ushort
	{
		PRM_OTWB1 = 0x0000001,
		PRM_OTWB2 = 0x0000002,
		PRM_OTWB3 = 0x0000003,
		PRM_OTWB4 = 0x0000004,
	};

	public enum MochaManualWBMode : ushort
	{
		/// <summary>
		/// Each value is the color temperature from its name in plain decimal: 0x19C8 = 6600 and
		/// 0x0BB8 = 3000. The members are listed out of numeric order, so do not rely on their
		/// declared order.
		/// </summary>
		PRM_MANUAL_WB_6600 = 0x19c8,
		PRM_MANUAL_WB_7500 = 0x1d4c,
		PRM_MANUAL_WB_6500 = 0x1770,
		PRM_MANUAL_WB_5500 = 0x14b4,
		PRM_MANUAL_WB_4800 = 0x12c0,
		PRM_MANUAL_WB_4500 = 0x1194,
		PRM_MANUAL_WB_4300 = 0x10cc,
		PRM_MANUAL_WB_4000 = 0x0fa0,
		PRM_MANUAL_WB_3900 = 0x0f3c,
		PRM_MANUAL_WB_3600 = 0x0e10,
		PRM_MANUAL_WB_3300 = 0x0ce4,
		PRM_MANUAL_WB_3000 = 0x0bb8,
	};

	public enum MochaWBBracketMode : ushort
	{
		PRM_WBBKT_FRAME_OFF = 0x0000000,
		PRM_WBBKT_FRAME_3 = 0x0000003,
	};

	public enum MochaWBBracketStep : ushort
	{
		/// <summary>
		/// These are 1000, 2000 and 3000 in decimal (0x03E8, 0x07D0, 0x0BB8).
		/// </summary>
		PRM_WBBKT_1STEP = 0x03E8,
		PRM_WBBKT_2STEP = 0x07D0,
		PRM_WBBKT_3STEP = 0x0BB8,
	};

	public enum MochaWBGMBracket : ushort
	{
		PRM_WB_GM_BRACKET_OFF = 0x0000000,
		/// <summary>
		/// The high byte is 0x03 and the low byte holds the number from the name: 0x0314 is 3 and
		/// 20 (0x14), 0x0328 is 3 and 40, and 0x033C is 3 and 60.
		/// </summary>
		PRM_WB_GM_BRACKET_03_20 = 0x0000314,
		PRM_WB_GM_BRACKET_03_40 = 0x0000328,
		PRM_WB_GM_BRACKET_03_60 = 0x000033c,
	};

	public enum MochaWBRBBracket : ushort
	{
		PRM_WB_RB_BRACKET_OFF = 0x0000000,
		/// <summary>
		/// These are the same numbers as MochaWBGMBracket. The two types are only told apart by the
		/// property they are written to, not by their values.
		/// </summary>
		PRM_WB_RB_BRACKET_03_20 = 0x0000314,
		PRM_WB_RB_BRACKET_03_40 = 0x0000328,
		PRM_WB_RB_BRACKET_03_60 = 0x000033c,
	};

	public enum MochaNoiseReduction : ushort
	{
		PRM_NR_PATTERN_OFF = 0x0000000,
		PRM_NR_PATTERN_ON = 0x0000001,
		/// <summary>
		/// The RANDOM members reuse the PATTERN values (0 and 1). Equal values are
		/// indistinguishable at run time, so which setting a value belongs to depends on the
		/// property code it is sent with, not on the member name.
		/// </summary>
		PRM_NR_RANDOM_OFF = 0x0000000,
		PRM_NR_RANDOM_ON = 0x0000001,
		PRM_NR_RANDOM_STRONG = 0x0000100,
	};

	public enum MochaVideoOutDevice : ushort
	{
		PRM_VIDEO_OUTPUT_OFF = 0x0000000,
		PRM_VIDEO_OUTPUT_LCD = 0x0000001,
		PRM_VIDEO_OUTPUT_VIDEOOUT = 0x0000002,
	};

	public enum MochaRCFlashGroup : ushort
	{
		PRM_FLASH_RC_GROUP_A = 0x0000001,
		PRM_FLASH_RC_GROUP_B = 0x0000002,
		PRM_FLASH_RC_GROUP_C = 0x0000003,
	};

	public enum MochaRCFlashChannel : ushort
	{
		PRM_FLASH_RC_CHANNEL1 = 0x0000001,
		PRM_FLASH_RC_CHANNEL2 = 0x0000002,
		PRM_FLASH_RC_CHANNEL3 = 0x0000003,
		PRM_FLASH_RC_CHANNEL4 = 0x0000004,
	};

	public enum MochaRCFlashControlMode : ushort
	{
		PRM_FLASH_RC_PCM_OFF = 0x0000000,
		PRM_FLASH_RC_PCM_AUTO = 0x0000001,
		PRM_FLASH_RC_PCM_TTL = 0x0000002,
		PRM_FLASH_RC_PCM_M = 0x0000003,
		/// <summary>
		/// FPTTL and FPM are TTL and M with 0x10 added (0x02 becomes 0x12, 0x03 becomes 0x13).
		/// </summary>
		PRM_FLASH_RC_PCM_FPTTL = 0x0000012,
		PRM_FLASH_RC_PCM_FPM = 0x0000013,
	};

	public enum MochaRCFlashFPMode : ushort
	{
		PRM_FLASH_RC_FP_FP = 0x0000001,
		PRM_FLASH_RC_FP_FLASH = 0x0000002,
	};

	/// <summary>
	/// This enum is signed so that LOW can be -1. Read as an unsigned 16-bit value, -1 is 0xFFFF.
	/// </summary>
	public enum MochaRCFlashCOMPower : short
	{
		PRM_FLASH_RC_QLEVEL_LOW = -1,
		PRM_FLASH_RC_QLEVEL_MID = 0x0000,
		PRM_FLASH_RC_QLEVEL_HI = 0x0001,
	};

	/// <summary>
	/// Values are in seconds, so 0x0014 is 20. AUTO uses 0xFFFF, the largest ushort, so that it
	/// cannot clash with a real duration.
	/// </summary>
	public enum MochaRecordViewMode : ushort
	{
		PRM_RECVIEW_OFF = 0x0000,
		PRM_RECVIEW_5SEC = 0x0005,
		PRM_RECVIEW_20SEC = 0x0014,
		PRM_RECVIEW_AUTO = 0xFFFF,
	};

	public enum MochaPresetMode : int
	{
		PRM_PRESET_1 = 0x0001,
		PRM_PRESET_2 = 0x0002,
		PRM_PRESET_3 = 0x0003,
		PRM_PRESET_4 = 0x0004,
	};

	/// <summary>
	/// Values are in seconds: 60 is one minute and 600 is ten minutes. Zero turns sleep off.
	/// </summary>
	public enum MochaSleepMode : ushort
	{
		PRM_SLEEP_TIME_OFF = 0,
		PRM_SLEEP_TIME_1MIN = 60,
		PRM_SLEEP_TIME_3MIN = 180,
		PRM_SLEEP_TIME_5MIN = 300,
		PRM_SLEEP_TIME_10MIN = 600,
	};

	public enum MochaLiveViewMode : ushort
	{
		PRM_LIVE_VIEW_NORMAL = 0x0001,
		PRM_LIVE_VIEW_MACRO = 0x0002,
	};

	public enum MochaManualFocusMode : ushort
	{
		PRM_MANUAL_FOCUS_OFF = 0x0000,
		/// <summary>
		/// ON is 2, not 1. Code that treats this setting as a boolean with 1 for on will not match
		/// it.
		/// </summary>
		PRM_MANUAL_FOCUS_ON = 0x0002,
	};

	public enum MochaRAWSaveMode : ushort
	{
		PRM_RAW_SAVE_OFF = 0x0000,
		PRM_RAW_SAVE_ON = 0x0001,
	};

	public enum MochaSharpness : short
	{
		/// <summary>
		/// The DEC members are the 8-bit two's-complement forms of -3, -2 and -1 (253 is 0xFD,
		/// which is -3 as a signed byte). In this short enum they are stored as positive numbers,
		/// so they sort above INC5 and compare unequal to -3.
		/// </summary>
		PRM_SHARPNESS_DEC3 = 253,
		PRM_SHARPNESS_DEC2 = 254,
		PRM_SHARPNESS_DEC1 = 255,
		PRM_SHARPNESS_DEFAULT = 0,
		PRM_SHARPNESS_INC1 = 1,
		PRM_SHARPNESS_INC2 = 2,
		PRM_SHARPNESS_INC3 = 3,
		PRM_SHARPNESS_INC4 = 4,
		PRM_SHARPNESS_INC5 = 5,
	};

	public enum MochaMeteringMode : ushort
	{
		/// <summary>
		/// The spot-highlight, spot-shadow and ESP modes have the high bit 0x8000 set, while the
		/// center modes do not.
		/// </summary>
		PRM_METER_CENTER_WEIGHT = 0x0002,
		PRM_METER_CENTER_SPOT = 0x0004,
		PRM_METER_SPOT_HILIGHT = 0x8011,
		PRM_METER_SPOT_SHADOW = 0x8012,
		PRM_METER_ESP = 0x8001,
	};

	/// <summary>
	/// These are 16-bit property and operation codes. The setting codes (0xD1xx, 0x50xx) and the
	/// command codes (0x91xx, 0x94xx, 0x95xx) share one type. Because of that, a value's meaning
	/// depends on the call it is passed to.
	/// </summary>
	public enum MochaProperty :ushort
	{
		OP_FLASH_RC_QUNTITY_LIGHT_LEVEL = 0xD14A,
		OP_FLASH_RC_PHOTO_CHROMIC_MANUAL_BIAS = 0xD149,
		OP_FLASH_RC_PHOTO_CHROMIC_BIAS = 0xD148,
		OP_FLASH_RC_PHOTO_CHROMIC_MODE = 0xD147,
		OP_FLASH_RC_FP_MODE = 0xD146,
		OP_FLASH_RC_CHANNEL_VALUE = 0xD145,
		OP_FLASH_RC_GROUP_VALUE = 0xD144,
		OP_FLASH_REMOTE_CONTROL_MODE = 0xD143,
		OP_GRADATION_AUTO_BIAS = 0xD142,
		OP_CUSTOM_DEVELOP = 0xD141,
		OP_LCD_BACKLIGHT = 0xD140,
		OP_LIVEVIEW_MODE = 0xD13E,
		OP_OUTPUT_DEVICE = 0xD13D,
		OP_EXTEND_INNER_FLASH_MODE = 0xD13C,
		OP_DEVELOP_MODE = 0xD13B,
		OP_GRADATION_MODE = 0xD13A,
		OP_TONE_MODE = 0xD139,
		OP_COMPRESSION_SETTING_EX = 0xD137,
		OP_AELBTN_STATUS = 0xD136,
		OP_AELAFL_MODE = 0xD135,
		OP_MANUAL_WB_GM_BIAS = 0xD132,
		OP_SLEEP_TIME = 0xD131,
		OP_RECVIEW_MODE = 0xD130,
		OP_LANGUAGE_CODE = 0xD12F,
		OP_LANGUAGE = 0xD12E,
		OP_COLOR_TUNE = 0xD12D,
		OP_FILTER_EFFECT = 0xD12C,
		OP_EXPOSURE_INDEX_BIAS_STEP = 0xD12B,
		OP_ISO_BOOST_MODE = 0xD12A,
		OP_SHADING_MODE = 0xD129,
		OP_NOISE_REDUCTION_RANDOM = 0xD127,
		OP_NOISE_REDUCTION_PATTERN = 0xD126,
		OP_SATURATION = 0xD124,
		OP_COLOR_MATCHING = 0xD123,
		OP_COLOR_SPACE = 0xD122,
		OP_BEEP_STATUS = 0xD120,
		OP_LENSSINK_MODE = 0xD11F,
		OP_AUX_LIGHT_MODE = 0xD11E,
		OP_RAW_SAVE_MODE = 0xD11D,
		OP_MANUAL_FOCUS_MODE = 0xD11B,
		OP_FLASH_BIAS_COMPENSATION = 0xD11A,
		OP_FLBKT_STEP = 0xD119,
		OP_FLBKT_FRAME = 0xD118,
		OP_WBBKT_GM_RANGE = 0xD115,
		OP_WBBKT_GM_FRAME = 0xD114,
		OP_WBBKT_RB_RANGE = 0xD113,
		OP_WBBKT_RB_FRAME = 0xD112,
		/// <summary>
		/// This shares 0xD112 with OP_WBBKT_RB_FRAME, so the two names are the same value: a switch
		/// cannot have a case label for both, and ToString or Enum.GetName may return either name.
		/// </summary>
		OP_WBBKT_FRAME = 0xD112,
		OP_AEBKT_STEP = 0xD111,
		OP_AEBKT_FRAME = 0xD110,
		OP_ANTI_MIRROR_MODE = 0xD10F,
		OP_BULB_MODE = 0xD10E,
		OP_EXPOSURE_TIME_EX = 0xD10D,
		OP_CUSTOM_WB_VALUE = 0xD10C,
		OP_CUSTOM_WB = 0xD10B,
		OP_MANUAL_WB_RB_BIAS = 0xD10A,
		OP_MANUAL_WB = 0xD109,
		OP_ONETOUCH_WB = 0xD108,
		OP_WB_MODE = 0xD107,
		OP_EXPOSURE_BIAS_STEP = 0xD106,
		OP_DATETIME_FORMAT = 0xD105,
		OP_DRIVE_MODE = 0xD104,
		OP_FOCUS_PRIORITY = 0xD103,
		OP_RESOLUTION_MODE = 0xD102,
		/// <summary>
		/// The get and set codes differ only by 0x80 in the low byte: 0x9581 reads the camera ID
		/// and 0x9501 writes it, and the date/time pair 0x9482/0x9402 follows the same rule.
		/// </summary>
		OP_GET_CAMERA_ID = 0x9581,
		OP_SET_CAMERA_ID = 0x9501,
		OP_GET_DATETIME = 0x9482,
		OP_SET_DATETIME = 0x9402,
		OP_SET_WB_RGB_GAIN = 0x910C,
		OP_SET_CAMERA_CONTROL_MODE = 0x910B,
		OP_GET_CAMERA_CONTROL_MODE = 0x910A,
		OP_SET_WB_BIAS_ALL = 0x9108,
		OP_SET_PRESET_MODE = 0x9107,
		OP_SET_RGB_GAIN = 0x9106,
		OP_SELF_CLEANING = 0x9103,
		OP_CAPTURE = 0x9101,
		OP_FOCUS_METERING_MODE = 0x501C,
		OP_BURST_NUMBER = 0x5018,
		OP_SHARPNESS = 0x5015,
		OP_CONTRAST = 0x5014,
		OP_STILL_CAPTURE_MODE = 0x5013,
		OP_EXPOSURE_BIAS_COMPENSATION = 0x5010,
		OP_EXPOSURE_INDEX = 0x500F,
		OP_EXPOSURE_PROGRAM_MODE = 0x500E,
		OP_FLASH_MODE = 0x500C,
		OP_EXPOSURE_METERING_MODE = 0x500B,
		OP_FOCUS_MODE = 0x500A,
		OP_FOCUS_DISTANCE = 0x5009,
		OP_FOCAL_LENGTH = 0x5008,
		OP_FNUMBER = 0x5007,
		OP_IMAGE_SIZE = 0x5003,
		OP_BATTERY_LEVEL = 0x5001,
		OP_SEND_HOST_STORAGE_INFO = 0x9109,
		OP_MYMODE_STATUS = 0xD15E,
		OP_ISO_BRACKET = 0xD15D,
		OP_FLASH_BRACKET = 0xD15C,
		OP_WB_GM_BRACKET = 0xD15B,
		OP_WB_RB_BRACKET = 0xD15A,
		OP_AE_BRACKET = 0xD159,
		OP_LIGHT_SENSOR_MODE = 0xD158,
		OP_AF_TARGET_SIZE = 0xD157,
		OP_RESOLUTION_VALUE_SETTING = 0xD155,
		OP_DPI_CUSTOM_VALUE = 0xD154,
		OP_DPI_MODE = 0xD153,
		OP_BULB_LIMITER_VALUE = 0xD152,
		OP_ISO_AUTO_MAX_VALUE = 0xD151,
		OP_ISO_AUTO_BASE_VALUE = 0xD150,
		OP_BURST_FPS_VALUE = 0xD14F,
		OP_BULB_MF_MODE = 0xD14E,
		OP_ISO_BKT_STEP = 0xD14D,
		OP_ISO_BKT_FRAME = 0xD14C,
		OP_FOCUS_METERING_VALUE = 0xD14B,
	};

    /// <summary>
    /// Sequential layout keeps the field order as declared: the 32-bit camera ID first, then the
    /// GCHandle. Reordering or inserting fields changes the layout of this struct.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct TransferProgressParams
    {
        public uint               CameraId;
        /// <summary>
        /// A GCHandle refers to a managed object. Whoever allocates it has to call Free once; until
        /// then the object stays reachable.
        /// </summary>
        public GCHandle                	  gchMochaNET;
    }

    /// <summary>
    /// Both delegates share one signature, sender plus CMochaNETEventArgs, so the same handler
    /// method can be attached to either.
    /// </summary>
    public delegate void TransferProgressDelegate( Object sender, CMochaNETEventArgs pArgs );
    public delegate void PropertyChangedDelegate( Object sender, CMochaNETEventArgs pArgs );
}
