using System.Linq;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// Holds the message type and data of a result row
	/// </summary>
	public class ResultRowData
	{
		/// <summary>
		/// Declares RowType
		/// </summary>
		public string _MsgType;

		/// <summary>
		/// Declares RowData
		/// </summary>
		public object _RowData;

		/// <summary>
		/// Exposes the same storage as the public _MsgType field, so code that writes the field
		/// directly bypasses this property but stays in step with it. Nothing enforces a set of
		/// allowed values, so comparisons against this text are case and spacing sensitive exactly
		/// as stored.
		/// </summary>
		public string MsgType
		{
			// Returns null until a type has been assigned, because the backing field starts unset.
			// Callers that compare the result should allow for that.
			get
			{
				// No trimming or normalising happens on the way out, so the text reads back
				// exactly as it was stored.
				return _MsgType;
			}
			// Accepts null, empty or any other string without checks. Assigning a new type does
			// not clear or convert RowData, so the two can disagree until both are set.
			set
			{
				// Overwrites the previous type with no notification to other code.
				_MsgType = value;
			}
		}
		/// <summary>
		/// Exposes the same storage as the public _RowData field, so writes through either name are
		/// seen by both. The value is typed as object, and nothing here ties it to MsgType. Readers
		/// must cast it based on the message type themselves, and a wrong cast fails only at the
		/// point of use.
		/// </summary>
		public object RowData
		{
			// Returns the stored reference as is. Mutable row data handed out here can be changed
			// by the caller, and the change shows in this holder.
			get
			{
				// Yields null until a value has been assigned, since the backing field starts
				// unset.
				return _RowData;
			}
			// Stores any object, including null, with no check against MsgType. Setting the data
			// before or after the type is equally accepted.
			set
			{
				// Keeps the reference it is given rather than a copy of the data.
				_RowData = value;
			}
		}
	}
	
	/// <summary>
	/// Specifies the Constants for Popup menus
	/// </summary>
	public class PopupMenuItem
	{
		/// <summary>
		/// specifies the device export wizard menu name
		/// </summary>
		public const string DeviceExportWizard = "Device Export Wizard";
		/// <summary>
		/// specifies the Update libarary menu name
		/// </summary>
		public const string UpdateLibrary = "Update Library";
		/// <summary>
		/// specifies the Update firmware menu name
		/// </summary>
		public const string UpdateFirmware = "Update Firmware";
		/// <summary>
		/// specifies the import projects menu name
		/// </summary>
		public const string ImportProjects = "Import Projects...";
		/// <summary>
		/// sepcifies the Manage Autotests menu name
		/// </summary>
		public const string ManageAutotests = "Manage Autotests";
		/// <summary>
		/// specifies the Manage cables menu name
		/// </summary>
		public const string ManageCables = "Manage Cables";
		/// <summary>
		/// specifies the export project to device wizard menu name
		/// </summary>
		public const string ExportToDeviceWizard = "Export Project To Device...";
		/// <summary>
		/// specifies the import project from device wizard menu name
		/// </summary>
		public const string ImportFromDeviceWizard = "Import Project From Device...";
		/// <summary>
		/// specifies the export to device menu name
		/// </summary>
		public const string ExportToDevice = "Export To Device";
		/// <summary>
		/// specifies the import from device menu name
		/// </summary>
		public const string ImportFromDevice = "Import From Device";
		/// <summary>
		/// specifies the Edit circuit ID menu name
		/// </summary>
		public const string EditCircuitID = "Edit Circuit ID";
		/// <summary>
		/// specifies the Edit date time menu name
		/// </summary>
		public const string EditDateTime = "Edit Date Time";
		/// <summary>
		/// specifies the Certificaion reports menu name
		/// </summary>
		public const string ViewCertificationReports = "View Certification Reports";
		/// <summary>
		/// specifies the View project results menu name
		/// </summary>
		public const string ViewProjectResults = "View Project Results";
		/// <summary>
		/// specifies the View results menu name
		/// </summary>
		public const string ViewResult = "View Result";
		/// <summary>
		/// specifies the delete result menu name
		/// </summary>
		public const string DeleteResult = "Delete Result";
		/// <summary>
		/// specifies the delete results menu name
		/// </summary>
		public const string DeleteResults = "Delete Results";
		/// <summary>
		/// specifies the delete disturber test menu name
		/// </summary>
		public const string DeleteDisturberTest = "Delete Disturber Test";
		/// <summary>
		/// specifies the create project menu name
		/// </summary>
		public const string CreateProject = "Create Project";
		/// <summary>
		/// specifies the Export to CSV menu name
		/// </summary>
		public const string ExportToCSVFiles = "Export To CSV Files";  
		/// <summary>
		/// specifies the Rename project menu name
		/// </summary>
		public const string RenameProject = "Rename Project"; 
		/// <summary>
		/// specifies the Delete project menu name
		/// </summary>
		public const string DeleteProject = "Delete Project";  
		/// <summary>
		/// specifies the Rename trace menu name
		/// </summary>
		public const string RenameTrace = "Rename Trace";  
		/// <summary>
		/// specifies the Export to CSV menu name
		/// </summary>
		public const string ExportToCSVFile = "Export To CSV File";  
		/// <summary>
		/// specifies the Delete trace menu name
		/// </summary>
		public const string DeleteTrace = "Delete Trace";  
		/// <summary>
		/// specifies the Paste trace menu name
		/// </summary>
		public const string PasteTrace = "Paste Trace";  
		/// <summary>
		/// specifies the Copy trace menu name
		/// </summary>
		public const string CopyTrace = "Copy Trace";  
		/// <summary>
		/// specifies the Create report menu name
		/// </summary>
		public const string CreateReport = "Create Report"; 
		/// <summary>
		/// specifies the Edit trace menu name
		/// </summary>
		public const string EditTrace = "Edit Trace"; 
	}

	/// <summary>
	/// Specifies the Keys of Popup menu items
	/// </summary>
	public class PopupMenuItemKey
	{
		//Universal Popups

		/// <summary>
		/// specifies the device export wizard menu key
		/// </summary>
		public const string DeviceExportWizard = "DeviceExportWizard";
		/// <summary>
		/// specifies the Update libarary menu key
		/// </summary>
		public const string UpdateLibrary = "UpdateLibrary";
		/// <summary>
		/// specifies the Update firmware menu key
		/// </summary>
		public const string UpdateFirmware = "UpdateFirmware";
		/// <summary>
		/// specifies the import projects menu key
		/// </summary>
		public const string ImportProjects = "ImportProjects...";
		/// <summary>
		/// sepcifies the Manage Autotests menu key
		/// </summary>
		public const string ManageAutotests = "ManageAutotests";
		/// <summary>
		/// specifies the Manage cables menu key
		/// </summary>
		public const string ManageCables = "ManageCables";
		/// <summary>
		/// specifies the export project to device wizard menu key
		/// </summary>
		public const string ExportToDeviceWizard = "ExportProjectToDevice...";
		/// <summary>
		/// specifies the import project from device wizard menu key
		/// </summary>
		public const string ImportFromDeviceWizard = "ImportProjectFromDevice...";

		//Project Level Popups
		/// <summary>
		/// specifies the export to device menu key
		/// </summary>
		public const string ExportToDevice = "ExportToDevice";
		/// <summary>
		/// specifies the import from device menu key
		/// </summary>
		public const string ImportFromDevice = "ImportFromDevice";
		/// <summary>
		/// specifies the Edit circuit ID menu key
		/// </summary>
		public const string EditCircuitID = "EditCircuitID";
		/// <summary>
		/// specifies the Edit date time menu key
		/// </summary>
		public const string EditDateTime = "EditDateTime";
		/// <summary>
		/// specifies the Certificaion reports menu key
		/// </summary>
		public const string ViewCertificationReports = "ViewCertificationReports";
		/// <summary>
		/// specifies the View project results menu key
		/// </summary>
		public const string ViewProjectResults = "ViewProjectResults";
		/// <summary>
		///  specifies the delete project menu key
		/// </summary>
		public const string DeleteProject = "DeleteProject";

		//Result Level Popups
		/// <summary>
		/// specifies the View results menu key
		/// </summary>
		public const string ViewResult = "ViewResult";
		/// <summary>
		/// specifies the delete result menu key
		/// </summary>
		public const string DeleteResult = "DeleteResult";
		/// <summary>
		/// specifies the delete results menu key
		/// </summary>
		public const string DeleteResults = "DeleteResults";
		/// <summary>
		/// specifies the delete disturber test menu key
		/// </summary>
		public const string DeleteDisturberTest = "DeleteDisturberTest";
	}

	/// <summary>
	/// Specifies the Data Column for Datagridview
	/// </summary>
	public class ResultTypeList
	{
		/// <summary>
		/// specifies the HDTDR - Attenuation data column headertext
		/// </summary>
		public const string HDTDRATTEN = "HDTDR - Attenuation";
		/// <summary>
		/// specifies the NEXT data column header text
		/// </summary>
		public const string NEXT = "NEXT";
		/// <summary>
		/// specifies the ACR-F data column header text
		/// </summary>
		public const string ACRF = "ACR-F";
		/// <summary>
		/// specifies the ACR-N data column header text
		/// </summary>
		public const string ACRN = "ACR-N";
		/// <summary>
		/// specifies the PS NEXT data column header text
		/// </summary>
		public const string PSNEXT = "PS NEXT";
		/// <summary>
		/// specifies the PS ACR-F data column header text
		/// </summary>
		public const string PSACRF = "PS ACR-F";
		/// <summary>
		/// specifies the PS ACR-N data column header text
		/// </summary>
		public const string PSACRN = "PS ACR-N";
		/// <summary>
		/// specifies the NEXT  - Attenuation data column header text
		/// </summary>
		public const string NEXTATTEN = "NEXT - Attenuation";
		/// <summary>
		/// specifies the PSNEXT - Attenuation data column header text
		/// </summary>
		public const string PSNEXTATTEN = "PSNEXT - Attenuation";
		/// <summary>
		/// specifies the Return Loss data column header text
		/// </summary>
		public const string ReturnLoss = "Return Loss";
		/// <summary>
		/// specifies the Insertion Loss data column header text
		/// </summary>
		public const string InsertionLoss = "Insertion Loss";
		/// <summary>
		/// specifies the Wiremap data column header text
		/// </summary>
		public const string WireMap = "Wiremap";
		/// <summary>
		/// specifies the Pair Data data column header text
		/// </summary>
		public const string PairData = "Pair Data";
		/// <summary>
		/// specifies the @ Secondary NEXT data column header text
		/// </summary>
		public const string REMOTENEXT = "NEXT @ Secondary";
		/// <summary>
		/// specifies the @ Secondary ACR-F data column header text
		/// </summary>
		public const string REMOTEACRF = "ACR-F @ Secondary";
		/// <summary>
		/// specifies the @ Secondary ACR-N data column header text
		/// </summary>
		public const string REMOTEACRN = "ACR-N @ Secondary";
		/// <summary>
		/// specifies the @ Secondary PS NEXT data column header text
		/// </summary>
		public const string REMOTEPSNEXT = "PS NEXT @ Secondary";
		/// <summary>
		/// specifies the @ Secondary PS ACR-F data column header text
		/// </summary>
		public const string REMOTEPSACRF = "PS ACR-F @ Secondary";
		/// <summary>
		/// specifies the @ Secondary PS ACR-N data column header text
		/// </summary>
		public const string REMOTEPSACRN = "PS ACR-N @ Secondary";
		/// <summary>
		/// specifies the @ Secondary Retunr Loss data column header text
		/// </summary>
		public const string REMOTEReturnLoss = "Return Loss @ Secondary";
		/// <summary>
		/// specifies the TD NEXT data column header text
		/// </summary>
		public const string TDNEXT = "TD NEXT";
		/// <summary>
		/// specifies the TD Return Loss data column header text
		/// </summary>
		public const string TDReturnLoss = "TD Return Loss";
		/// <summary>
		/// specifies the result type data column header text
		/// </summary>
		public const string ResultType = " ";
		/// <summary>
		/// specifies the loss data column header text
		/// </summary>
		public const string Loss = "Loss";
		/// <summary>
		/// specifies the length data column header text
		/// </summary>
		public const string Length = "Length";
		/// <summary>
		/// specifies the Delay data column header text
		/// </summary>
		public const string Delay = "Delay";
		/// <summary>
		/// specifies the DelaSkew data column header text
		/// </summary>
		public const string DelaySkew = "DelaySkew";
		/// <summary>
		/// specifies the resistance data column header text
		/// </summary>
		public const string Resistance = "Resistance";
		/// <summary>
		/// specifies the AXT data column header text
		/// </summary>
		public const string AXT = "AXT";
	}

	/// <summary>
	/// Specifies the property name and secondary resoult type string
	/// </summary>
	public class ResultDisplayInfo
	{
		/// <summary>
		/// Specifies the print property name
		/// </summary>
		public const string FilePrint = "FilePrint";
		/// <summary>
		/// Specifies the close resutl property name
		/// </summary>
		public const string FileClose = "FileClose";
		/// <summary>
		/// Specifies the range20db menu name
		/// </summary>
		public const string Range20dB = "Range20dB";
		/// <summary>
		/// Specifies the range40db menu name
		/// </summary>
		public const string Range40dB = "Range40dB";
		/// <summary>
		/// Specifies the range60db menu name
		/// </summary>
		public const string Range60dB = "Range60dB";
		/// <summary>
		/// Specifies the range80db menu name
		/// </summary>
		public const string Range80dB = "Range80dB";
		/// <summary>
		/// Specifies the range100db menu name
		/// </summary>
		public const string Range100dB = "Range100dB";
		/// <summary>
		/// Specifies the range120db menu name
		/// </summary>
		public const string Range120dB = "Range120dB";
		/// <summary>
		/// Specifies the R20 value
		/// </summary>
		public const int R20 = 20;
		/// <summary>
		/// Specifies the R40 value
		/// </summary>
		public const int R40 = 40;
		/// <summary>
		/// Specifies the R60 value
		/// </summary>
		public const int R60 = 60;
		/// <summary>
		/// Specifies the R80 value
		/// </summary>
		public const int R80 = 80;
		/// <summary>
		/// Specifies the R100 value
		/// </summary>
		public const int R100 = 100;
		/// <summary>
		/// Specifies the R120 value
		/// </summary>
		public const int R120 = 120;
		/// <summary>
		/// Specifies the measurement results name
		/// </summary>
		public const string MeasureResults = " Measurement Results";
		/// <summary>
		/// Specifies the Remote string
		/// </summary>
		public const string Remote = " @ Secondary";
	}

	/// <summary>
	/// Specifies the selected reuslts to be plot in report
	/// </summary>
	public class SelectedReportPlot
	{
		/// <summary>
		/// Specifies the row
		/// </summary>
		public int Row;
		/// <summary>
		/// Specifies the column
		/// </summary>
		public int Column;
		/// <summary>
		/// Specifies the result type
		/// </summary>
		public string ResultType;
		/// <summary>
		/// Specifies the remote resutl type
		/// </summary>
		public string RemoteResultType;
	}
    /// <summary>
	/// Specifies the constants for copper measurment search 
	/// </summary>
    public class MeasurementTypeList
    {
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string Wiremap = "Wiremap";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string Resistance = "Resistance";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string Length = "Length";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string DelayAndDelaySkew = "Delay/DelaySkew";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string InsertionLoss = "Insertion Loss";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string ReturnLoss = "Return Loss";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string NEXTAndPSNEXT = "NEXT/PSNEXT";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string ACRAndPSACR = "ACR/PSACR";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string ELFEXTAndPSELFEXT = "ACRF/PSACRF";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string Delay = "Delay";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string NEXT = "NEXT";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string ACR = "ACR";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string ELFEXT = "ELFEXT";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string DelaySkew = "DelaySkew";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string PSNEXT = "PSNEXT";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string PSACR = "PSACR";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string PSELFEXT = "PSELFEXT";
    }
    /// <summary>
	/// Specifies the constants for fiber measurment search 
	/// </summary>
    public class FiberMeasurementTypeList
    {
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string FiberFinder = "Fiber Map";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string Loss = "Loss";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string Length = "Length";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string Power = "Power";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string LightSource = "Light Source";
        /// <summary>
        /// Specifies Measurement type name
        /// </summary>
        public const string PowerMeter = "Power Meter";
    }
}
