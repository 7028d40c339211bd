/*
 * Provides a hidden message window whose handle is passed to the native library, and routes every
 * message the window receives to the owning CMochaNET. CMochaNET turns the message ids it
 * recognises into managed events, and CMochaNETEventArgs carries the data for those events.
 */
using System;
using System.Runtime.InteropServices;

namespace Minoza.TELRIVAN.MochaNET
{
    /// <summary>
    /// Receives window messages for m_pMochaNET, which the constructor assigns before it creates
    /// the window's handle.
    /// </summary>
    public class CMochaNETWnd : System.Windows.Forms.NativeWindow, System.IDisposable
    {
        protected CMochaNET m_pMochaNET;

        public CMochaNETWnd(CMochaNET pMochaNET)
        {
            m_pMochaNET = pMochaNET;

            // Mono's Windows Forms needs a caption to create the handle; an empty one will do.
            System.Windows.Forms.CreateParams cp = new System.Windows.Forms.CreateParams();
            cp.Caption = "";
            CreateHandle(cp);
        }

        protected override void WndProc(ref System.Windows.Forms.Message msg)
        {
            System.Diagnostics.Debug.WriteLine(
                string.Format("WndProc msg: 0x{0:X}.", msg.Msg));

            // Every message, known or not, goes to FireMochaNETEvent, which ignores ids it does
            // not recognise; subscribers run synchronously on the window's thread.
            m_pMochaNET.FireMochaNETEvent(ref msg);

            // Default processing still runs afterwards, including for messages that raised an
            // event.
            base.WndProc(ref msg);
        }


        #region IDisposable Members

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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
    }


    /// <summary>
    /// Plain property bag shared by all five events. Each handler fills only the fields it needs
    /// and the rest keep their defaults; for example, a transfer-progress event sets Camera, Bytes
    /// and TotalBytes, while ObjectHandle stays 0.
    /// </summary>
    public class CMochaNETEventArgs : System.EventArgs
    {
        // general event parameters

        private UInt32 m_Camera;
        public UInt32 Camera
        {
            get { return m_Camera; }
            set { m_Camera = value; }
        }


        private UInt32 m_Bytes;
        public UInt32 Bytes
        {
            get { return m_Bytes; }
            set { m_Bytes = value; }
        }


        private UInt32 m_TotalBytes;
        public UInt32 TotalBytes
        {
            get { return m_TotalBytes; }
            set { m_TotalBytes = value; }
        }


        private UInt32 m_ObjectHandle;
        public UInt32 ObjectHandle
        {
            get { return m_ObjectHandle; }
            set { m_ObjectHandle = value; }
        }


        /// <summary>
        /// Takes FindProperty's result directly, so it is null when the changed opcode has no
        /// matching wrapper.
        /// </summary>
        private CMochaProperty m_Property;
        public CMochaProperty Property
        {
            get { return m_Property; }
            set { m_Property = value; }
        }


        private string m_strFileName;
        public string strFileName
        {
            get { return m_strFileName; }
            set { m_strFileName = value; }
        }


        private UInt16 m_ImageType;
        public UInt16 ImageType
        {
            get { return m_ImageType; }
            set { m_ImageType = value; }
        }
    };
}
