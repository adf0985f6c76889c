/*
 * A plain holder for one trace's values, with public fields and no behaviour. Its string fields
 * start as empty strings, while the byte arrays stay null until they are assigned.
 */
using System;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
	/// <summary>
	/// Summary description for CSVTraceData.
	/// </summary>
	public class CSVTraceData
    {
        public string TraceKey = "", LinkedTraceKey = "", TraceName="", Memory="", MemoryIDStr="", Byte="",Wave1="", CableID="", Time="", Date="", DateTimeString="", Note="", Version="", FromTDR="", TDRModel="";

        public byte[] BytTraceKey;
        public byte MemoryID,Mode, IntermittentLink;

        public int Value, Range, Pulse, Gain, Impedance, ZeroOffset, NumberOfPoints;
        
        public double VF;
        
        public DateTime DateTime;

        public byte[] GraphicData;
        public byte[] NonGraphicData;
    }
}
