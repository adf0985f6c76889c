using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// This class [Archive] is used to contain a completely self contained collection of Projects, CertifcationResults, Autotests, and TDR's.
    /// </summary>
	[Serializable]
	public class Archive
    {
        /// <summary>
		/// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="Archive" />.
        /// </summary>
        public Oid ArchiveKey=new Oid();
        /// <summary>
		/// A <see cref="DateTime" /> value that is used to record the <see cref="Archive" />.<see cref="LastModified" />.
        /// </summary>
        public DateTime LastModified=DateTime.Now;
        /// <summary>
		/// A <see cref="string" /> value that is used to record the <see cref="Archive" />.<see cref="Name" />.
        /// </summary>
		public string Name="";
        /// <summary>
		/// A <see cref="string" /> value that is used to record the <see cref="Archive" />.<see cref="Location" />.
        /// </summary>
		public string Location="";
        /// <summary>
		/// A <see cref="DateTime" /> value that is used to record the <see cref="Archive" />.<see cref="Created" />.
        /// </summary>
        public DateTime Created=DateTime.Now;
    }
}
