/*
 * Defines constant column header text for result tables, where frequency is in MHz and value,
 * limit and margin are in dB.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
    public class AXTResultColumnNames
    {
        public const string Pair = "Pair";
        public const string Frequency = "Frequency(MHz)";
        public const string Value = "Value(dB)";
        public const string Limit = "Limit(dB)";
        public const string Margin = "Margin(dB)";
        public const string Status = "Status";
    }
}
