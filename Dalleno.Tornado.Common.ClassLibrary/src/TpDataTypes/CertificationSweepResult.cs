/*
 * Serializable class with no fields and only an empty constructor, so its instances carry no data.
 */
using System;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class CertificationSweepResult
    {
        #region Constructors
        public CertificationSweepResult()
        {
        }
        #endregion Constructors
    }
}
