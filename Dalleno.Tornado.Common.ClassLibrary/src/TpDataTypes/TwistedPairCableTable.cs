/*
 * Column names for twisted-pair cable rows. Besides the cable properties, it declares
 * TwistedPairCableManufacturerKey and CableKey, whose strings are identical to the keys in
 * TwistedPairCableManufacturerTable and CableTable.
 */
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class TwistedPairCableTable
    {
        public const string TwistedPairCableKey = "TwistedPairCableKey";
        public const string TwistedPairCableManufacturerKey = "TwistedPairCableManufacturerKey";
        public const string NVPValue = "NVPValue";
        public const string Impedance = "Impedance";
        public const string IsShielded = "IsShielded";
        public const string CableKey = "CableKey";
        public const string Obsolete = "Obsolete";
    }
}
