namespace Dalleno.Tornado.Desktop.ClassLibrary.Managers
{
   /// <summary>
   /// The step the instrument link is in, as TDRTraceUSBManager.MsgType holds it. The values are
   /// the command and reply codes of USBCommWrapper, so a status display can name the code.
   /// </summary>
   public enum EnmMessageType
   {
      PingRequest = USBCommWrapper.PCDoPing,
      RetrieveStorageStatus = USBCommWrapper.PCRequestStorageStatus,
      DownloadOneTrace = USBCommWrapper.PCRequestDownload,
      UploadTrace = USBCommWrapper.PCDoUpload,
      AssignGUID = USBCommWrapper.PCAssignGUID,
      DeviceResponse = USBCommWrapper.TDRPingAnswer,
      Complete = USBCommWrapper.Completed,
      SaveTrace = USBCommWrapper.PCSaveTraceToDatabase
   }

   /// <summary>
   /// What the instrument link reports back to the trace dialog.
   /// </summary>
   public enum USBCommWrapperMessages_Recieve
   {
      USBCommWrapper_Completed = USBCommWrapper.Completed
   }
}
