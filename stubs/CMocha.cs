// Stand-in for the native camera library and its cameras, which can't be had here: the native
// camera object that the wrapper allocates and calls. See README.md.
using System;
using System.Runtime.InteropServices;

namespace Minoza.TELRIVAN.MochaNET
{
    /// <summary>
    /// A 256-byte native block. Its managed state hangs on a GCHandle at byte 0, and its last
    /// error starts at byte 52, where CMochaNET.GetLastMochaError reads it.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 256)]
    public unsafe struct CMocha
    {
        [FieldOffset(0)]
        internal IntPtr m_hState;
        [FieldOffset(52)]
        internal CMochaError m_err;

        internal CMochaStandIn State
        {
            get { return (CMochaStandIn)GCHandle.FromIntPtr(m_hState).Target; }
        }

        public bool Connected(UInt32 lCam) { return State.Camera(lCam).m_bConnected; }
        public NativeBlock* DeviceInfo(UInt32 lCam) { return State.Camera(lCam).m_pModel; }
        public Int32 Disconnect(UInt32 lCam) { return State.Disconnect(lCam); }
        public Int32 SaveCameraPreset(UInt32 lCam, UInt32 channel) { return State.SaveCameraPreset(lCam, channel); }
        public Int32 SetWBBias(UInt32 lCam, Int32 RBBias, Int32 GMBias) { return State.SetWBBias(lCam, RBBias, GMBias); }
        public Int32 SelfCleaning(UInt32 lCam) { return State.SelfCleaning(lCam); }
        public Int32 Capture(UInt32 lCam, UInt32 mode) { return State.Capture(lCam, mode); }
        public UInt32 NumProperties(UInt32 lCam) { return (UInt32)State.Camera(lCam).m_Properties.Count; }
        public CPTPPropertyBase* Property(UInt32 lCam, UInt32 index) { return (CPTPPropertyBase*)State.Camera(lCam).m_Properties[(int)index]; }

        // One getter and one setter a setting, under its MochaProperty code.
        public UInt32 CameraControlMode(UInt32 lCam) { return (UInt32)State.Get(lCam, MochaProperty.OP_GET_CAMERA_CONTROL_MODE); }
        public void CameraControlMode(UInt32 lCam, UInt32 value) { State.Set(lCam, MochaProperty.OP_GET_CAMERA_CONTROL_MODE, (UInt32)value); }
        public UInt16 BatteryLevel(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_BATTERY_LEVEL); }
        public UInt16 Aperture(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FNUMBER); }
        public void Aperture(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FNUMBER, (UInt32)value); }
        public UInt32 FocalLength(UInt32 lCam) { return (UInt32)State.Get(lCam, MochaProperty.OP_FOCAL_LENGTH); }
        public UInt16 FocusMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FOCUS_MODE); }
        public void FocusMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FOCUS_MODE, (UInt32)value); }
        public UInt16 MeteringMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_EXPOSURE_METERING_MODE); }
        public void MeteringMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_EXPOSURE_METERING_MODE, (UInt32)value); }
        public UInt16 FlashMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FLASH_MODE); }
        public void FlashMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FLASH_MODE, (UInt32)value); }
        public UInt16 ProgramMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_EXPOSURE_PROGRAM_MODE); }
        public void ProgramMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_EXPOSURE_PROGRAM_MODE, (UInt32)value); }
        public UInt16 ISO(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_EXPOSURE_INDEX); }
        public void ISO(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_EXPOSURE_INDEX, (UInt32)value); }
        public Int16 ExposureBias(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_EXPOSURE_BIAS_COMPENSATION); }
        public void ExposureBias(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_EXPOSURE_BIAS_COMPENSATION, (UInt32)value); }
        public UInt16 CaptureMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_STILL_CAPTURE_MODE); }
        public void CaptureMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_STILL_CAPTURE_MODE, (UInt32)value); }
        public Byte Contrast(UInt32 lCam) { return (Byte)State.Get(lCam, MochaProperty.OP_CONTRAST); }
        public void Contrast(UInt32 lCam, Byte value) { State.Set(lCam, MochaProperty.OP_CONTRAST, (UInt32)value); }
        public Byte Sharpness(UInt32 lCam) { return (Byte)State.Get(lCam, MochaProperty.OP_SHARPNESS); }
        public void Sharpness(UInt32 lCam, Byte value) { State.Set(lCam, MochaProperty.OP_SHARPNESS, (UInt32)value); }
        public UInt16 BurstNumber(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_BURST_NUMBER); }
        public void BurstNumber(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_BURST_NUMBER, (UInt32)value); }
        public UInt16 FocusMeteringMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FOCUS_METERING_MODE); }
        public void FocusMeteringMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FOCUS_METERING_MODE, (UInt32)value); }
        public UInt16 ResolutionMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_RESOLUTION_MODE); }
        public void ResolutionMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_RESOLUTION_MODE, (UInt32)value); }
        public UInt16 ResolutionValue(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_RESOLUTION_VALUE_SETTING); }
        public void ResolutionValue(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_RESOLUTION_VALUE_SETTING, (UInt32)value); }
        public UInt16 FocusPriority(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FOCUS_PRIORITY); }
        public void FocusPriority(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FOCUS_PRIORITY, (UInt32)value); }
        public UInt16 DriveMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_DRIVE_MODE); }
        public void DriveMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_DRIVE_MODE, (UInt32)value); }
        public UInt16 DateTimeFormat(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_DATETIME_FORMAT); }
        public void DateTimeFormat(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_DATETIME_FORMAT, (UInt32)value); }
        public UInt16 ExposureBiasStep(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_EXPOSURE_BIAS_STEP); }
        public void ExposureBiasStep(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_EXPOSURE_BIAS_STEP, (UInt32)value); }
        public UInt16 WhiteBalanceMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_WB_MODE); }
        public void WhiteBalanceMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_WB_MODE, (UInt32)value); }
        public UInt16 OneTouchWB(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_ONETOUCH_WB); }
        public void OneTouchWB(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_ONETOUCH_WB, (UInt32)value); }
        public UInt16 ManualWB(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_MANUAL_WB); }
        public void ManualWB(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_MANUAL_WB, (UInt32)value); }
        public UInt16 CustomWB(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_CUSTOM_WB); }
        public void CustomWB(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_CUSTOM_WB, (UInt32)value); }
        public UInt16 CustomWBValue(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_CUSTOM_WB_VALUE); }
        public void CustomWBValue(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_CUSTOM_WB_VALUE, (UInt32)value); }
        public Int16 ManualWB_RB_Bias(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_MANUAL_WB_RB_BIAS); }
        public void ManualWB_RB_Bias(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_MANUAL_WB_RB_BIAS, (UInt32)value); }
        public UInt32 ExposureEx(UInt32 lCam) { return (UInt32)State.Get(lCam, MochaProperty.OP_EXPOSURE_TIME_EX); }
        public void ExposureEx(UInt32 lCam, UInt32 value) { State.Set(lCam, MochaProperty.OP_EXPOSURE_TIME_EX, (UInt32)value); }
        public UInt32 BulbMode(UInt32 lCam) { return (UInt32)State.Get(lCam, MochaProperty.OP_BULB_MODE); }
        public void BulbMode(UInt32 lCam, UInt32 value) { State.Set(lCam, MochaProperty.OP_BULB_MODE, (UInt32)value); }
        public UInt16 MirrorLockup(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_ANTI_MIRROR_MODE); }
        public void MirrorLockup(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_ANTI_MIRROR_MODE, (UInt32)value); }
        public UInt16 AEBracket(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_AEBKT_FRAME); }
        public void AEBracket(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_AEBKT_FRAME, (UInt32)value); }
        public UInt16 AEBracketStep(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_AEBKT_STEP); }
        public void AEBracketStep(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_AEBKT_STEP, (UInt32)value); }
        public UInt16 WBBracket(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_WBBKT_RB_FRAME); }
        public void WBBracket(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_WBBKT_RB_FRAME, (UInt32)value); }
        public UInt16 WBBracket_RBStep(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_WBBKT_RB_RANGE); }
        public void WBBracket_RBStep(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_WBBKT_RB_RANGE, (UInt32)value); }
        public UInt16 WBBracketGM(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_WBBKT_GM_FRAME); }
        public void WBBracketGM(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_WBBKT_GM_FRAME, (UInt32)value); }
        public UInt16 WBBracket_GMStep(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_WBBKT_GM_RANGE); }
        public void WBBracket_GMStep(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_WBBKT_GM_RANGE, (UInt32)value); }
        public UInt16 FlashBracket(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FLBKT_FRAME); }
        public void FlashBracket(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FLBKT_FRAME, (UInt32)value); }
        public Int16 FlashBracketStep(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_FLBKT_STEP); }
        public void FlashBracketStep(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_FLBKT_STEP, (UInt32)value); }
        public Int16 FlashBias(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_FLASH_BIAS_COMPENSATION); }
        public void FlashBias(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_FLASH_BIAS_COMPENSATION, (UInt32)value); }
        public UInt16 RAWSaveMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_RAW_SAVE_MODE); }
        public void RAWSaveMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_RAW_SAVE_MODE, (UInt32)value); }
        public UInt16 AuxLightMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_AUX_LIGHT_MODE); }
        public void AuxLightMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_AUX_LIGHT_MODE, (UInt32)value); }
        public UInt16 LensReset(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_LENSSINK_MODE); }
        public void LensReset(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_LENSSINK_MODE, (UInt32)value); }
        public UInt16 Beep(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_BEEP_STATUS); }
        public void Beep(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_BEEP_STATUS, (UInt32)value); }
        public UInt16 ColorSpace(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_COLOR_SPACE); }
        public void ColorSpace(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_COLOR_SPACE, (UInt32)value); }
        public UInt16 ColorMatchingMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_COLOR_MATCHING); }
        public void ColorMatchingMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_COLOR_MATCHING, (UInt32)value); }
        public Int16 SaturationMode(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_SATURATION); }
        public void SaturationMode(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_SATURATION, (UInt32)value); }
        public UInt16 PatternNoiseReduction(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_NOISE_REDUCTION_PATTERN); }
        public void PatternNoiseReduction(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_NOISE_REDUCTION_PATTERN, (UInt32)value); }
        public UInt16 RandomNoiseReduction(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_NOISE_REDUCTION_RANDOM); }
        public void RandomNoiseReduction(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_NOISE_REDUCTION_RANDOM, (UInt32)value); }
        public UInt16 ShadingCompensation(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_SHADING_MODE); }
        public void ShadingCompensation(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_SHADING_MODE, (UInt32)value); }
        public UInt16 ISOBoost(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_ISO_BOOST_MODE); }
        public void ISOBoost(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_ISO_BOOST_MODE, (UInt32)value); }
        public UInt16 ISOBiasStep(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_EXPOSURE_INDEX_BIAS_STEP); }
        public void ISOBiasStep(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_EXPOSURE_INDEX_BIAS_STEP, (UInt32)value); }
        public UInt16 EffectFilter(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FILTER_EFFECT); }
        public void EffectFilter(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FILTER_EFFECT, (UInt32)value); }
        public UInt16 PictureTone(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_COLOR_TUNE); }
        public void PictureTone(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_COLOR_TUNE, (UInt32)value); }
        public UInt16 Language(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_LANGUAGE); }
        public void Language(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_LANGUAGE, (UInt32)value); }
        public UInt16 RecordViewTime(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_RECVIEW_MODE); }
        public void RecordViewTime(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_RECVIEW_MODE, (UInt32)value); }
        public UInt16 SleepTimer(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_SLEEP_TIME); }
        public void SleepTimer(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_SLEEP_TIME, (UInt32)value); }
        public Int16 ManualWB_GMBias(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_MANUAL_WB_GM_BIAS); }
        public void ManualWB_GMBias(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_MANUAL_WB_GM_BIAS, (UInt32)value); }
        public UInt16 AEL_AFLMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_AELAFL_MODE); }
        public void AEL_AFLMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_AELAFL_MODE, (UInt32)value); }
        public UInt16 AELBtn(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_AELBTN_STATUS); }
        public void AELBtn(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_AELBTN_STATUS, (UInt32)value); }
        public UInt16 Compression(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_COMPRESSION_SETTING_EX); }
        public void Compression(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_COMPRESSION_SETTING_EX, (UInt32)value); }
        public UInt16 MonochromeMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_TONE_MODE); }
        public void MonochromeMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_TONE_MODE, (UInt32)value); }
        public UInt16 GradationMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_GRADATION_MODE); }
        public void GradationMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_GRADATION_MODE, (UInt32)value); }
        public UInt16 PictureMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_DEVELOP_MODE); }
        public void PictureMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_DEVELOP_MODE, (UInt32)value); }
        public UInt16 ExtendedInternalFlashMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_EXTEND_INNER_FLASH_MODE); }
        public void ExtendedInternalFlashMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_EXTEND_INNER_FLASH_MODE, (UInt32)value); }
        public UInt16 VideoOutDevice(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_OUTPUT_DEVICE); }
        public void VideoOutDevice(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_OUTPUT_DEVICE, (UInt32)value); }
        public UInt16 LiveView(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_LIVEVIEW_MODE); }
        public void LiveView(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_LIVEVIEW_MODE, (UInt32)value); }
        public UInt16 LCDBacklightTimer(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_LCD_BACKLIGHT); }
        public void LCDBacklightTimer(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_LCD_BACKLIGHT, (UInt32)value); }
        public UInt16 CustomDevelopMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_CUSTOM_DEVELOP); }
        public void CustomDevelopMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_CUSTOM_DEVELOP, (UInt32)value); }
        public Int16 AutoGradationModeBias(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_GRADATION_AUTO_BIAS); }
        public void AutoGradationModeBias(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_GRADATION_AUTO_BIAS, (UInt32)value); }
        public UInt16 FlashRCMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FLASH_REMOTE_CONTROL_MODE); }
        public void FlashRCMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FLASH_REMOTE_CONTROL_MODE, (UInt32)value); }
        public UInt16 FlashRCGroup(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FLASH_RC_GROUP_VALUE); }
        public void FlashRCGroup(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FLASH_RC_GROUP_VALUE, (UInt32)value); }
        public UInt16 FlashRCCHannel(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FLASH_RC_CHANNEL_VALUE); }
        public void FlashRCCHannel(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FLASH_RC_CHANNEL_VALUE, (UInt32)value); }
        public UInt16 FlashRCFPMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FLASH_RC_FP_MODE); }
        public void FlashRCFPMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FLASH_RC_FP_MODE, (UInt32)value); }
        public UInt16 FlashRCControlMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_MODE); }
        public void FlashRCControlMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_MODE, (UInt32)value); }
        public Int16 FlashRCBias(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_BIAS); }
        public void FlashRCBias(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_BIAS, (UInt32)value); }
        public UInt32 FlashRCPower(UInt32 lCam) { return (UInt32)State.Get(lCam, MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_MANUAL_BIAS); }
        public void FlashRCPower(UInt32 lCam, UInt32 value) { State.Set(lCam, MochaProperty.OP_FLASH_RC_PHOTO_CHROMIC_MANUAL_BIAS, (UInt32)value); }
        public Int16 FlashRCComPower(UInt32 lCam) { return (Int16)State.Get(lCam, MochaProperty.OP_FLASH_RC_QUNTITY_LIGHT_LEVEL); }
        public void FlashRCComPower(UInt32 lCam, Int16 value) { State.Set(lCam, MochaProperty.OP_FLASH_RC_QUNTITY_LIGHT_LEVEL, (UInt32)value); }
        public UInt16 FocusPoint(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FOCUS_METERING_VALUE); }
        public void FocusPoint(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FOCUS_METERING_VALUE, (UInt32)value); }
        public UInt16 ISOBracket(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_ISO_BKT_FRAME); }
        public void ISOBracket(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_ISO_BKT_FRAME, (UInt32)value); }
        public UInt16 ISOBracketStep(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_ISO_BKT_STEP); }
        public void ISOBracketStep(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_ISO_BKT_STEP, (UInt32)value); }
        public UInt16 BurstLOFPS(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_BURST_FPS_VALUE); }
        public void BurstLOFPS(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_BURST_FPS_VALUE, (UInt32)value); }
        public UInt16 AutoISOBase(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_ISO_AUTO_BASE_VALUE); }
        public void AutoISOBase(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_ISO_AUTO_BASE_VALUE, (UInt32)value); }
        public UInt16 AutoISOMax(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_ISO_AUTO_MAX_VALUE); }
        public void AutoISOMax(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_ISO_AUTO_MAX_VALUE, (UInt32)value); }
        public UInt16 EXIFDPIMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_DPI_MODE); }
        public void EXIFDPIMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_DPI_MODE, (UInt32)value); }
        public UInt16 EXIFDPI(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_DPI_CUSTOM_VALUE); }
        public void EXIFDPI(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_DPI_CUSTOM_VALUE, (UInt32)value); }
        public UInt16 AFTarget(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_AF_TARGET_SIZE); }
        public void AFTarget(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_AF_TARGET_SIZE, (UInt32)value); }
        public UInt16 LightSensor(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_LIGHT_SENSOR_MODE); }
        public void LightSensor(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_LIGHT_SENSOR_MODE, (UInt32)value); }
        public UInt16 BulbModeLimit(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_BULB_LIMITER_VALUE); }
        public void BulbModeLimit(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_BULB_LIMITER_VALUE, (UInt32)value); }
        public UInt16 BulbMFMode(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_BULB_MF_MODE); }
        public void BulbMFMode(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_BULB_MF_MODE, (UInt32)value); }
        public UInt16 AEBracket2(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_AE_BRACKET); }
        public void AEBracket2(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_AE_BRACKET, (UInt32)value); }
        public UInt16 WBRBBracket(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_WB_RB_BRACKET); }
        public void WBRBBracket(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_WB_RB_BRACKET, (UInt32)value); }
        public UInt16 WBGMBracket(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_WB_GM_BRACKET); }
        public void WBGMBracket(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_WB_GM_BRACKET, (UInt32)value); }
        public UInt16 FlashBracket2(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_FLASH_BRACKET); }
        public void FlashBracket2(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_FLASH_BRACKET, (UInt32)value); }
        public UInt16 ISOBracket2(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_ISO_BRACKET); }
        public void ISOBracket2(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_ISO_BRACKET, (UInt32)value); }
        public UInt16 MyModeProgram(UInt32 lCam) { return (UInt16)State.Get(lCam, MochaProperty.OP_MYMODE_STATUS); }
        public void MyModeProgram(UInt32 lCam, UInt16 value) { State.Set(lCam, MochaProperty.OP_MYMODE_STATUS, (UInt32)value); }
    }
}
