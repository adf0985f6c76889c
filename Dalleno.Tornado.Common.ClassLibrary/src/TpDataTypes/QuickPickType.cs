/*
 * Serializable key-and-name pair that can be built empty or from both values at once.
 */
using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable()]
    public class QuickPickType
    {
        public Oid QuickPickTypeKey = new Oid();
        public string Name = string.Empty;

        #region "Constructors"

        /// <summary>
        /// Keeps the field defaults: a fresh Oid and an empty name.
        /// </summary>
        public QuickPickType() { }

        public QuickPickType(Oid quickPickTypeKey, string name)
        {
            // Replaces the initializer's Oid with the caller's argument, and a null argument is
            // stored as given.
            this.QuickPickTypeKey = quickPickTypeKey;
            this.Name = name;
        }

        #endregion
    }
}
