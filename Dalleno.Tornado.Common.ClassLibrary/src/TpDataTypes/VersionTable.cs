/*
 * Column names for version rows: a key, a name, major and minor numbers, and a release date
 * column.
 */
namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    public class VersionTable
    {
        public const string VersionKey = "VersionKey";
        public const string Name = "Name";
        public const string Major = "Major";
        public const string Minor = "Minor";
        public const string ReleaseDate = "ReleaseDate";
    }
}
