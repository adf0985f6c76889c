namespace Dalleno.Tornado.Desktop.ClassLibrary.Device
{
   /// <summary>
   /// State of one instrument memory, one byte per memory in TDRTraceUSBManager.StorageData.
   /// </summary>
   public enum TraceState : byte
   {
      /// <summary>No trace in the memory.</summary>
      Empty = 0,
      /// <summary>A trace that already carries its key.</summary>
      Unused = 1,
      /// <summary>A trace that has no key yet.</summary>
      Used = 2
   }
}
