/*
 * Column names for stored company logos: a key, a name, an image column and a DefaultInUse column.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class CompanyLogoTable
    {
        public const string LogoKey = "LogoKey";
        public const string LogoName = "LogoName";
        public const string LogoImage = "LogoImage";
        public const string DefaultInUse = "DefaultInUse";
    }
}
