/*
 * Holds one certification result as public mutable fields, with both Oid keys starting as fresh
 * instances.
 */
using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class AXTCertificationResult
    {
        public Oid AXTCertificationResultKey = new Oid();
        public Oid CertificationResultKey = new Oid();
        public string CircuitID;
        /// <summary>
        /// Stays at DateTime.MinValue until a caller assigns a test time.
        /// </summary>
        public DateTime TestPerformed = DateTime.MinValue;
        public string TestType;
        public string EndType;
    }
}
