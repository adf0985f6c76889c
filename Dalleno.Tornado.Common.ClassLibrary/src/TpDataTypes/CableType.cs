/*
 * Serializable record that pairs a cable type key with its name.
 */
using System;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class CableType
    {
        #region Properties
        public Oid CableTypeKey = new Oid();
        public string Name = string.Empty;

        public CableType(Dalleno.Tornado.Common.KeyGenerator.Oid cableTypeKey, string name)
        {
            this.CableTypeKey = cableTypeKey;
            this.Name = name;
        }
        #endregion Properties

        /// <summary>
        /// Leaves the key at new Oid() and Name as an empty string rather than null.
        /// </summary>
        public CableType()
        {
        }
    }
}
