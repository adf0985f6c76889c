/*
 * Holds public compile-time constants, thirteen string labels and one integer, for a result list
 * table, with no state or methods. Because they are const, their values are compiled into the code
 * that uses them.
 */
using System;

namespace Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes
{
    public class ResultListTable
    {
        public const string IDCOLUMN = "No";
        public const string ProjectOid = "Project Oid";
        public const string ResultOid = "Result Oid";
        public const string DateCertified = "Date Certified";
        public const string TestStandard = "Test Standard";
        public const string HiddenResult = "HiddenResult";
        public const string HiddenCircuitID = "HiddenCircuitID";
        public const string Result = "Result";
        public const string Length = "Length";
        public const string Type = "Type";
        public const string HiddenType = "HiddenType";
        /// <summary>
        /// The member is named Image, but its text is Graphic, so anything matching on the string
        /// sees Graphic.
        /// </summary>
        public const string Image = "Graphic";
        public const string HiddenAXTResult = "HiddenAXTResult";
        public const string HiddenCertGraphic =  "HiddenCertGraphic";
		/// <summary>
		/// This is the only non-string constant here.
		/// </summary>
		public const int IDCOLUMNLENGTH = 40;
        /// <summary>
        /// These two unit-labelled variants sit alongside the plain Length label.
        /// </summary>
        public const string LengthInFeet = "Length(ft)";
        public const string LengthInMeter = "Length(m)";
        public const string SecondaryMode = "SecondaryMode";
        public const string IsBiDirection = "IsBiDirection";        
    }
}
