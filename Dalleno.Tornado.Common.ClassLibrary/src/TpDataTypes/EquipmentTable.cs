/*
 * Two column names for equipment rows: the key and a cable media enum.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class EquipmentTable
    {
        public const string EquipmentKey = "EquipmentKey";
        public const string CableMediaTypeEnum = "CableMediaTypeEnum";
    }
}
