/*
 * Wraps one camera on a shared native object, along with that camera's property descriptors, for
 * managed callers. CMochaCamera keeps the native object pointer and a camera index, and every
 * action, query and setting is forwarded to that object together with the index, so values are
 * read live rather than cached. At construction it builds one CMochaProperty for each native
 * descriptor. Each of those copies the name and codes once but keeps the descriptor pointer, so
 * NumValues is always computed from current native data. FindProperty searches the list by
 * operation code, and disposing the camera disconnects it if it is still connected and empties the
 * list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Minoza.TELRIVAN.MochaNET
{
    /// <summary>
    /// Managed view of one native property descriptor. The descriptor is reached through a pointer
    /// that this class never frees, so it must stay valid for as long as NumValues is used.
    /// </summary>
    public class CMochaProperty : IDisposable
    {
	    protected string	        m_strName;
	    /// <summary>
	    /// Held as a signed short; OpCode reinterprets it as unsigned, so opcodes above 0x7FFF are
	    /// stored as negative numbers here.
	    /// </summary>
	    protected short	            m_iOpCode;
	    protected short             m_iDataType;
	    protected short             m_iFormType;
	    protected UInt16            m_uiNumValues;
	    /// <summary>
	    /// Points at the native descriptor once FillProperty has run; instances made with the
	    /// parameterless constructor keep it null.
	    /// </summary>
	    protected unsafe CPTPPropertyBase *	m_pProp;

    
	    // ctor
	    public unsafe CMochaProperty(CPTPPropertyBase * pProp)
        {
            System.Diagnostics.Debug.WriteLine("CMochaProperty ctor2.");
            // FillProperty dereferences the pointer at once, so a null descriptor cannot be passed
            // to this constructor.
            FillProperty(pProp);
        }
   
	    /// <summary>
	    /// Leaves every field at its default, including a null descriptor pointer and a null name,
	    /// so NumValues can only be used on instances built from a descriptor.
	    /// </summary>
	    public CMochaProperty()
        {
            System.Diagnostics.Debug.WriteLine("CMochaProperty ctor.");
        }






        public string Name
        {
            get { return m_strName; }
        }

        /// <summary>
        /// Casting back to unsigned restores the raw opcode: 0x9000 is stored as -28672 and comes
        /// back here as 0x9000.
        /// </summary>
        public UInt16 OpCode
        {
            get { return (UInt16)m_iOpCode; }
        }

        /// <summary>
        /// Returns the type copied at construction, while NumValues reads the native descriptor's
        /// current type, so the two can differ if the native value changes.
        /// </summary>
        public Int16 DataType
        {
            get { return m_iDataType; }
        }

        /// <summary>
        /// Widening from Int16 keeps the sign, so a stored negative form type stays negative rather
        /// than becoming a large positive number.
        /// </summary>
        public Int32 FormType
        {
            get { return m_iFormType; }
        }

        /// <summary>
        /// Chooses a counting rule from the descriptor's live data type. The signed field is cast
        /// to unsigned first, so a stored -1 selects the 0xFFFF case.
        /// </summary>
        public unsafe UInt16 NumValues
        {
            get
            {
                CPTPPropertyBase* pProp = m_pProp;
                switch ((UInt16)pProp->m_iDataType)
                {
                    // The count is the byte distance between the value vector's end and start
                    // divided by 28, or 0 when the start is null. For example, a span of 84 bytes
                    // gives 3, and the result is truncated to 16 bits.
                    case 0xFFFF:
                    {
                        int first = (int)pProp->m_arrValues._Myfirst;
                        return (UInt16)(first == 0
                            ? 0
                            : ((int)pProp->m_arrValues._Mylast - first) / 28);
                    }
                    // Types 0 and 5 share one native counting method; each of the types 1 through
                    // 4 and 6 through 8 defers to its own native helper.
                    case 0:
                    {
                        return pProp->NumValues_None();
                    }
                    case 1:
                    {
                        return pProp->NumValues_MinMax();
                    }
                    case 2:
                    {
                        return pProp->NumValues_Enumeration();
                    }
                    case 3:
                    {
                        return pProp->NumValues_Group();
                    }
                    case 4:
                    {
                        return pProp->NumValues_Bit32Packed16();
                    }
                    case 5:
                    {
                        return pProp->NumValues_None();
                    }
                    case 6:
                    {
                        return pProp->NumValues_Enumeration32();
                    }
                    case 7:
                    {
                        return pProp->NumValues_Bit32Packed16Ext();
                    }
                    case 8:
                    {
                        return pProp->NumValues_Type8();
                    }
                    // Any other type counts in 4-byte steps: the byte span is shifted right by 2,
                    // so a 40-byte span gives 10, and a null start gives 0.
                    default:
                    {
                        int first = (int)pProp->m_arrValues._Myfirst;
                        return (UInt16)(first == 0
                            ? 0
                            : ((int)pProp->m_arrValues._Mylast - first) >> 2);
                    }
                }
            }
        }

	    // property and values information
        protected unsafe void FillProperty(CPTPPropertyBase * pProp)
        {
            // Name and codes are copied now and not refreshed later. Only the stored pointer keeps
            // tracking the native object.
            // Copies characters up to the terminating null into a managed string.
            m_strName = new string(pProp->m_name.c_str());
            // The codes are copied raw with no sign conversion; the public properties above do any
            // reinterpretation on read.
            m_iOpCode = pProp->m_iOpCode;
            m_iDataType = pProp->m_iDataType;
            m_iFormType = pProp->m_iFormType;
            // The pointer is stored without taking ownership; Dispose never releases it.
            m_pProp = pProp;
        }



        #region IDisposable Members

        /// <summary>
        /// The wrapper owns no native resources, so the disposing path only writes a debug trace
        /// and a false argument does nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                System.Diagnostics.Debug.WriteLine("CMochaProperty dtor.");
            }
        }

        /// <summary>
        /// The implementation part of the IDisposable interface.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

    };

    /// <summary>
    /// One camera, identified by its index into the native object that m_pMocha points to. That
    /// object is not freed here, so it must outlive the camera and every property wrapper taken
    /// from it.
    /// </summary>
    public class CMochaCamera : IDisposable
    {
        /// <summary>
        /// Passed unchanged to every native call so that the shared native object knows which
        /// camera is meant.
        /// </summary>
        protected UInt32 m_lCam;
        protected unsafe CMocha* m_pMocha;
	    /// <summary>
	    /// Filled once by the constructor, emptied by Cleanup, and never refilled by this class.
	    /// </summary>
	    protected List<CMochaProperty> m_pProperties;

	    public unsafe CMochaCamera(UInt32 lCam, CMocha * pMocha)
        {
            m_lCam = lCam;
            m_pMocha = pMocha;
            // One wrapper for each property descriptor that the native side holds for the camera.
            m_pProperties = new List<CMochaProperty>();
            // The loop condition calls NumProperties on every pass, so the bound is asked of the
            // native object each time rather than fixed before the loop starts.
            for (UInt32 i = 0; i < pMocha->NumProperties(lCam); i++)
                m_pProperties.Add(new CMochaProperty(pMocha->Property(lCam, i)));
        }

        /// <summary>
        /// Disconnect is sent only while the native side reports a connection, so running Cleanup
        /// again after a disconnect sends no second request. The wrappers are then dropped, which
        /// leaves Properties empty, NumProperties at 0 and FindProperty returning null.
        /// </summary>
        unsafe void Cleanup()
	    {
		    if	(m_pMocha->Connected(m_lCam))
			    m_pMocha->Disconnect(m_lCam);

		    m_pProperties.Clear();
	    }

        /// <summary>
        /// This method and the three actions below return the native result code unchanged; failure
        /// is reported only through that value, and no managed exception is raised.
        /// </summary>
        public unsafe Int32 SaveCameraPreset(UInt32 channel)
	    {
		    return m_pMocha->SaveCameraPreset(m_lCam, channel);
	    }

        public unsafe Int32 SetWBBias(Int32 RBBias, Int32 GMBias)
	    {
		    return m_pMocha->SetWBBias(m_lCam, RBBias, GMBias);
	    }

        public unsafe Int32 SelfCleaning()
	    {
		    return m_pMocha->SelfCleaning(m_lCam);
	    }

        /// <summary>
        /// Unlike Cleanup, this disconnects without checking Connected first and leaves the
        /// property list in place.
        /// </summary>
        public unsafe Int32 Disconnect()
	    {
		    return m_pMocha->Disconnect(m_lCam);
	    }

        /// <summary>
        /// The signed mode is reinterpreted as unsigned for the native call, so -1 arrives as
        /// 0xFFFFFFFF; any native result is dropped.
        /// </summary>
        public unsafe void Capture(Int32 mode)
        {
            m_pMocha->Capture(m_lCam, (UInt32)mode);
        }

        /// <summary>
        /// Scans the list in native descriptor order and returns the first wrapper whose OpCode
        /// matches, so a repeated opcode always resolves to the earlier descriptor. It returns null
        /// when nothing matches or after Cleanup has emptied the list.
        /// </summary>
        public CMochaProperty FindProperty(UInt16 OpCode)
        {
            foreach (CMochaProperty property in m_pProperties)
            {
                if (OpCode == property.OpCode)
                    return property;
            }

            return null;
        }

    
        /// <summary>
        /// Returns the live list rather than a copy; a caller that adds or removes entries changes
        /// what FindProperty and NumProperties see.
        /// </summary>
        public List<CMochaProperty> Properties
        {
            get { return m_pProperties; }
        }

        /// <summary>
        /// Counts the managed wrappers, not the native descriptors, so it reads 0 after Cleanup
        /// even if the native object still reports properties.
        /// </summary>
        public UInt32 NumProperties
        {
            get { return (UInt32)m_pProperties.Count; }
        }

        /// <summary>
        /// Queries the native object on every read, and the bool result is marshaled as a single
        /// byte.
        /// </summary>
        public unsafe bool Connected
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get 
            { 
                return m_pMocha->Connected(m_lCam); 
            }
        }

        /// <summary>
        /// Builds a new managed string from the native device information on every read, so the
        /// native side must return device information for this index.
        /// </summary>
        public unsafe string CameraModel
        {
            get 
            {
                // model name is sz name from device info
                return new string(m_pMocha->DeviceInfo(m_lCam)->c_str());
            }
        }	



        /// <summary>
        /// From here on, each property forwards its get and set to the native accessor of the same
        /// name along with this camera's index. Nothing is cached, so two reads can differ if the
        /// camera changes a setting, and values are written through exactly as given.
        /// </summary>
        public unsafe UInt32 CameraControlMode
        {
            get { return m_pMocha->CameraControlMode(m_lCam); }
            set { m_pMocha->CameraControlMode(m_lCam, value); }
        }

        /// <summary>
        /// Read-only: only the native getter is wrapped, as with FocalLength below.
        /// </summary>
        public unsafe UInt16 BatteryLevel
        {
            get { return m_pMocha->BatteryLevel(m_lCam); }
        }

        /// <summary>
        /// Raw 16-bit value with no unit conversion applied in either direction.
        /// </summary>
        public unsafe UInt16 Aperture
        {
            get { return m_pMocha->Aperture(m_lCam); }
            set { m_pMocha->Aperture(m_lCam, value); }
        }

        public unsafe UInt32 FocalLength
        {
            get { return m_pMocha->FocalLength(m_lCam); }
        }

        public unsafe UInt16 FocusMode
        {
            get { return m_pMocha->FocusMode(m_lCam); }
            set { m_pMocha->FocusMode(m_lCam, value); }
        }

        public unsafe UInt16 MeteringMode
        {
            get { return m_pMocha->MeteringMode(m_lCam); }
            set { m_pMocha->MeteringMode(m_lCam, value); }
        }

        public unsafe UInt16 FlashMode
        {
            get { return m_pMocha->FlashMode(m_lCam); }
            set { m_pMocha->FlashMode(m_lCam, value); }
        }

        public unsafe UInt16 ProgramMode
        {
            get { return m_pMocha->ProgramMode(m_lCam); }
            set { m_pMocha->ProgramMode(m_lCam, value); }
        }

        public unsafe UInt16 ISO
        {
            get { return m_pMocha->ISO(m_lCam); }
            set { m_pMocha->ISO(m_lCam, value); }
        }

        /// <summary>
        /// Signed, so negative biases pass through both ways as negative Int16 values; the other
        /// Int16 settings below behave the same way.
        /// </summary>
        public unsafe Int16 ExposureBias
        {
            get { return m_pMocha->ExposureBias(m_lCam); }
            set { m_pMocha->ExposureBias(m_lCam, value); }
        }

        public unsafe UInt16 CaptureMode
        {
            get { return m_pMocha->CaptureMode(m_lCam); }
            set { m_pMocha->CaptureMode(m_lCam, value); }
        }

        public unsafe Byte Contrast
        {
            get { return m_pMocha->Contrast(m_lCam); }
            set { m_pMocha->Contrast(m_lCam, value); }
        }

        public unsafe Byte Sharpness
        {
            get { return m_pMocha->Sharpness(m_lCam); }
            set { m_pMocha->Sharpness(m_lCam, value); }
        }
	
        public unsafe UInt16 BurstNumber
        {
            get { return m_pMocha->BurstNumber(m_lCam); }
            set { m_pMocha->BurstNumber(m_lCam, value); }
        }
       

        public unsafe UInt16 FocusMeteringMode
        {
            get { return m_pMocha->FocusMeteringMode(m_lCam); }
            set { m_pMocha->FocusMeteringMode(m_lCam, value); }
        }

        public unsafe UInt16 ResolutionMode
        {
            get { return m_pMocha->ResolutionMode(m_lCam); }
            set { m_pMocha->ResolutionMode(m_lCam, value); }
        }

        public unsafe UInt16 ResolutionValue
        {
            get { return m_pMocha->ResolutionValue(m_lCam); }
            set { m_pMocha->ResolutionValue(m_lCam, value); }
        }

        public unsafe UInt16 FocusPriority
        {
            get { return m_pMocha->FocusPriority(m_lCam); }
            set { m_pMocha->FocusPriority(m_lCam, value); }
        }

        public unsafe UInt16 DriveMode
        {
            get { return m_pMocha->DriveMode(m_lCam); }
            set { m_pMocha->DriveMode(m_lCam, value); }
        }

        public unsafe UInt16 DateTimeFormat
        {
            get { return m_pMocha->DateTimeFormat(m_lCam); }
            set { m_pMocha->DateTimeFormat(m_lCam, value); }
        }

        public unsafe UInt16 ExposureBiasStep
        {
            get { return m_pMocha->ExposureBiasStep(m_lCam); }
            set { m_pMocha->ExposureBiasStep(m_lCam, value); }
        }

        public unsafe UInt16 WhiteBalanceMode
        {
            get { return m_pMocha->WhiteBalanceMode(m_lCam); }
            set { m_pMocha->WhiteBalanceMode(m_lCam, value); }
        }

        public unsafe UInt16 OneTouchWB
        {
            get { return m_pMocha->OneTouchWB(m_lCam); }
            set { m_pMocha->OneTouchWB(m_lCam, value); }
        }

        public unsafe UInt16 ManualWB
        {
            get { return m_pMocha->ManualWB(m_lCam); }
            set { m_pMocha->ManualWB(m_lCam, value); }
        }

        public unsafe UInt16 CustomWB
        {
            get { return m_pMocha->CustomWB(m_lCam); }
            set { m_pMocha->CustomWB(m_lCam, value); }
        }

        public unsafe UInt16 CustomWBValue
        {
            get { return m_pMocha->CustomWBValue(m_lCam); }
            set { m_pMocha->CustomWBValue(m_lCam, value); }
        }

        public unsafe Int16 ManualWB_RB_Bias
        {
            get { return m_pMocha->ManualWB_RB_Bias(m_lCam); }
            set { m_pMocha->ManualWB_RB_Bias(m_lCam, value); }
        }

        /// <summary>
        /// One of the few 32-bit settings, passed through without narrowing, like BulbMode below.
        /// </summary>
        public unsafe UInt32 ExposureEx
        {
            get { return m_pMocha->ExposureEx(m_lCam); }
            set { m_pMocha->ExposureEx(m_lCam, value); }
        }

        public unsafe UInt32 BulbMode
        {
            get { return m_pMocha->BulbMode(m_lCam); }
            set { m_pMocha->BulbMode(m_lCam, value); }
        }

        public unsafe UInt16 MirrorLockup
        {
            get { return m_pMocha->MirrorLockup(m_lCam); }
            set { m_pMocha->MirrorLockup(m_lCam, value); }
        }

        public unsafe UInt16 AEBracket
        {
            get { return m_pMocha->AEBracket(m_lCam); }
            set { m_pMocha->AEBracket(m_lCam, value); }
        }

        public unsafe UInt16 AEBracketStep
        {
            get { return m_pMocha->AEBracketStep(m_lCam); }
            set { m_pMocha->AEBracketStep(m_lCam, value); }
        }

        public unsafe UInt16 WBBracket
        {
            get { return m_pMocha->WBBracket(m_lCam); }
            set { m_pMocha->WBBracket(m_lCam, value); }
        }

        public unsafe UInt16 WBBracket_RBStep
        {
            get { return m_pMocha->WBBracket_RBStep(m_lCam); }
            set { m_pMocha->WBBracket_RBStep(m_lCam, value); }
        }

        public unsafe UInt16 WBBracketGM
        {
            get { return m_pMocha->WBBracketGM(m_lCam); }
            set { m_pMocha->WBBracketGM(m_lCam, value); }
        }

        public unsafe UInt16 WBBracket_GMStep
        {
            get { return m_pMocha->WBBracket_GMStep(m_lCam); }
            set { m_pMocha->WBBracket_GMStep(m_lCam, value); }
        }

        public unsafe UInt16 FlashBracket
        {
            get { return m_pMocha->FlashBracket(m_lCam); }
            set { m_pMocha->FlashBracket(m_lCam, value); }
        }

        public unsafe Int16 FlashBracketStep
        {
            get { return m_pMocha->FlashBracketStep(m_lCam); }
            set { m_pMocha->FlashBracketStep(m_lCam, value); }
        }

        public unsafe Int16 FlashBias
        {
            get { return m_pMocha->FlashBias(m_lCam); }
            set { m_pMocha->FlashBias(m_lCam, value); }
        }

        public unsafe UInt16 RAWSaveMode
        {
            get { return m_pMocha->RAWSaveMode(m_lCam); }
            set { m_pMocha->RAWSaveMode(m_lCam, value); }
        }

        public unsafe UInt16 AuxLightMode
        {
            get { return m_pMocha->AuxLightMode(m_lCam); }
            set { m_pMocha->AuxLightMode(m_lCam, value); }
        }

        public unsafe UInt16 LensReset
        {
            get { return m_pMocha->LensReset(m_lCam); }
            set { m_pMocha->LensReset(m_lCam, value); }
        }

        public unsafe UInt16 Beep
        {
            get { return m_pMocha->Beep(m_lCam); }
            set { m_pMocha->Beep(m_lCam, value); }
        }

        public unsafe UInt16 ColorSpace
        {
            get { return m_pMocha->ColorSpace(m_lCam); }
            set { m_pMocha->ColorSpace(m_lCam, value); }
        }

        public unsafe UInt16 ColorMatchingMode
        {
            get { return m_pMocha->ColorMatchingMode(m_lCam); }
            set { m_pMocha->ColorMatchingMode(m_lCam, value); }
        }

        public unsafe Int16 SaturationMode
        {
            get { return m_pMocha->SaturationMode(m_lCam); }
            set { m_pMocha->SaturationMode(m_lCam, value); }
        }

        public unsafe UInt16 PatternNoiseReduction
        {
            get { return m_pMocha->PatternNoiseReduction(m_lCam); }
            set { m_pMocha->PatternNoiseReduction(m_lCam, value); }
        }

        public unsafe UInt16 RandomNoiseReduction
        {
            get { return m_pMocha->RandomNoiseReduction(m_lCam); }
            set { m_pMocha->RandomNoiseReduction(m_lCam, value); }
        }

        public unsafe UInt16 ShadingCompensation
        {
            get { return m_pMocha->ShadingCompensation(m_lCam); }
            set { m_pMocha->ShadingCompensation(m_lCam, value); }
        }

        public unsafe UInt16 ISOBoost
        {
            get { return m_pMocha->ISOBoost(m_lCam); }
            set { m_pMocha->ISOBoost(m_lCam, value); }
        }

        public unsafe UInt16 ISOBiasStep
        {
            get { return m_pMocha->ISOBiasStep(m_lCam); }
            set { m_pMocha->ISOBiasStep(m_lCam, value); }
        }

        public unsafe UInt16 EffectFilter
        {
            get { return m_pMocha->EffectFilter(m_lCam); }
            set { m_pMocha->EffectFilter(m_lCam, value); }
        }

        public unsafe UInt16 PictureTone
        {
            get { return m_pMocha->PictureTone(m_lCam); }
            set { m_pMocha->PictureTone(m_lCam, value); }
        }

        public unsafe UInt16 Language
        {
            get { return m_pMocha->Language(m_lCam); }
            set { m_pMocha->Language(m_lCam, value); }
        }

        public unsafe UInt16 RecordViewTime
        {
            get { return m_pMocha->RecordViewTime(m_lCam); }
            set { m_pMocha->RecordViewTime(m_lCam, value); }
        }

        public unsafe UInt16 SleepTimer
        {
            get { return m_pMocha->SleepTimer(m_lCam); }
            set { m_pMocha->SleepTimer(m_lCam, value); }
        }

        public unsafe Int16 ManualWB_GMBias
        {
            get { return m_pMocha->ManualWB_GMBias(m_lCam); }
            set { m_pMocha->ManualWB_GMBias(m_lCam, value); }
        }

        public unsafe UInt16 AEL_AFLMode
        {
            get { return m_pMocha->AEL_AFLMode(m_lCam); }
            set { m_pMocha->AEL_AFLMode(m_lCam, value); }
        }

        public unsafe UInt16 AELBtn
        {
            get { return m_pMocha->AELBtn(m_lCam); }
            set { m_pMocha->AELBtn(m_lCam, value); }
        }

        public unsafe UInt16 Compression
        {
            get { return m_pMocha->Compression(m_lCam); }
            set { m_pMocha->Compression(m_lCam, value); }
        }

        public unsafe UInt16 MonochromeMode
        {
            get { return m_pMocha->MonochromeMode(m_lCam); }
            set { m_pMocha->MonochromeMode(m_lCam, value); }
        }

        /// <summary>
        /// The native accessor is unsigned, so the value is reinterpreted in both directions: a
        /// native 0xFFFF reads as -1, and writing -2 sends 0xFFFE.
        /// </summary>
        public unsafe Int16 GradationMode
        {
            get { return (Int16)m_pMocha->GradationMode(m_lCam); }
            set { m_pMocha->GradationMode(m_lCam, (UInt16)value); }
        }

        public unsafe UInt16 PictureMode
        {
            get { return m_pMocha->PictureMode(m_lCam); }
            set { m_pMocha->PictureMode(m_lCam, value); }
        }

        public unsafe UInt16 ExtendedInternalFlashMode
        {
            get { return m_pMocha->ExtendedInternalFlashMode(m_lCam); }
            set { m_pMocha->ExtendedInternalFlashMode(m_lCam, value); }
        }

        public unsafe UInt16 VideoOutDevice
        {
            get { return m_pMocha->VideoOutDevice(m_lCam); }
            set { m_pMocha->VideoOutDevice(m_lCam, value); }
        }

        public unsafe UInt16 LiveView
        {
            get { return m_pMocha->LiveView(m_lCam); }
            set { m_pMocha->LiveView(m_lCam, value); }
        }

        public unsafe UInt16 LCDBacklightTimer
        {
            get { return m_pMocha->LCDBacklightTimer(m_lCam); }
            set { m_pMocha->LCDBacklightTimer(m_lCam, value); }
        }

        public unsafe UInt16 CustomDevelopMode
        {
            get { return m_pMocha->CustomDevelopMode(m_lCam); }
            set { m_pMocha->CustomDevelopMode(m_lCam, value); }
        }

        public unsafe Int16 AutoGradationModeBias
        {
            get { return m_pMocha->AutoGradationModeBias(m_lCam); }
            set { m_pMocha->AutoGradationModeBias(m_lCam, value); }
        }


        public unsafe UInt16 FlashRCMode
        {
            get { return m_pMocha->FlashRCMode(m_lCam); }
            set { m_pMocha->FlashRCMode(m_lCam, value); }
        }

        public unsafe UInt16 FlashRCGroup
        {
            get { return m_pMocha->FlashRCGroup(m_lCam); }
            set { m_pMocha->FlashRCGroup(m_lCam, value); }
        }

        public unsafe UInt16 FlashRCCHannel
        {
            get { return m_pMocha->FlashRCCHannel(m_lCam); }
            set { m_pMocha->FlashRCCHannel(m_lCam, value); }
        }

        public unsafe UInt16 FlashRCFPMode
        {
            get { return m_pMocha->FlashRCFPMode(m_lCam); }
            set { m_pMocha->FlashRCFPMode(m_lCam, value); }
        }

        public unsafe UInt16 FlashRCControlMode
        {
            get { return m_pMocha->FlashRCControlMode(m_lCam); }
            set { m_pMocha->FlashRCControlMode(m_lCam, value); }
        }

        public unsafe Int16 FlashRCBias
        {
            get { return m_pMocha->FlashRCBias(m_lCam); }
            set { m_pMocha->FlashRCBias(m_lCam, value); }
        }

        /// <summary>
        /// A 32-bit value, unlike the neighbouring flash remote-control settings, which are 16-bit.
        /// </summary>
        public unsafe UInt32 FlashRCPower
        {
            get { return m_pMocha->FlashRCPower(m_lCam); }
            set { m_pMocha->FlashRCPower(m_lCam, value); }
        }

        public unsafe Int16 FlashRCComPower
        {
            get { return m_pMocha->FlashRCComPower(m_lCam); }
            set { m_pMocha->FlashRCComPower(m_lCam, value); }
        }

        public unsafe UInt16 FocusPoint
        {
            get { return m_pMocha->FocusPoint(m_lCam); }
            set { m_pMocha->FocusPoint(m_lCam, value); }
        }

        public unsafe UInt16 ISOBracket
        {
            get { return m_pMocha->ISOBracket(m_lCam); }
            set { m_pMocha->ISOBracket(m_lCam, value); }
        }

        public unsafe UInt16 ISOBracketStep
        {
            get { return m_pMocha->ISOBracketStep(m_lCam); }
            set { m_pMocha->ISOBracketStep(m_lCam, value); }
        }

        public unsafe UInt16 BurstLOFPS
        {
            get { return m_pMocha->BurstLOFPS(m_lCam); }
            set { m_pMocha->BurstLOFPS(m_lCam, value); }
        }

        public unsafe UInt16 AutoISOBase
        {
            get { return m_pMocha->AutoISOBase(m_lCam); }
            set { m_pMocha->AutoISOBase(m_lCam, value); }
        }

        public unsafe UInt16 AutoISOMax
        {
            get { return m_pMocha->AutoISOMax(m_lCam); }
            set { m_pMocha->AutoISOMax(m_lCam, value); }
        }

        public unsafe UInt16 EXIFDPIMode
        {
            get { return m_pMocha->EXIFDPIMode(m_lCam); }
            set { m_pMocha->EXIFDPIMode(m_lCam, value); }
        }

        public unsafe UInt16 EXIFDPI
        {
            get { return m_pMocha->EXIFDPI(m_lCam); }
            set { m_pMocha->EXIFDPI(m_lCam, value); }
        }

        public unsafe UInt16 AFTarget
        {
            get { return m_pMocha->AFTarget(m_lCam); }
            set { m_pMocha->AFTarget(m_lCam, value); }
        }

        public unsafe UInt16 LightSensor
        {
            get { return m_pMocha->LightSensor(m_lCam); }
            set { m_pMocha->LightSensor(m_lCam, value); }
        }

        public unsafe UInt16 BulbModeLimit
        {
            get { return m_pMocha->BulbModeLimit(m_lCam); }
            set { m_pMocha->BulbModeLimit(m_lCam, value); }
        }

        public unsafe UInt16 BulbMFMode
        {
            get { return m_pMocha->BulbMFMode(m_lCam); }
            set { m_pMocha->BulbMFMode(m_lCam, value); }
        }

        public unsafe UInt16 AEBracket2
        {
            get { return m_pMocha->AEBracket2(m_lCam); }
            set { m_pMocha->AEBracket2(m_lCam, value); }
        }

        public unsafe UInt16 WBRBBracket
        {
            get { return m_pMocha->WBRBBracket(m_lCam); }
            set { m_pMocha->WBRBBracket(m_lCam, value); }
        }

        public unsafe UInt16 WBGMBracket
        {
            get { return m_pMocha->WBGMBracket(m_lCam); }
            set { m_pMocha->WBGMBracket(m_lCam, value); }
        }

        public unsafe UInt16 FlashBracket2
        {
            get { return m_pMocha->FlashBracket2(m_lCam); }
            set { m_pMocha->FlashBracket2(m_lCam, value); }
        }

        public unsafe UInt16 ISOBracket2
        {
            get { return m_pMocha->ISOBracket2(m_lCam); }
            set { m_pMocha->ISOBracket2(m_lCam, value); }
        }

        public unsafe UInt16 MyModeProgram
        {
            get { return m_pMocha->MyModeProgram(m_lCam); }
            set { m_pMocha->MyModeProgram(m_lCam, value); }
        }



        #region IDisposable Members

        /// <summary>
        /// Only the disposing path runs Cleanup, and the class has no finalizer, so garbage
        /// collection alone neither disconnects the camera nor clears the list.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Cleanup();
            }
        }

        /// <summary>
        /// The implementation part of the IDisposable interface.
        /// </summary>
        public void Dispose()
        {
            // A second call runs Cleanup again; it skips Disconnect while the camera reports no
            // connection and clears a list that is already empty.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
