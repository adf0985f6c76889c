using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// This class [Firmware] is used to store the firmware for the Tornado Cat5 PC Software
    /// </summary>
	[Serializable]
	public class Firmware
    {
        /// <summary>
		/// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="Firmware" />.
        /// </summary>
        public Oid FirmwareKey = new Oid();
        /// <summary>
		/// A <see cref="DateTime" /> value that is used as the <see cref="Firmware" />.
        /// </summary>
        public DateTime LastModified = DateTime.Now;
        /// <summary>
		/// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> that is used as the <see cref="Firmware" />.
        /// </summary>
        public Oid ProductKey = new Oid();
        /// <summary>
        /// A <see cref="DateTime" /> value that is used as the <see cref="Firmware" />.
        /// </summary>
        public DateTime Released= DateTime.Now;
        /// <summary>
        /// A <see cref="string" /> value that defines the Firmwares <see cref="Name" />.
        /// </summary>
        public string Name="";
        /// <summary>
        /// A <see cref="string" /> value that defines the Firmwares <see cref="Description" />.
        /// </summary>
       public string Description="";
       /// <summary>
       /// A <see cref="string" /> value that defines the <see cref="FileName" />.
       /// </summary>
       public string FileName = "";
    }
}
