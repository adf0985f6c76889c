/*
 * Serializable version record holding an Oid key plus major, minor and build numbers, each
 * starting at zero.
 */
using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable()]
    public class Version
    {
        public Oid VersionKey = new Oid();
        public short Major = 0;
        public short Minor = 0;
        public short Build = 0;
    }
}
