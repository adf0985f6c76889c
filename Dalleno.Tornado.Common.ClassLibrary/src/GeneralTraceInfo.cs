using System;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    /// <summary>
    /// This class [GeneralTraceInfo] stores information about the specifics of the Trace
    /// </summary>
    public class GeneralTraceInfo
    {
        /// <summary>
        /// Used to [Byte] for storing  and manipulating trace information
        /// </summary>
        public const string Byte = "Byte";
        /// <summary>
        /// Used to [Value] for storing and manipulating trace information
        /// </summary>
        public const string Value = "Value";
        /// <summary>
        /// Used to [Wave1] for storing and manipulating trace information
        /// </summary>
        public const string Wave1 = "Wave1";
        /// <summary>
        /// Used to [Wave2] for storing and manipulating trace information
        /// </summary>
        public const string Wave2 = "Wave2";
        /// <summary>
        /// Used to [Range] for storing and manipulating trace information
        /// </summary>
        public const string Range = "Range(m)";
        /// <summary>
        /// Used to [RangeM] for storing and manipulating trace information
        /// </summary>
        public const string RangeM = "Range(m)";
        /// <summary>
        /// Used to [RangeFT] for storing and manipulating trace information
        /// </summary>
        public const string RangeFT = "Range(ft)";
        /// <summary>
        /// Used to [Pulse] for storing and manipulating trace information
        /// </summary>
        public const string Pulse = "Pulse";
        /// <summary>
        /// Used to [Gain] for storing and manipulating trace information
        /// </summary>
        public const string Gain = "Gain";
        /// <summary>
        /// Used to [VF] for storing and manipulating trace information
        /// </summary>
        public const string VF = "VF";
        /// <summary>
        /// Used to [DistanceM] for storing and manipulating trace information
        /// </summary>
        public const string DistanceM = "Distance(m)";
        /// <summary>
        /// Used to [DistanceFT] for storing and manipulating trace information
        /// </summary>
        public const string DistanceFT = "Distance(ft)";
        /// <summary>
        /// Used to [Distance] for storing and manipulating trace information
        /// </summary>
        public const string Distance = "Distance(m)";
        /// <summary>
        /// Used to [Memory] for storing and manipulating trace information
        /// </summary>
        public const string Memory = "Memory";
        /// <summary>
        /// Used to [DateTime] for storing and manipulating trace information
        /// </summary>
        public const string DateTime = "Date Time";
        /// <summary>
        /// Used to [CableID] for storing and manipulating trace information
        /// </summary>
        public const string CableID = "Cable ID";
        /// <summary>
        /// Used to [Note] for storing and manipulating trace information
        /// </summary>
        public const string Note = "Note";
        /// <summary>
        /// Used to [ZeroOffset] for storing and manipulating trace information
        /// </summary>
        public const string ZeroOffset = "Zero Offset";
        /// <summary>
        /// Used to [FromTDRMemory] for storing and manipulating trace information
        /// </summary>
        public const string FromTDRMemory = "From TDR Memory";
        /// <summary>
        /// Used to [FromTDR] for storing and manipulating trace information
        /// </summary>
        public const string FromTDR = "TDR";
        /// <summary>
        /// Used to [G] for storing and manipulating trace information
        /// </summary>
        public const string G = "G";
        /// <summary>
        /// Used to [Z] for storing and manipulating trace information
        /// </summary>
        public const string Z = "Z";
        /// <summary>
        /// Used to [UnitRange] for storing and manipulating trace information
        /// </summary>
        public const string UnitRange = "Unit Range(μS)";
        /// <summary>
        /// Used to [PulseWidth] for storing and manipulating trace information
        /// </summary>
        public const string PulseWidth = "Pulse Width(nS)";
        /// <summary>
        /// Used to [VelocityFactor] for storing and manipulating trace information
        /// </summary>
        public const string VelocityFactor = "Velocity Factor";
        /// <summary>
        /// Used to [VelocityFactorMode] for storing and manipulating trace information
        /// </summary>
        public const string VelocityFactorMode = "Velocity Factor Mode";
        /// <summary>
        /// Used to [Unit] for storing and manipulating trace information
        /// </summary>
        public const string Unit = "Unit";
        /// <summary>
        /// Used to [DisplayMode] for storing and manipulating trace information
        /// </summary>
        public const string DisplayMode = "Display Mode";
        /// <summary>
        /// Used to [Zero] for storing and manipulating trace information
        /// </summary>
        public const string Zero = "Zero(nS)";
        /// <summary>
        /// Used to [Type] for storing and manipulating trace information
        /// </summary>
        public const string Type = "Type";
        /// <summary>
        /// Used to [TableTrace] for storing and manipulating trace information
        /// </summary>
        public const string TableTrace = "Trace";
        /// <summary>
        /// Used to [TableProject] for storing and manipulating trace information
        /// </summary>
        public const string TableProject = "Project";
        /// <summary>
        /// Used to [ProjectAndTrace] for storing and manipulating trace information
        /// </summary>
        public const string ProjectAndTrace = "ProjectAndTrace";
        /// <summary>
        /// Used to [ProjectName] for storing and manipulating trace information
        /// </summary>
        public const string ProjectName = "Project";
        /// <summary>
        /// Used to [ProjectKey] for storing and manipulating trace information
        /// </summary>
        public const string ProjectKey = "ProjectKey";
        /// <summary>
        /// Used to [EndPointTreeItemKey] for storing and manipulating trace information
        /// </summary>
        public const string EndPointTreeItemKey = "EndPointTreeItemKey";
        /// <summary>
        /// Used to [BlankColumnSelectCheckBox] for storing and manipulating trace information
        /// </summary>
        public const string BlankColumnSelectCheckBox = "  ";
        /// <summary>
        /// Used to [TraceName] for storing and manipulating trace information
        /// </summary>
        public const string TraceName = "Trace";
        /// <summary>
        /// Used to [TraceKey] for storing and manipulating trace information
        /// </summary>
        public const string TraceKey = "TraceKey";
        /// <summary>
        /// Used to [LinkedTraceName] for storing and manipulating trace information
        /// </summary>
        public const string LinkedTraceName = "LinkedTraceName";
        /// <summary>
        /// Used to [LinkedTraceKey] for storing and manipulating trace information
        /// </summary>
        public const string LinkedTraceKey = "LinkedTraceKey";
        /// <summary>
        /// Used to [LinkedMemory] for storing and manipulating trace information
        /// </summary>
        public const string LinkedMemory = "LinkedMemory";
        /// <summary>
        /// Used to [BlankColumnHeaderForTraceLocation] for storing and manipulating trace information
        /// </summary>
        public const string BlankColumnHeaderForTraceLocation = " ";
        /// <summary>
        /// Used to [DualModeTrace] for storing and manipulating trace information
        /// </summary>
        public const string DualModeTrace = " ";
        /// <summary>
        /// Used to [TraceInfoLeft] for storing and manipulating trace information
        /// </summary>
        public const string TraceInfoLeft = "TraceInfoLeft";
        /// <summary>
        /// Used to [TraceInfoRight] for storing and manipulating trace information
        /// </summary>
        public const string TraceInfoRight = "TraceInfoRight";
        /// <summary>
        /// Used to [CompareCheckBox] for storing and manipulating trace information
        /// </summary>
        public const string CompareCheckBox = "CompareCheckBox";
        /// <summary>
        /// Used to [Date] for storing and manipulating trace information
        /// </summary>
        public const string Date = "Date";
        /// <summary>
        /// Used to [Guid] for storing and manipulating trace information
        /// </summary>
        public const string Guid = "Guid";
        /// <summary>
        /// Used to [TDRDeviceKey] for storing and manipulating trace information
        /// </summary>
        public const string TDRDeviceKey = "TDRDeviceKey";
        /// <summary>
        /// Used to [TDRDevice] for storing and manipulating trace information
        /// </summary>
        public const string TDRDevice = "TDR";
        /// <summary>
        /// Used to [TableTDRDevice] for storing and manipulating trace information
        /// </summary>
        public const string TableTDRDevice = "TableTDRDevice";
        /// <summary>
        /// Used to [DeviceAndTrace] for storing and manipulating trace information
        /// </summary>
        public const string DeviceAndTrace = "DeviceAndTrace";
        /// <summary>
        /// Used to [TraceMemory] for storing and manipulating trace information
        /// </summary>
        public const string TraceMemory = "    ";
        /// <summary>
        /// Used to [GuidImage] for storing and manipulating trace information
        /// </summary>
        public const string GuidImage = "   ";
        /// <summary>
        /// Used to [TraceImage] for storing and manipulating trace information
        /// </summary>
        public const string TraceImage = " ";
        /// <summary>
        /// Used to [TableCSVHeader] for storing and manipulating trace information
        /// </summary>
        public const string TableCSVHeader = "TableCSVHeader";
        /// <summary>
        /// Used to [CSVFileKey] for storing and manipulating trace information
        /// </summary>
        public const string CSVFileKey = "CSVFileKey";
        /// <summary>
        /// Used to [CSVFile] for storing and manipulating trace information
        /// </summary>
        public const string CSVFile = " ";
        /// <summary>
        /// Used to [CSVFileName] for storing and manipulating trace information
        /// </summary>
        public const string CSVFileName = "Name";
        /// <summary>
        /// Used to [CSVFilePath] for storing and manipulating trace information
        /// </summary>
        public const string CSVFilePath = "CSVFilePath";
        /// <summary>
        /// Used to [TableCSVFiles] for storing and manipulating trace information
        /// </summary>
        public const string TableCSVFiles = "TableCSVFiles";
        /// <summary>
        /// Used to [CSVHeaderAndCSVFiles] for storing and manipulating trace information
        /// </summary>
        public const string CSVHeaderAndCSVFiles = "CSVHeaderAndCSVFiles";
        /// <summary>
        /// Used to [CSVFileReserve] for storing and manipulating trace information
        /// </summary>
        public const string CSVFileReserve = "CSVFileReserve";
        /// <summary>
        /// Used to [Status] for storing and manipulating trace information
        /// </summary>
        public const string Status = "Status";
        /// <summary>
        /// Used to [Notes] for storing and manipulating trace information
        /// </summary>
        public const string Notes = "Notes";
        /// <summary>
        /// Used to [ProjectID] for storing and manipulating trace information
        /// </summary>
        public const string ProjectID = "ProjectID";
        /// <summary>
        /// Used to [RightArrow] for storing and manipulating trace information
        /// </summary>
        public const string RightArrow = "  ";
        /// <summary>
        /// Used to [TraceAndMemory] for storing and manipulating trace information
        /// </summary>
        public const string TraceAndMemory = "TraceAndMemory";
        /// <summary>
        /// Used to [TraceID] for storing and manipulating trace information
        /// </summary>
        public const string TraceID = "TraceID";
        /// <summary>
        /// Used to [Description] for storing and manipulating trace information
        /// </summary>
        public const string Description = "      ";
    }
}
