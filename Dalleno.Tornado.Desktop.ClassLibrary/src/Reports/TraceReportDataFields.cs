/*
 * Defines the sixteen trace report field names as string constants, so every use shares one
 * spelling; each constant's value equals its own name.
 */
using System;
using System.Windows.Forms;

using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    public class TraceReportDataFields
    {
        public const string Model = "Model";
        public const string Client = "Client";
        public const string Operator = "Operator";
        public const string ProjectName = "ProjectName";
        public const string Note = "Note";
        public const string CableType = "CableType";
        public const string TraceName = "TraceName";
        public const string FromMemory = "FromMemory";
        public const string CableID = "CableID";
        /// <summary>
        /// Inside this class the simple name DateTime refers to this string constant, so code here
        /// must write System.DateTime to reach the type.
        /// </summary>
        public const string DateTime = "DateTime";
        public const string Range = "Range";
        public const string Pulse = "Pulse";
        public const string Gain = "Gain";
        public const string VF = "VF";
        public const string Unit = "Unit";
        public const string Impedance = "Impedance";
    }
}
