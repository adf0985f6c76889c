/*
 * Column names for generic cable rows. CableKey is the same string that TwistedPairCableTable also
 * declares.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class CableTable
    {
        public const string CableKey = "CableKey";
        public const string LastModified = "LastModified";
        public const string CableMediaTypeEnum = "CableMediaTypeEnum";
        public const string OriginTypeEnum = "OriginTypeEnum";
        public const string Name = "Name";
        public const string Comment = "Comment";
    }
}
