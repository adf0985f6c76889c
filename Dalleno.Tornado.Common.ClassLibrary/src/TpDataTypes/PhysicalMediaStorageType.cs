/*
 * Serializable record holding a key, a name and a description; field initializers give each new
 * instance a new Oid and empty strings.
 */
using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Summary description for PhysicalMediaStorageType.
    /// </summary>
    [Serializable()]
    public class PhysicalMediaStorageType
    {
        public Oid PhysicalMediaStorageTypeKey = new Oid();
        public string Name = string.Empty;
        public string Description = string.Empty;
        public PhysicalMediaStorageType() : base()
        {
        }
    }
}
