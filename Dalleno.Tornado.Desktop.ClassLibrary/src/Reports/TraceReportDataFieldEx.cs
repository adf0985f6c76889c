/*
 * Defines string constants for report field names, each set to the same text as its identifier.
 * Most measurement settings appear as a base name plus numbered variants 1 through 5, where the
 * trailing digit is the only difference between them. A few single entries sit outside that
 * pattern.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// Defines the trace report field names.
    /// </summary>
    public class TraceReportDataFieldEx
    {
        /// <summary>
        /// Each value is a C# const, so its text is copied into any assembly that references it at
        /// compile time. Editing a value here leaves those assemblies using the old text until they
        /// are rebuilt.
        /// </summary>
        public const string Model = "Model";

        public const string Note = "Note";

        public const string CableType = "CableType";

        public const string FromMemory = "FromMemory"; //Not to be changed.

        public const string Client = "Client";

        public const string Operator = "Operator"; //Not to be changed.

        public const string Project = "Project";

        /// <summary>
        /// Project1 to Project5 differ from Project only by a trailing digit. The same 1-to-5
        /// pattern repeats for TraceName, CableID, DateTime, Impedance, Range, Pulse, Gain and VF.
        /// </summary>
        public const string Project1 = "Project1";

        public const string Project2 = "Project2";

        public const string Project3 = "Project3";

        public const string Project4 = "Project4";

        public const string Project5 = "Project5";

        public const string TraceName = "TraceName";

        public const string TraceName1 = "TraceName1";

        public const string TraceName2 = "TraceName2";

        public const string TraceName3 = "TraceName3";

        public const string TraceName4 = "TraceName4";

        public const string TraceName5 = "TraceName5";

        public const string CableID = "CableID";

        public const string CableID1 = "CableID1";

        public const string CableID2 = "CableID2";

        public const string CableID3 = "CableID3";

        public const string CableID4 = "CableID4";

        public const string CableID5 = "CableID5";

        /// <summary>
        /// Inside this class, this constant hides the System.DateTime type, so code here needs the
        /// fully qualified System name to reach that type.
        /// </summary>
        public const string DateTime = "DateTime";

        public const string DateTime1 = "DateTime1";

        public const string DateTime2 = "DateTime2";

        public const string DateTime3 = "DateTime3";

        public const string DateTime4 = "DateTime4";

        public const string DateTime5 = "DateTime5";

        public const string Impedance = "Impedance";

        public const string Impedance1 = "Impedance1";

        public const string Impedance2 = "Impedance2";

        public const string Impedance3 = "Impedance3";

        public const string Impedance4 = "Impedance4";

        public const string Impedance5 = "Impedance5";

        public const string Range = "Range";

        public const string Range1 = "Range1";

        public const string Range2 = "Range2";

        public const string Range3 = "Range3";

        public const string Range4 = "Range4";

        public const string Range5 = "Range5";

        public const string Pulse = "Pulse";

        public const string Pulse1 = "Pulse1";

        public const string Pulse2 = "Pulse2";

        public const string Pulse3 = "Pulse3";

        public const string Pulse4 = "Pulse4";

        public const string Pulse5 = "Pulse5";

        public const string Gain = "Gain";

        public const string Gain1 = "Gain1";

        public const string Gain2 = "Gain2";

        public const string Gain3 = "Gain3";

        public const string Gain4 = "Gain4";

        public const string Gain5 = "Gain5";

        public const string VF = "VF";

        public const string VF1 = "VF1";

        public const string VF2 = "VF2";

        public const string VF3 = "VF3";

        public const string VF4 = "VF4";

        public const string VF5 = "VF5";

        /// <summary>
        /// Unlike the groups above, Unit1 has no unnumbered or higher-numbered counterpart.
        /// </summary>
        public const string Unit1 = "Unit1";

        public const string Result = "Result";

        /// <summary>
        /// ProjectTrace1 and ProjectTrace2 are separate from both the Project and TraceName series
        /// and have only two numbered entries.
        /// </summary>
        public const string ProjectTrace1 = "ProjectTrace1";

        public const string ProjectTrace2 = "ProjectTrace2";
    }
}
