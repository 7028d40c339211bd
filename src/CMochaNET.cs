using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Minoza.TELRIVAN.MochaNET
{
	public unsafe class CMochaNET : IDisposable
	{
		private DeviceAttachDelegate m_deviceAttach;
		private DeviceDetachDelegate m_deviceDetach;
		private ImageReadyDelegate m_imageReady;
		private TransferProgressDelegate m_transferProgress;
		private PropertyChangedDelegate m_propertyChanged;

		protected unsafe CMocha* m_pMocha;
		protected CMochaNETWnd m_pMsgWnd;

		protected List<CMochaCamera> m_pCameras;
		protected GCHandle m_gchThis;

		protected unsafe HINSTANCE__* m_hModule;
		protected unsafe HWND__* m_hWnd;
		protected unsafe void* m_hThread;

		/// <summary>
		/// Allocates and constructs the native object; if construction throws, the raw 256-byte
		/// block is deleted so it does not leak. A null allocation leaves m_pMocha null.
		/// </summary>
		public CMochaNET()
		{
			CMocha* pMocha = (CMocha*)Module1.@new(256u);
			CMocha* pConstructed;
			bool constructed = false;
			try
			{
				if (pMocha != null)
					pConstructed = Module1.ConstructMocha(pMocha);
				else
					pConstructed = null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
					Module1.delete(pMocha);
			}
			m_pMocha = pConstructed;

			// A normal handle keeps this object reachable until Dispose frees it, so an undisposed
			// instance is never collected.
			m_gchThis = GCHandle.Alloc(this);

			m_pCameras = new List<CMochaCamera>();
		}

		public event DeviceAttachDelegate DeviceAttachEvent
		{
			// Synchronized accessors lock on the instance, so concurrent subscribers cannot lose
			// each other's handlers in Combine or Remove.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_deviceAttach = (DeviceAttachDelegate)System.Delegate.Combine(m_deviceAttach, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_deviceAttach = (DeviceAttachDelegate)System.Delegate.Remove(m_deviceAttach, value); }
		}
		/// <summary>
		/// Raises the DeviceAttachEvent
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="pArgs">Event args
		/// <seealso cref="CMochaNETEventArgs"/>
		/// </param>
		protected void raise_DeviceAttachEvent(object sender, CMochaNETEventArgs pArgs)
		{
			// Copying to a local first means a handler removed on another thread cannot null the
			// field between the check and the call.
			DeviceAttachDelegate eventDelegate = m_deviceAttach;
			if (eventDelegate != null)
				eventDelegate(sender, pArgs);
		}

		public event DeviceDetachDelegate DeviceDetachEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_deviceDetach = (DeviceDetachDelegate)System.Delegate.Combine(m_deviceDetach, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_deviceDetach = (DeviceDetachDelegate)System.Delegate.Remove(m_deviceDetach, value); }
		}
		/// <summary>
		/// Raises the DeviceDetachEvent
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="pArgs">
		/// Event args
		/// <seealso cref="CMochaNETEventArgs"/>
		/// </param>
		protected void raise_DeviceDetachEvent(object sender, CMochaNETEventArgs pArgs)
		{
			DeviceDetachDelegate eventDelegate = m_deviceDetach;
			if (eventDelegate != null)
				eventDelegate(sender, pArgs);
		}

		public event ImageReadyDelegate ImageReadyEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_imageReady = (ImageReadyDelegate)System.Delegate.Combine(m_imageReady, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_imageReady = (ImageReadyDelegate)System.Delegate.Remove(m_imageReady, value); }
		}
		/// <summary>
		/// Raises the ImageReadyEvent
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="pArgs">Event args
		/// <seealso cref="CMochaNETEventArgs"/></param>
		protected void raise_ImageReadyEvent(object sender, CMochaNETEventArgs pArgs)
		{
			ImageReadyDelegate eventDelegate = m_imageReady;
			if (eventDelegate != null)
				eventDelegate(sender, pArgs);
		}

		public event TransferProgressDelegate TransferProgressEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_transferProgress = (TransferProgressDelegate)System.Delegate.Combine(m_transferProgress, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_transferProgress = (TransferProgressDelegate)System.Delegate.Remove(m_transferProgress, value); }
		}
		/// <summary>
		/// Raises the TransferProgressEvent
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="pArgs">Event args
		/// <seealso cref="CMochaNETEventArgs"/></param>
		protected void raise_TransferProgressEvent(object sender, CMochaNETEventArgs pArgs)
		{
			TransferProgressDelegate eventDelegate = m_transferProgress;
			if (eventDelegate != null)
				eventDelegate(sender, pArgs);
		}

		public event PropertyChangedDelegate PropertyChangedEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { m_propertyChanged = (PropertyChangedDelegate)System.Delegate.Combine(m_propertyChanged, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { m_propertyChanged = (PropertyChangedDelegate)System.Delegate.Remove(m_propertyChanged, value); }
		}
		/// <summary>
		/// Raises the PropertyChangedEvent
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="pArgs">Event args
		/// <seealso cref="CMochaNETEventArgs"/></param>
		protected void raise_PropertyChangedEvent(object sender, CMochaNETEventArgs pArgs)
		{
			PropertyChangedDelegate eventDelegate = m_propertyChanged;
			if (eventDelegate != null)
				eventDelegate(sender, pArgs);
		}
		/// <summary>
		/// Initializes the MochaNET library
		/// </summary>
		public int InitMocha()
		{
			int hWnd;
			// The window must exist before native init, because its handle is the value given to
			// the native library.
			m_pMsgWnd = new CMochaNETWnd(this);

			hWnd = m_pMsgWnd.Handle.ToInt32();
			m_hWnd = (HWND__*)hWnd;

			return Module1.InitMocha(m_pMocha, hWnd);
		}
		/// <summary>
		/// Unloads the MochaNET DLL and deinitializes the camera internal structures
		/// </summary>
		public void UnloadMocha()
		{
			Module1.UnloadMocha(m_pMocha);
		}
		/// <summary>
		/// Retrieves the last MochaNET error.
		/// </summary>
		public CMochaNETError GetLastMochaError()
		{
			// The pointer addresses memory inside m_pMocha at a fixed byte offset, so it is only
			// valid until Dispose deletes that object.
			return new CMochaNETError((CMochaError*)((byte*)m_pMocha + 52));
		}
		/// <summary>
		/// Enumerates the currently connected cameras
		/// </summary>
		/// <returns>Number of currently connected cameras</returns>
		public uint CameraCount()
		{
			uint cameraCount;
			cameraCount = Module1.GetCameraCount(m_pMocha);

			// The list is rebuilt on every call, so earlier CMochaCamera instances are dropped and
			// indexes always run from 0 to count minus one.
			if (m_pCameras.Count > 0)
			{
				m_pCameras.Clear();
			}

			if (cameraCount > 0)
			{
				for (uint i = 0; i < cameraCount; i ++)
				{
					m_pCameras.Add(new CMochaCamera(i, m_pMocha));
				}
			}

			return cameraCount;
		}
		/// <summary>
		/// A collection of <b>CMochaCamera</b> objects.
		/// </summary>
		public List<CMochaCamera> Cameras
		{
			get { return m_pCameras; }
		}
		/// <summary>
		/// Copies the image header of the object into buff.
		/// </summary>
		public int GetImageHeader(uint lCam, uint ulObjHandle, byte[] buff, uint ulBuffSize)
		{
			IntPtr iBuffer = new IntPtr();
			int iRtn;
			unsafe
			{
				byte* pBuffer = null;
				// buff must hold at least ulBuffSize bytes, or Marshal.Copy throws.
				iBuffer = Marshal.AllocHGlobal((int) ulBuffSize);
				pBuffer = (byte*)iBuffer.ToPointer();
	        
				TransferProgressParams params_ = new TransferProgressParams();
				params_.CameraId = lCam;
				params_.gchMochaNET = m_gchThis;
	        
				iRtn = Module1.GetImageHeader(m_pMocha, lCam, ulObjHandle, pBuffer, ulBuffSize, &params_);
        
				// On a nonzero return buff is left unchanged.
				if (0 == iRtn)
				{
					Marshal.Copy(iBuffer, buff, 0, (int) ulBuffSize);
				}
				Marshal.FreeHGlobal(iBuffer);
			}
			
			
			return iRtn;
		}
		/// <summary>
		/// Retrieves the image size for given image object
		/// </summary>
		/// <param name="ulObjHandle">Object handle</param>
		/// <returns>The size of the object in bytes or an error code on failure.</returns>
		public uint ImageFileSize(uint ulObjHandle)
		{
			unsafe
			{
				CPTPObjectInfo* pObjectInfo = Module1.GetObjectInfo(m_pMocha, ulObjHandle);
				if (null != pObjectInfo)
				{
					return pObjectInfo->ObjectCompressedSize;
				}
			}

			// This failure value is shared with ImageHeaderSize and ImageType.
			return (uint)MochaResponse.RES_NO_VALID_OBJECTINFO;
		}
		/// <summary>
		/// Extracts the image header size from <b>CPTPObjectInfo</b> structure.
		/// </summary>
		/// <param name="ulObjHandle">Handle</param>
		/// <returns>The size of the image header in bytes or an error code on failure.</returns>
		public uint ImageHeaderSize(uint ulObjHandle)
		{
			unsafe
			{
				CPTPObjectInfo* pObjectInfo = Module1.GetObjectInfo(m_pMocha, ulObjHandle);
				if (null != pObjectInfo)
				{
					// The header is its own object, so a second lookup through HdrObjectHandle is
					// needed to get its size.
					pObjectInfo = Module1.GetObjectInfo(m_pMocha, pObjectInfo->HdrObjectHandle);
					if (null != pObjectInfo)
						return pObjectInfo->ObjectCompressedSize;
				}
			}
        
			return (uint)MochaResponse.RES_NO_VALID_OBJECTINFO;
		}
		/// <summary>
		/// Retrieves the image type from the image object
		/// </summary>
		/// <param name="ulObjHandle">Object handle</param>
		/// <returns>The object format type from known CPTPObjectFormatTypes or an error code on failure.</returns>
		public ushort ImageType(uint ulObjHandle)
		{
			unsafe
			{
				CPTPObjectInfo* pObjectInfo = Module1.GetObjectInfo(m_pMocha, ulObjHandle);
				if (null != pObjectInfo)
				{
					return pObjectInfo->ObjectFormat;
				}
			}

			return (ushort)MochaResponse.RES_NO_VALID_OBJECTINFO;

		}
		/// <summary>
		/// Translates raw event Windows messages into events
		/// </summary>
		/// <param name="msg"></param>
		public void FireMochaNETEvent(ref System.Windows.Forms.Message msg)
		{
			uint lCam;
			uint ulProperty;
			uint ulObjHandle;
			uint ulNumPict;
			// WParam carries the camera index; LParam carries an object handle or property code,
			// depending on the message. Messages not listed here are ignored.
			if (msg.Msg == (int)Module1.EVENT_DEVICE_ADD)
			{
				lCam = (uint)msg.WParam.ToInt32();
				DeviceAddMsgHandler(lCam);
			}
			else if (msg.Msg == (int)Module1.EVENT_DEVICE_REMOVE)
			{
				lCam = (uint)msg.WParam.ToInt32();
				DeviceRemoveMsgHandler(lCam);
			}
			else if (msg.Msg == (int)Module1.EVENT_REQUEST_OBJECT_TRANSFER)
			{
				lCam = (uint)msg.WParam.ToInt32();
				ulObjHandle = (uint)msg.LParam.ToInt32();
				ImageReadyMsgHandler(lCam, ulObjHandle);
			}
			else if (msg.Msg == (int)Module1.EVENT_PROPERTY_CHANGED)
			{
				lCam = (uint)msg.WParam.ToInt32();
				ulProperty = (uint)msg.LParam.ToInt32();
				PropertyChangedMsgHandler(lCam, ulProperty);
			}
			else if (msg.Msg == (int)Module1.EVENT_CAPTURE_STATUS)
			{
				lCam = (uint)msg.WParam.ToInt32();
				// The picture count is read but not used; the status is always reset to zero.
				ulNumPict = (uint)msg.LParam.ToInt32();
				
				// for now, just clear the capture status
				CaptureStatusMsgHandler(lCam, 0);
			}
		}

		/// <summary>
		/// Handlers run on the thread that calls this method, not through the message window.
		/// </summary>
		public void FireTransferProgressEvent(uint lCam,
			uint ulBytes, uint ulTotalBytes)
		{
			CMochaNETEventArgs ea = new CMochaNETEventArgs();
			ea.Camera = lCam;
			ea.Bytes = ulBytes;
			ea.TotalBytes = ulTotalBytes;

			TransferProgressDelegate eventDelegate = m_transferProgress;
			if (eventDelegate != null)
				eventDelegate(this, ea);
		}
		public void DeviceAddMsgHandler(uint lCam)
		{
			CMochaNETEventArgs ea = new CMochaNETEventArgs();

			System.Diagnostics.Debug.WriteLine(
				string.Format("EVENT_DEVICE_ADD: Camera {0}.",
					lCam));
			ea.Camera = lCam;

			DeviceAttachDelegate eventDelegate = m_deviceAttach;
			if (eventDelegate != null)
				eventDelegate(this, ea);
		}
		public void DeviceRemoveMsgHandler(uint lCam)
		{
			CMochaNETEventArgs ea = new CMochaNETEventArgs();
			System.Diagnostics.Debug.WriteLine(
				string.Format("EVENT_DEVICE_REMOVE: Camera {0}.",
					lCam));
			ea.Camera = lCam;

			DeviceDetachDelegate eventDelegate = m_deviceDetach;
			if (eventDelegate != null)
				eventDelegate(this, ea);
		}
		public void ImageReadyMsgHandler(uint lCam, uint ulObjHandle)
		{
			System.Diagnostics.Debug.WriteLine(
				string.Format("EVENT_REQUEST_OBJECT_TRANSFER:\n" +
					"\tCamera {0}\n" +
					"\tObjHandle 0x{1:X}.",
					lCam, ulObjHandle));
			int format;
			CMochaNETEventArgs ea;

			unsafe
			{
				CPTPObjectInfo* pObjectInfo =
					Module1.RequestObjectInfo(m_pMocha, lCam, ulObjHandle);
				if (null == pObjectInfo)
					return;

				format = pObjectInfo->ObjectFormat;
				// Only objects whose format is one of these codes and that have a thumbnail raise
				// ImageReadyEvent; every other object is dropped without notice.
				if ((format == (int)MochaImageType.IMG_TYPE_EXIF_JPEG) ||
					(format == 0x3802) ||
					(format == 0x3808) ||
					(format == (int)MochaImageType.IMG_TYPE_TIFF) ||
					(format == 0x380E) ||
					(format == (int)MochaImageType.IMG_TYPE_RAW))
				{
					if (0 != pObjectInfo->ThumbObjectHandle)
					{
						ea = new CMochaNETEventArgs();
						ea.Camera = lCam;
						ea.ObjectHandle = ulObjHandle;
						ea.ImageType = pObjectInfo->ObjectFormat;

						ImageReadyDelegate eventDelegate = m_imageReady;
						if (eventDelegate != null)
							eventDelegate(this, ea);
					}
				}
			}
		}
		/// <summary>
		/// Handles windows messages for property changes.
		/// </summary>
		public void PropertyChangedMsgHandler(uint lCam, uint ulProperty)
		{
			CMochaNETEventArgs ea = new CMochaNETEventArgs();
			ushort opCode;

			PropertyChangedDelegate eventDelegate;

			// Only the low 16 bits of the property code are kept.
			opCode = (ushort)ulProperty;

			// The native update runs before the lookup, so handlers see the property after
			// UpdateProperty has run.
			Module1.UpdateProperty(m_pMocha, lCam, opCode);

			ea.Camera = lCam;
			// CameraCount must have been called and lCam must be below its result, or the indexer
			// throws ArgumentOutOfRangeException.
			ea.Property = m_pCameras[(int)lCam].FindProperty(opCode);

			eventDelegate = m_propertyChanged;
			if (eventDelegate != null)
				eventDelegate(this, ea);
		}
		public void CaptureStatusMsgHandler(uint lCam, uint uiNumPics)
		{
			// reset the capture status flag to zero, since there is 
			// only one cam model that I have for this task
			Module1.SetCaptureStatus(m_pMocha, lCam, 0u);
		}
		/// <summary>
		/// There is no finalizer and Dispose(false) does nothing, so native memory is released only
		/// through Dispose().
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.Diagnostics.Debug.WriteLine("CMochaNET dtor.");
				CMocha* pMocha = m_pMocha;
				if (pMocha != null)
				{
					// The native object is destroyed before its memory is deleted; setting the
					// field to null makes a second Dispose skip this block.
					Module1.DestroyMocha(pMocha);
					Module1.delete(pMocha);
					m_pMocha = null;
				}
				// IsAllocated guards against freeing the handle twice.
				if (m_gchThis.IsAllocated)
					m_gchThis.Free();
			}
		}
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
