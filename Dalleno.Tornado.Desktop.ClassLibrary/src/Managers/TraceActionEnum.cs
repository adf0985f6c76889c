namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   /// <summary>
   /// Explicit values 0 to 9 keep each action stable; None (-1) lies outside them.
   /// </summary>
   public enum TraceActionEnum
   {
      None = -1,
      Ping = 0,
      LoadTrace = 1,
      SaveTraceToTDR = 2,
      LoadTraceForUpload = 3,
      SaveTraceToTraceXpert = 4,
      CleanStorage = 5,
      RetrieveStorageStatus = 6,
      AssignGuid = 7,
      ExportToCSV = 8,
      ImportFromCSV = 9,
      /// <summary>
      /// The menu's name for opening the trace dialog to download traces from the instrument;
      /// the dialog reads this as SaveTraceToTraceXpert.
      /// </summary>
      ADCTest = SaveTraceToTraceXpert,
      /// <summary>
      /// The menu's name for opening the trace dialog to upload traces to the instrument.
      /// </summary>
      Upload = SaveTraceToTDR
   }
}
