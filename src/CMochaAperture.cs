/*
 * Stores an aperture f-number as an integer count of hundredths and formats it as a decimal
 * string; the class holds nothing native, so disposal does no work.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Minoza.TELRIVAN.MochaNET
{
    public class CMochaAperture : IDisposable
    {
        protected UInt16 m_FNumber;

        public CMochaAperture(UInt16 fnumber)
        {
            m_FNumber = fnumber;
        }


        public override string ToString()
        {	
		    StringBuilder s = new StringBuilder();
		    // Integer division and remainder split the hundredths, and the fraction is padded to
		    // two digits: 280 gives "2.80", 1100 gives "11.00" and 5 gives "0.05".
		    s.AppendFormat("{0}.{1:00}", m_FNumber / 100, m_FNumber % 100);
		    return s.ToString();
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
