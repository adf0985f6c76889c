using Dalleno.Tornado.Common.KeyGenerator;
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
    /// <summary>
    /// Quick pick of a TP AutoTest within a project
    /// </summary>
    [Serializable()]
    public class TwistedPairAutotestQuickPick {
        /// <summary>
        /// Both keys start as fresh Oid instances rather than null, so a newly made quick pick can
        /// be serialized or read without null checks.
        /// </summary>
        public Oid TwistedPairProjectKey = new Oid();
        public Oid TwistedPairAutotestKey = new Oid();
    }
}
