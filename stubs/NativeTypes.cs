// Stand-in for the native camera library and its cameras, which can't be had here: the native
// structs that the library shares with the wrapper. See README.md.
using System;
using System.Runtime.InteropServices;

namespace Minoza.TELRIVAN.MochaNET
{
    /// <summary>
    /// A null-terminated text in unmanaged memory.
    /// </summary>
    public unsafe struct NativeBlock
    {
        public sbyte* m_psz;

        public sbyte* c_str()
        {
            return m_psz;
        }

        /// <summary>
        /// Frees the old text and keeps a copy of the new one.
        /// </summary>
        internal void Assign(string text)
        {
            Free();
            m_psz = (sbyte*)Marshal.StringToHGlobalAnsi(text);
        }

        internal void Free()
        {
            Marshal.FreeHGlobal((IntPtr)m_psz);
            m_psz = null;
        }
    }

    public unsafe struct PropertyName
    {
        public NativeBlock m_text;

        public sbyte* c_str()
        {
            return m_text.c_str();
        }
    }

    /// <summary>
    /// The last error of a CMocha: the code first, then its three texts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct CMochaError
    {
        public Int32 m_iCode;
        public NativeBlock m_strMessage;
        public NativeBlock m_strModule;
        public NativeBlock m_strFunction;
    }

    public struct CPTPObjectInfo
    {
        public UInt16 ObjectFormat;
        public UInt32 ObjectCompressedSize;
        public UInt32 ThumbObjectHandle;
        public UInt32 HdrObjectHandle;
    }

    /// <summary>
    /// The values a property may take, 4 bytes each, from _Myfirst up to _Mylast.
    /// </summary>
    public unsafe struct PropertyValues
    {
        public Int32* _Myfirst;
        public Int32* _Mylast;

        internal UInt16 Count()
        {
            return (UInt16)(_Mylast - _Myfirst);
        }
    }

    /// <summary>
    /// The descriptor of one camera property. Each NumValues_ member counts its values.
    /// </summary>
    public unsafe struct CPTPPropertyBase
    {
        public PropertyName m_name;
        public Int16 m_iOpCode;
        public Int16 m_iDataType;
        public Int16 m_iFormType;
        public PropertyValues m_arrValues;

        public UInt16 NumValues_None() { return m_arrValues.Count(); }
        public UInt16 NumValues_MinMax() { return m_arrValues.Count(); }
        public UInt16 NumValues_Enumeration() { return m_arrValues.Count(); }
        public UInt16 NumValues_Group() { return m_arrValues.Count(); }
        public UInt16 NumValues_Bit32Packed16() { return m_arrValues.Count(); }
        public UInt16 NumValues_Enumeration32() { return m_arrValues.Count(); }
        public UInt16 NumValues_Bit32Packed16Ext() { return m_arrValues.Count(); }
        public UInt16 NumValues_Type8() { return m_arrValues.Count(); }
    }

    public struct HWND__
    {
    }

    public struct HINSTANCE__
    {
    }
}
