namespace Dalleno.Tornado.Common.ClassLibrary
{
   /// <summary>
   /// Why TDRTraceUSBManager.CanTraceUpload refuses a trace for the connected instrument.
   /// </summary>
   public enum UploadStatus
   {
      None = 0,
      Meg140To125 = 1,
      Meg125To140 = 2,
      DDGNotCompatible = 3,
      STEPNotCompatible = 4
   }
}
