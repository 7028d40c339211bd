// Stand-in for the native camera library and its cameras, which can't be had here: the library's
// functions that the wrapper calls on a CMocha. See README.md.
using System;
using System.Runtime.InteropServices;

namespace Minoza.TELRIVAN.MochaNET
{
    internal static unsafe class Module1
    {
        const UInt32 WM_USER = 0x400;
        public const UInt32 EVENT_DEVICE_ADD = WM_USER + 1;
        public const UInt32 EVENT_DEVICE_REMOVE = WM_USER + 2;
        public const UInt32 EVENT_REQUEST_OBJECT_TRANSFER = WM_USER + 3;
        public const UInt32 EVENT_PROPERTY_CHANGED = WM_USER + 4;
        public const UInt32 EVENT_CAPTURE_STATUS = WM_USER + 5;

        public static void* @new(UInt32 size)
        {
            return (void*)Marshal.AllocHGlobal((int)size);
        }

        public static void delete(void* p)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }

        public static CMocha* ConstructMocha(CMocha* pMocha)
        {
            *pMocha = new CMocha();
            pMocha->m_hState = GCHandle.ToIntPtr(GCHandle.Alloc(new CMochaStandIn(pMocha)));
            return pMocha;
        }

        public static void DestroyMocha(CMocha* pMocha)
        {
            pMocha->State.Free();
            GCHandle.FromIntPtr(pMocha->m_hState).Free();
        }

        public static Int32 InitMocha(CMocha* pMocha, Int32 hWnd)
        {
            return pMocha->State.InitMocha(hWnd);
        }

        public static void UnloadMocha(CMocha* pMocha)
        {
            pMocha->State.UnloadMocha();
        }

        public static UInt32 GetCameraCount(CMocha* pMocha)
        {
            return pMocha->State.GetCameraCount();
        }

        public static CPTPObjectInfo* GetObjectInfo(CMocha* pMocha, UInt32 ulObjHandle)
        {
            return pMocha->State.GetObjectInfo(ulObjHandle);
        }

        public static CPTPObjectInfo* RequestObjectInfo(CMocha* pMocha, UInt32 lCam, UInt32 ulObjHandle)
        {
            return pMocha->State.RequestObjectInfo(lCam, ulObjHandle);
        }

        public static Int32 GetImageHeader(CMocha* pMocha, UInt32 lCam, UInt32 ulObjHandle, byte* pBuffer, UInt32 ulBuffSize,
            TransferProgressParams* pParams)
        {
            return pMocha->State.GetImageHeader(lCam, ulObjHandle, pBuffer, ulBuffSize, pParams);
        }

        public static Int32 UpdateProperty(CMocha* pMocha, UInt32 lCam, UInt16 code)
        {
            return pMocha->State.UpdateProperty(lCam, code);
        }

        public static void SetCaptureStatus(CMocha* pMocha, UInt32 lCam, UInt32 status)
        {
            pMocha->State.SetCaptureStatus(lCam, status);
        }
    }
}
