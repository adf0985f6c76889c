/*
 * Holds one TDR trace record as public fields: protocol bytes such as header, message ID and
 * checksum; a 16-byte GUID; measurement settings; and fixed-size byte buffers for graphic and
 * non-graphic data.
 */
using System;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
    public class TDRTraceData
{
    public byte Header;
    public byte MsgID;
    public byte MemNumberRequested;
    public byte MemNumberReturned;   
    public String TraceKey;
    public string TraceName;
    public byte[] Guid = new byte[16];
    public byte MemoryID;
    public String MemoryIDStr;
    public byte IntermittentLink;
    public byte LinkedMemoryID;
    public String LinkedMemoryIDStr; 
    public int Range;
    public int Pulse;
    public int RGain;
    public int TGain;
    public int Impedance;
    public int Mode;
    public double VF;
    public string Note;
    public byte Value;
    public byte CheckSum;
    public byte[] TraceGraphicData = new byte[2500];
    public String Wave1;
    public String CableID;
    public int NumberOfPoints;
    public int ZeroOffset;
    public String DateTimeString;
    public DateTime DateTime;
    /// <summary>
    /// Starts as an empty string rather than null, like LinkedTraceKey; the other string fields
    /// start null.
    /// </summary>
    public String TDRModel = "";
    /// <summary>
    /// Sized by TDRTraceUSBManager.NonGraphicDataLength, so changing that constant resizes the
    /// buffer in every new record.
    /// </summary>
    public byte[] TraceNonGraphicData = new byte[TDRTraceUSBManager.NonGraphicDataLength];
    public String LinkedTraceKey = "";
}
}
