// Stand-in for the native camera library and its cameras, which can't be had here: the state
// behind one CMocha and its simulated cameras, whose models MOCHA_STANDIN_CAMERAS lists. See
// README.md.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Minoza.TELRIVAN.MochaNET
{
    /// <summary>
    /// One setting of a simulated camera: its code, its data type and the values that its enum
    /// lists (none where no enum is given).
    /// </summary>
    internal class CSetting
    {
        public MochaProperty m_Code;
        public MochaDataType m_DataType;
        // the enum's values, in its order and without repeats, as 4-byte values
        public List<UInt32> m_Values = new List<UInt32>();

        public CSetting(MochaProperty code, MochaDataType dataType, Type valuesEnum)
        {
            m_Code = code;
            m_DataType = dataType;
            if (valuesEnum != null)
            {
                foreach (FieldInfo field in valuesEnum.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    UInt32 value = unchecked((UInt32)Convert.ToInt64(field.GetRawConstantValue()));
                    if (!m_Values.Contains(value))
                        m_Values.Add(value);
                }
            }
        }

        /// <summary>
        /// Writes this setting's name and codes into a property descriptor.
        /// </summary>
        public unsafe void Fill(CPTPPropertyBase* pProp)
        {
            pProp->m_name.m_text.Assign(m_Code.ToString());
            pProp->m_iOpCode = (Int16)m_Code;
            pProp->m_iDataType = (Int16)m_DataType;
            pProp->m_iFormType = (Int16)(m_Values.Count > 0 ? MochaFormType.FORM_FLG_ENUM : MochaFormType.FORM_FLG_NONE);
        }

        public static readonly CSetting[] s_Table =
        {
            new CSetting(MochaProperty.OP_GET_CAMERA_CONTROL_MODE, MochaDataType.DAT_TYPE_UINT32, typeof(MochaCameraControlMode)),
            new CSetting(MochaProperty.OP_BATTERY_LEVEL, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_FNUMBER, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_FOCAL_LENGTH, MochaDataType.DAT_TYPE_UINT32, null),
            new CSetting(MochaProperty.OP_FOCUS_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaFocusMode)),
            new CSetting(MochaProperty.OP_EXPOSURE_METERING_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaMeteringMode)),
            new CSetting(MochaProperty.OP_FLASH_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaFlashMode)),
            new CSetting(MochaProperty.OP_EXPOSURE_PROGRAM_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaExposureMode)),
            new CSetting(MochaProperty.OP_EXPOSURE_INDEX, MochaDataType.DAT_TYPE_UINT16, typeof(MochaISO)),
            new CSetting(MochaProperty.OP_EXPOSURE_BIAS_COMPENSATION, MochaDataType.DAT_TYPE_INT16, null),
            new CSetting(MochaProperty.OP_STILL_CAPTURE_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaCaptureMode)),
            new CSetting(MochaProperty.OP_CONTRAST, MochaDataType.DAT_TYPE_UINT8, typeof(MochaContrast)),
            new CSetting(MochaProperty.OP_SHARPNESS, MochaDataType.DAT_TYPE_UINT8, typeof(MochaSharpness)),
            new CSetting(MochaProperty.OP_BURST_NUMBER, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_FOCUS_METERING_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaFocusMeteringMode)),
            new CSetting(MochaProperty.OP_RESOLUTION_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaResolution)),
            new CSetting(MochaProperty.OP_RESOLUTION_VALUE_SETTING, MochaDataType.DAT_TYPE_UINT16, typeof(MochaResolutionValue)),
            new CSetting(MochaProperty.OP_FOCUS_PRIORITY, MochaDataType.DAT_TYPE_UINT16, typeof(MochaFocusPriorityMode)),
            new CSetting(MochaProperty.OP_DRIVE_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaDriveMode)),
            new CSetting(MochaProperty.OP_DATETIME_FORMAT, MochaDataType.DAT_TYPE_UINT16, typeof(MochaDateTimeFormat)),
            new CSetting(MochaProperty.OP_EXPOSURE_BIAS_STEP, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_WB_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaWhiteBalanceMode)),
            new CSetting(MochaProperty.OP_ONETOUCH_WB, MochaDataType.DAT_TYPE_UINT16, typeof(MochaOneTouchWBMode)),
            new CSetting(MochaProperty.OP_MANUAL_WB, MochaDataType.DAT_TYPE_UINT16, typeof(MochaManualWBMode)),
            new CSetting(MochaProperty.OP_CUSTOM_WB, MochaDataType.DAT_TYPE_UINT16, typeof(MochaCustomWBMode)),
            new CSetting(MochaProperty.OP_CUSTOM_WB_VALUE, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_MANUAL_WB_RB_BIAS, MochaDataType.DAT_TYPE_INT16, null),
            new CSetting(MochaProperty.OP_EXPOSURE_TIME_EX, MochaDataType.DAT_TYPE_UINT32, null),
            new CSetting(MochaProperty.OP_BULB_MODE, MochaDataType.DAT_TYPE_UINT32, null),
            new CSetting(MochaProperty.OP_ANTI_MIRROR_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaAntiMirrorMode)),
            new CSetting(MochaProperty.OP_AEBKT_FRAME, MochaDataType.DAT_TYPE_UINT16, typeof(MochaAEBracketMode)),
            new CSetting(MochaProperty.OP_AEBKT_STEP, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_WBBKT_RB_FRAME, MochaDataType.DAT_TYPE_UINT16, typeof(MochaWBBracketMode)),
            new CSetting(MochaProperty.OP_WBBKT_RB_RANGE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaWBBracketStep)),
            new CSetting(MochaProperty.OP_WBBKT_GM_FRAME, MochaDataType.DAT_TYPE_UINT16, typeof(MochaWBBracketMode)),
            new CSetting(MochaProperty.OP_WBBKT_GM_RANGE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaWBBracketStep)),
            new CSetting(MochaProperty.OP_FLBKT_FRAME, MochaDataType.DAT_TYPE_UINT16, typeof(MochaFlashBracketMode)),
            new CSetting(MochaProperty.OP_FLBKT_STEP, MochaDataType.DAT_TYPE_INT16, typeof(MochaFlashBracketStep)),
            new CSetting(MochaProperty.OP_FLASH_BIAS_COMPENSATION, MochaDataType.DAT_TYPE_INT16, null),
            new CSetting(MochaProperty.OP_RAW_SAVE_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaRAWSaveMode)),
            new CSetting(MochaProperty.OP_AUX_LIGHT_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaAuxLightSource)),
            new CSetting(MochaProperty.OP_LENSSINK_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaLensResetMode)),
            new CSetting(MochaProperty.OP_BEEP_STATUS, MochaDataType.DAT_TYPE_UINT16, typeof(MochaBeepMode)),
            new CSetting(MochaProperty.OP_COLOR_SPACE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaColorSpace)),
            new CSetting(MochaProperty.OP_COLOR_MATCHING, MochaDataType.DAT_TYPE_UINT16, typeof(MochaColorMatchingMode)),
            new CSetting(MochaProperty.OP_SATURATION, MochaDataType.DAT_TYPE_INT16, null),
            new CSetting(MochaProperty.OP_NOISE_REDUCTION_PATTERN, MochaDataType.DAT_TYPE_UINT16, typeof(MochaNoiseReduction)),
            new CSetting(MochaProperty.OP_NOISE_REDUCTION_RANDOM, MochaDataType.DAT_TYPE_UINT16, typeof(MochaNoiseReduction)),
            new CSetting(MochaProperty.OP_SHADING_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaShadingMode)),
            new CSetting(MochaProperty.OP_ISO_BOOST_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaISOBoostMode)),
            new CSetting(MochaProperty.OP_EXPOSURE_INDEX_BIAS_STEP, MochaDataType.DAT_TYPE_UINT16, typeof(MochaExposureIndexBiasStep)),
            new CSetting(MochaProperty.OP_FILTER_EFFECT, MochaDataType.DAT_TYPE_UINT16, typeof(MochaEffectFilter)),
            new CSetting(MochaProperty.OP_COLOR_TUNE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaPictureTone)),
            new CSetting(MochaProperty.OP_LANGUAGE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaLanguage)),
            new CSetting(MochaProperty.OP_RECVIEW_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaRecordViewMode)),
            new CSetting(MochaProperty.OP_SLEEP_TIME, MochaDataType.DAT_TYPE_UINT16, typeof(MochaSleepMode)),
            new CSetting(MochaProperty.OP_MANUAL_WB_GM_BIAS, MochaDataType.DAT_TYPE_INT16, null),
            new CSetting(MochaProperty.OP_AELAFL_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaAEAFLockMode)),
            new CSetting(MochaProperty.OP_AELBTN_STATUS, MochaDataType.DAT_TYPE_UINT16, typeof(MochaAELAFLButtonMode)),
            new CSetting(MochaProperty.OP_COMPRESSION_SETTING_EX, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_TONE_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaToneMode)),
            new CSetting(MochaProperty.OP_GRADATION_MODE, MochaDataType.DAT_TYPE_INT16, typeof(MochaGradationMode)),
            new CSetting(MochaProperty.OP_DEVELOP_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaDevelopMode)),
            new CSetting(MochaProperty.OP_EXTEND_INNER_FLASH_MODE, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_OUTPUT_DEVICE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaVideoOutDevice)),
            new CSetting(MochaProperty.OP_LIVEVIEW_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaLiveViewMode)),
            new CSetting(MochaProperty.OP_LCD_BACKLIGHT, MochaDataType.DAT_TYPE_UINT16, typeof(MochaBacklightMode)),
            new CSetting(MochaProperty.OP_CUSTOM_DEVELOP, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_GRADATION_AUTO_BIAS, MochaDataType.DAT_TYPE_INT16, null),
            new CSetting(MochaProperty.OP_FLASH_REMOTE_CONTROL_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaFlashRCMode)),
            new CSetting(MochaProperty.OP_FLASH_RC_GROUP_VALUE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaRCFlashGroup)),
            new CSetting(MochaProperty.OP_FLASH_RC_CHANNEL_VALUE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaRCFlashChannel)),
            new CSetting(MochaProperty.OP_FLASH_RC_FP_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaRCFlashFPMode)),
            new CSetting(MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaRCFlashControlMode)),
            new CSetting(MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_BIAS, MochaDataType.DAT_TYPE_INT16, null),
            new CSetting(MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_MANUAL_BIAS, MochaDataType.DAT_TYPE_UINT32, null),
            new CSetting(MochaProperty.OP_FLASH_RC_QUNTITY_LIGHT_LEVEL, MochaDataType.DAT_TYPE_INT16, typeof(MochaRCFlashCOMPower)),
            new CSetting(MochaProperty.OP_FOCUS_METERING_VALUE, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_ISO_BKT_FRAME, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_ISO_BKT_STEP, MochaDataType.DAT_TYPE_UINT16, typeof(MochaISOBracketStep)),
            new CSetting(MochaProperty.OP_BURST_FPS_VALUE, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_ISO_AUTO_BASE_VALUE, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_ISO_AUTO_MAX_VALUE, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_DPI_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaDPIMode)),
            new CSetting(MochaProperty.OP_DPI_CUSTOM_VALUE, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_AF_TARGET_SIZE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaAFTargetMode)),
            new CSetting(MochaProperty.OP_LIGHT_SENSOR_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaLightSensorMode)),
            new CSetting(MochaProperty.OP_BULB_LIMITER_VALUE, MochaDataType.DAT_TYPE_UINT16, null),
            new CSetting(MochaProperty.OP_BULB_MF_MODE, MochaDataType.DAT_TYPE_UINT16, typeof(MochaBulbMode)),
            new CSetting(MochaProperty.OP_AE_BRACKET, MochaDataType.DAT_TYPE_UINT16, typeof(MochaAEBracketMode)),
            new CSetting(MochaProperty.OP_WB_RB_BRACKET, MochaDataType.DAT_TYPE_UINT16, typeof(MochaWBRBBracket)),
            new CSetting(MochaProperty.OP_WB_GM_BRACKET, MochaDataType.DAT_TYPE_UINT16, typeof(MochaWBGMBracket)),
            new CSetting(MochaProperty.OP_FLASH_BRACKET, MochaDataType.DAT_TYPE_UINT16, typeof(MochaFlashBracketMode)),
            new CSetting(MochaProperty.OP_ISO_BRACKET, MochaDataType.DAT_TYPE_UINT16, typeof(MochaISOBracket)),
            new CSetting(MochaProperty.OP_MYMODE_STATUS, MochaDataType.DAT_TYPE_UINT16, null),
        };
    }

    /// <summary>
    /// A simulated camera: connected from the start, each setting at the first value its enum
    /// lists or 0, a full battery and a 50 mm lens (focal length in 1/100 mm).
    /// </summary>
    internal unsafe class CStandInCamera
    {
        public string m_strModel;
        public NativeBlock* m_pModel;
        public bool m_bConnected = true;
        public UInt32 m_uiCaptureStatus;
        public UInt32 m_uiPictures;
        public Dictionary<MochaProperty, UInt32> m_Values = new Dictionary<MochaProperty, UInt32>();
        // one property descriptor for each setting, in the order of CSetting.s_Table
        public List<IntPtr> m_Properties = new List<IntPtr>();

        public CStandInCamera(string model)
        {
            m_strModel = model;
            m_pModel = (NativeBlock*)Marshal.AllocHGlobal(sizeof(NativeBlock));
            *m_pModel = new NativeBlock();
            m_pModel->Assign(model);

            foreach (CSetting setting in CSetting.s_Table)
            {
                List<UInt32> values = setting.m_Values;
                m_Values[setting.m_Code] = values.Count > 0 ? values[0] : 0;

                CPTPPropertyBase* pProp = (CPTPPropertyBase*)Marshal.AllocHGlobal(sizeof(CPTPPropertyBase));
                *pProp = new CPTPPropertyBase();
                setting.Fill(pProp);
                if (values.Count > 0)
                {
                    pProp->m_arrValues._Myfirst = (Int32*)Marshal.AllocHGlobal(values.Count * sizeof(Int32));
                    pProp->m_arrValues._Mylast = pProp->m_arrValues._Myfirst + values.Count;
                    for (int i = 0; i < values.Count; i++)
                        pProp->m_arrValues._Myfirst[i] = (Int32)values[i];
                }
                m_Properties.Add((IntPtr)pProp);
            }
            m_Values[MochaProperty.OP_BATTERY_LEVEL] = 100;
            m_Values[MochaProperty.OP_FOCAL_LENGTH] = 5000;
        }

        public void Free()
        {
            m_pModel->Free();
            Marshal.FreeHGlobal((IntPtr)m_pModel);
            foreach (IntPtr pProp in m_Properties)
            {
                ((CPTPPropertyBase*)pProp)->m_name.m_text.Free();
                Marshal.FreeHGlobal((IntPtr)((CPTPPropertyBase*)pProp)->m_arrValues._Myfirst);
                Marshal.FreeHGlobal(pProp);
            }
        }
    }

    /// <summary>
    /// The managed state behind one CMocha. Every failing call writes its error into the CMocha.
    /// </summary>
    internal unsafe class CMochaStandIn
    {
        const string MODULE = "MochaStandIn";

        // Mono keeps PostMessage and its message enum internal to Windows Forms.
        static readonly Type s_MsgType = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
        static readonly MethodInfo s_PostMessage = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI")
            .GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null,
                new Type[] { typeof(IntPtr), s_MsgType, typeof(IntPtr), typeof(IntPtr) }, null);

        protected CMocha* m_pMocha;
        protected List<CStandInCamera> m_Cameras = new List<CStandInCamera>();
        protected IntPtr m_hWnd;
        protected UInt32 m_hLastObject;
        // the cameras' objects, the header bytes of each header object, and the fetched infos
        protected Dictionary<UInt32, CPTPObjectInfo> m_Objects = new Dictionary<UInt32, CPTPObjectInfo>();
        protected Dictionary<UInt32, byte[]> m_Headers = new Dictionary<UInt32, byte[]>();
        protected Dictionary<UInt32, IntPtr> m_ObjectInfos = new Dictionary<UInt32, IntPtr>();

        public CMochaStandIn(CMocha* pMocha)
        {
            m_pMocha = pMocha;
            string models = Environment.GetEnvironmentVariable("MOCHA_STANDIN_CAMERAS") ?? "";
            foreach (string model in models.Split(','))
            {
                if (model.Trim().Length > 0)
                    m_Cameras.Add(new CStandInCamera(model.Trim()));
            }
        }

        /// <summary>
        /// Posts to the window that InitMocha gave, without waiting; nothing before InitMocha or
        /// after UnloadMocha.
        /// </summary>
        protected void Post(UInt32 msg, UInt32 wParam, UInt32 lParam)
        {
            if (m_hWnd != IntPtr.Zero)
                s_PostMessage.Invoke(null, new object[] { m_hWnd, Enum.ToObject(s_MsgType, msg), new IntPtr(wParam), new IntPtr(lParam) });
        }

        public Int32 InitMocha(Int32 hWnd)
        {
            m_hWnd = new IntPtr(hWnd);
            for (UInt32 lCam = 0; lCam < m_Cameras.Count; lCam++)
            {
                if (Camera(lCam).m_bConnected)
                    Post(Module1.EVENT_DEVICE_ADD, lCam, 0);
            }
            return 0;
        }

        public void UnloadMocha()
        {
            m_hWnd = IntPtr.Zero;
            foreach (CStandInCamera camera in m_Cameras)
                camera.m_bConnected = false;
        }

        public UInt32 GetCameraCount()
        {
            return (UInt32)m_Cameras.Count;
        }

        public CStandInCamera Camera(UInt32 lCam)
        {
            return m_Cameras[(int)lCam];
        }

        public UInt32 Get(UInt32 lCam, MochaProperty code)
        {
            return Camera(lCam).m_Values[code];
        }

        public void Set(UInt32 lCam, MochaProperty code, UInt32 value)
        {
            Camera(lCam).m_Values[code] = value;
            Post(Module1.EVENT_PROPERTY_CHANGED, lCam, (UInt32)code);
        }

        /// <summary>
        /// Refreshes the camera's descriptor of the property from its setting.
        /// </summary>
        public Int32 UpdateProperty(UInt32 lCam, UInt16 code)
        {
            int index = Array.FindIndex(CSetting.s_Table, setting => (UInt16)setting.m_Code == code);
            if (index < 0)
                return Fail(MochaResponse.RES_PROPERTY_NOT_SUPPORTED);
            CSetting.s_Table[index].Fill((CPTPPropertyBase*)Camera(lCam).m_Properties[index]);
            return 0;
        }

        /// <summary>
        /// Writes the code, its name, this module and the failing member into the CMocha's last
        /// error, and returns the code.
        /// </summary>
        protected Int32 Fail(MochaResponse code, [CallerMemberName] string function = null)
        {
            m_pMocha->m_err.m_iCode = (Int32)code;
            m_pMocha->m_err.m_strMessage.Assign(code.ToString());
            m_pMocha->m_err.m_strModule.Assign(MODULE);
            m_pMocha->m_err.m_strFunction.Assign(function);
            return (Int32)code;
        }

        public Int32 Disconnect(UInt32 lCam)
        {
            if (!Camera(lCam).m_bConnected)
                return Fail(MochaResponse.RES_NOT_CONNECTED);
            Camera(lCam).m_bConnected = false;
            Post(Module1.EVENT_DEVICE_REMOVE, lCam, 0);
            return 0;
        }

        public Int32 SaveCameraPreset(UInt32 lCam, UInt32 channel)
        {
            if (!Camera(lCam).m_bConnected)
                return Fail(MochaResponse.RES_NOT_CONNECTED);
            if (channel < (UInt32)MochaPresetMode.PRM_PRESET_1 || channel > (UInt32)MochaPresetMode.PRM_PRESET_4)
                return Fail(MochaResponse.RES_INVALID_PARAMETER);
            return 0;
        }

        public Int32 SetWBBias(UInt32 lCam, Int32 RBBias, Int32 GMBias)
        {
            if (!Camera(lCam).m_bConnected)
                return Fail(MochaResponse.RES_NOT_CONNECTED);
            Set(lCam, MochaProperty.OP_MANUAL_WB_RB_BIAS, (UInt32)RBBias);
            Set(lCam, MochaProperty.OP_MANUAL_WB_GM_BIAS, (UInt32)GMBias);
            return 0;
        }

        public Int32 SelfCleaning(UInt32 lCam)
        {
            if (!Camera(lCam).m_bConnected)
                return Fail(MochaResponse.RES_NOT_CONNECTED);
            return 0;
        }

        /// <summary>
        /// A full press or press-and-hold takes a picture: an image object in the format that
        /// ResolutionMode names, with a thumbnail and a header object of its own.
        /// </summary>
        public Int32 Capture(UInt32 lCam, UInt32 mode)
        {
            CStandInCamera camera = Camera(lCam);
            if (mode > (UInt32)MochaReleaseMode.PRM_PRESS_HOLD)
                return Fail(MochaResponse.RES_INVALID_PARAMETER);
            if (!camera.m_bConnected)
                return Fail(MochaResponse.RES_NOT_CONNECTED);
            if (mode == (UInt32)MochaReleaseMode.PRM_RELEASE_OFF || mode == (UInt32)MochaReleaseMode.PRM_1ST_REL)
                return 0;
            if (camera.m_uiCaptureStatus != 0)
                return Fail(MochaResponse.RES_DEVICE_BUSY);

            camera.m_uiCaptureStatus = 1;
            camera.m_uiPictures++;
            byte[] header = Encoding.ASCII.GetBytes(string.Format("{0} picture {1}", camera.m_strModel, camera.m_uiPictures));
            UInt32 resolution = Get(lCam, MochaProperty.OP_RESOLUTION_MODE);

            CPTPObjectInfo headerInfo = new CPTPObjectInfo();
            headerInfo.ObjectCompressedSize = (UInt32)header.Length;
            UInt32 hHeader = ++m_hLastObject;
            m_Objects[hHeader] = headerInfo;
            m_Headers[hHeader] = header;

            CPTPObjectInfo info = new CPTPObjectInfo();
            info.ObjectFormat = (UInt16)((resolution & (UInt32)MochaResolution.PRM_RESOLUTION_RAW) != 0 ? MochaImageType.IMG_TYPE_RAW
                : (resolution & (UInt32)MochaResolution.PRM_RESOLUTION_TIFF) != 0 ? MochaImageType.IMG_TYPE_TIFF
                : MochaImageType.IMG_TYPE_EXIF_JPEG);
            info.ObjectCompressedSize = (UInt32)header.Length + 4096 * (resolution + Get(lCam, MochaProperty.OP_RESOLUTION_VALUE_SETTING));
            info.HdrObjectHandle = hHeader;
            info.ThumbObjectHandle = ++m_hLastObject;
            UInt32 hImage = ++m_hLastObject;
            m_Objects[hImage] = info;

            Post(Module1.EVENT_CAPTURE_STATUS, lCam, camera.m_uiPictures);
            Post(Module1.EVENT_REQUEST_OBJECT_TRANSFER, lCam, hImage);
            return 0;
        }

        public void SetCaptureStatus(UInt32 lCam, UInt32 status)
        {
            Camera(lCam).m_uiCaptureStatus = status;
        }

        /// <summary>
        /// Fetches the object's info, and its header object's, into the cache.
        /// </summary>
        public CPTPObjectInfo* RequestObjectInfo(UInt32 lCam, UInt32 handle)
        {
            CPTPObjectInfo info;
            if (!Camera(lCam).m_bConnected)
            {
                Fail(MochaResponse.RES_NOT_CONNECTED);
                return null;
            }
            if (!m_Objects.TryGetValue(handle, out info))
            {
                Fail(MochaResponse.RES_INVALID_OBJECTHANDLE);
                return null;
            }
            if (info.HdrObjectHandle != 0)
                RequestObjectInfo(lCam, info.HdrObjectHandle);

            IntPtr pInfo;
            if (!m_ObjectInfos.TryGetValue(handle, out pInfo))
                m_ObjectInfos[handle] = pInfo = Marshal.AllocHGlobal(sizeof(CPTPObjectInfo));
            *(CPTPObjectInfo*)pInfo = info;
            return (CPTPObjectInfo*)pInfo;
        }

        public CPTPObjectInfo* GetObjectInfo(UInt32 handle)
        {
            IntPtr pInfo;
            if (m_ObjectInfos.TryGetValue(handle, out pInfo))
                return (CPTPObjectInfo*)pInfo;
            Fail(MochaResponse.RES_NO_VALID_OBJECTINFO);
            return null;
        }

        /// <summary>
        /// Copies the image's header bytes into the buffer in four chunks, and reports the bytes
        /// copied after each to the CMochaNET that the params' GCHandle holds.
        /// </summary>
        public Int32 GetImageHeader(UInt32 lCam, UInt32 handle, byte* pBuffer, UInt32 size, TransferProgressParams* pParams)
        {
            CPTPObjectInfo info;
            byte[] header;
            if (!m_Objects.TryGetValue(handle, out info) || !m_Headers.TryGetValue(info.HdrObjectHandle, out header))
                return Fail(MochaResponse.RES_INVALID_OBJECTHANDLE);
            if (size < header.Length)
                return Fail(MochaResponse.RES_INVALID_BUFFER);

            CMochaNET mochaNET = (CMochaNET)pParams->gchMochaNET.Target;
            int chunk = (header.Length + 3) / 4;
            for (int copied = 0; copied < header.Length; )
            {
                int length = Math.Min(chunk, header.Length - copied);
                Marshal.Copy(header, copied, (IntPtr)(pBuffer + copied), length);
                copied += length;
                mochaNET.FireTransferProgressEvent(pParams->CameraId, (UInt32)copied, (UInt32)header.Length);
            }
            return 0;
        }

        /// <summary>
        /// Frees all that the stand-in holds for its CMocha.
        /// </summary>
        public void Free()
        {
            foreach (CStandInCamera camera in m_Cameras)
                camera.Free();
            foreach (IntPtr pInfo in m_ObjectInfos.Values)
                Marshal.FreeHGlobal(pInfo);
            m_pMocha->m_err.m_strMessage.Free();
            m_pMocha->m_err.m_strModule.Free();
            m_pMocha->m_err.m_strFunction.Free();
        }
    }
}
