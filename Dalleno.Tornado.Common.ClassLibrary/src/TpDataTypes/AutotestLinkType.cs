/*
 * Serializable record that joins an autotest key and a link type key under its own key; each key
 * starts as new Oid().
 */
using System;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class AutotestLinkType
    {
        #region Properties
        public Oid AutotestLinkTypeKey = new Oid();
        public Oid AutotestKey = new Oid();
        public Oid LinkTypeKey = new Oid();
        #endregion Properties
    }
}
