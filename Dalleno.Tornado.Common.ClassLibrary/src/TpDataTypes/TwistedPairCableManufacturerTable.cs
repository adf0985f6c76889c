/*
 * Two parallel column sets, one generic and one twisted-pair, each made of a key plus Name. Both
 * Name constants hold the same string.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class CableManufacturerTable
    {
        public const string CableManufacturerKey = "CableManufacturerKey";
        public const string Name = "Name";
    }

    public class TwistedPairCableManufacturerTable
    {
        public const string TwistedPairCableManufacturerKey = "TwistedPairCableManufacturerKey";
        public const string Name = "Name";
    }
}
