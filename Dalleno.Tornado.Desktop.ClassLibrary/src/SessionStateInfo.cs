using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary 
{
    /// <summary>
    ///  Class emulating the behaviour of the Windows State concept, but separated from Windows
    /// </summary>
    public class SessionStateInfo
    {
        /// <summary>
        /// Private auto-property with a private setter path: the only assignment is in the
        /// parameterised constructor, so the stored Oid never changes after construction.
        /// </summary>
        Oid SessionOid { get; set; }

        /// <summary>
        /// Allows access to the current SessionOid
        /// </summary>
        public Oid sessionOid
        {
            // Stays at the default for Oid when the parameterless constructor was used.
            get { return SessionOid; }                                           
        }

        /// <summary>
        /// Basic Class Constructor
        /// </summary>
        public SessionStateInfo ()
        {
        }

       /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="parSessionOid">Oid of the basedata/testrun/session to store</param>
        public SessionStateInfo (Oid parSessionOid)
        {
            SessionOid = parSessionOid;
        }
    }
}
