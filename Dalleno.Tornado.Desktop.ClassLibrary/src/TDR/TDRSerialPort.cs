using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.ClassLibrary.TDR
{
	public class TDRSerialPort: SerialPort
	{
		#region Constructors...

		/// <summary>
		/// Default constructor
		/// </summary>
        public TDRSerialPort()
        {
        }

		#endregion

		#region Public Methods...

        /// <summary>
        /// Hides SerialPort.Open rather than overriding it, so these steps only run when the call
        /// is made through a TDRSerialPort reference.
        /// </summary>
        public new void Open()
        {           
            base.Open();
            // Keeps the finalizer from running on the stream while the port is open; Close
            // re-registers it.
            GC.SuppressFinalize(this.BaseStream);
        }

        public new void Close()
        {
            // BaseStream can be read only while the port is open, so it is taken before
            // base.Close; the two calls must stay paired with the ones in Open.
            System.IO.Stream stream = this.BaseStream;
            base.Close();
            GC.ReRegisterForFinalize(stream);
        }
        #endregion

        #region Protected Methods...

        protected override void Dispose(bool disposing)
        {
            try
            {
                // Every exception from base disposal is discarded, so disposing never throws out
                // of this class.
                base.Dispose(disposing);
            }
            catch(Exception)
            {
            }
        }
		#endregion
    }
}
