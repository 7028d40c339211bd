/*
 * Copies a native error record into managed fields when it is constructed, so later changes to the
 * native record do not show here; the accessors return those copies.
 */
using System;
using System.Runtime.InteropServices;

namespace Minoza.TELRIVAN.MochaNET
{
    public class CMochaNETError : IDisposable
    {
        protected Int32 m_ErrorCode;
        protected string m_strMessage;
        protected string m_strModule;
        protected string m_strFunction;

        public unsafe CMochaNETError(CMochaError* err)
        {
            // The code is read from the first four bytes of the native record rather than through
            // a named field, so this line depends on the record's layout.
            m_ErrorCode = *(Int32*)err;

            m_strMessage = new string(err->m_strMessage.c_str());
            m_strModule = new string(err->m_strModule.c_str());
            m_strFunction = new string(err->m_strFunction.c_str());
        }

        public Int32 ErrorCode()
        {
            return m_ErrorCode;
        }

        public string ErrorMessageA()
        {
            return m_strMessage;
        }

        public string ModuleA()
        {
            return m_strModule;
        }

        public string FunctionA()
        {
            return m_strFunction;
        }


        #region IDisposable Members

        /// <summary>
        /// No native memory is held after construction, so disposal has nothing to release.
        /// </summary>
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
};
