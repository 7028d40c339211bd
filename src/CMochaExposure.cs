/*
 * Holds a shutter speed packed into one 32-bit value as a 16-bit numerator and a 16-bit
 * denominator, and formats it as text.
 */
using System;
using System.Runtime.InteropServices;

namespace Minoza.TELRIVAN.MochaNET
{
    public class CMochaExposure : IDisposable
    {
        protected UInt32 m_ShutterSpeed;

        public CMochaExposure(UInt32 ShutterSpeed)
        {
            m_ShutterSpeed = ShutterSpeed;
        }


        // [ high ] / [ low ] sec.
        public override string ToString()
        {
		    // A denominator of 10 prints tenths, so high 25 with low 10 gives "2.5 sec.". A
		    // numerator of 10 prints a reciprocal, so low 1250 gives "1/125.0 sec.". If both are
		    // 10, the first rule wins and gives "1.0 sec."
		    UInt16 low, high;
            high = (UInt16)(m_ShutterSpeed >> 16);
            low = (UInt16)(m_ShutterSpeed & 0x0000FFFF);

		    if	(low == 10)
			    return String.Format("{0}.{1} sec.", high / 10, high % 10 );
            else if (high == 10)
                return String.Format("1/{0}.{1} sec.", low / 10, low % 10);

	        return String.Format("{0}/{1} sec.", high, low);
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
}
