/*
 * Builds the text wiremap row for the twisted-pair graphical report, prepares the report when it
 * starts, and draws certification charts into picture controls through bitmap files. At report
 * start, old bitmaps are removed, certification results are loaded into a new DataSet that is also
 * handed to the application manager, and label texts are translated. Failures there are recorded
 * in IsSuccess and LastErrorMessage rather than thrown. Charts are drawn by the _CertGraphic
 * object that InitializeGraphicControl creates, so it must run before DisplayGraphicInPicture.
 * ReadGraphicDataFromFile loads one result's swept data into the results manager and records
 * whether its file existed. All images live in the CertImages folder under the database path,
 * which DeleteAllImageFiles clears of bitmaps.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using Dalleno.Tornado.Desktop.ClassLibrary.ManagerPanes.UserControls;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
	public partial class rptTpGraphical: DataDynamics.ActiveReports.ActiveReport3
	{
        /// METHOD	: rptTPGraphical::WiremapChecking
        /// <summary>
        ///  This function checks the connections above and below the point and reports
        ///  whether one of them is connected
        /// </summary>
        private void WiremapChecking(ref short[] WiremapArray, int Point, out Boolean OneFound)
        {
            // Holds the cell at the current step; only the value 1 counts as a connection.
            int CellValue;
            int OriginalPoint = Point;
            // Starts false, so a scan that finds no 1 in either direction reports false.
            OneFound = false;

            // The 81 entries form nine rows of nine, so stepping by 9 moves straight up or down
            // one column. Point is a value parameter, and OriginalPoint keeps the start so the
            // downward scan can begin from it.
            Point -= 9;

            //Checking Above the point
            while (Point > 0 && Point < POINT_9_To_9)
            {
                // The first 1 met ends the whole search, so the downward scan is skipped when one
                // is found above.
                CellValue = WiremapArray[Point];
                if (1 == CellValue)
                {
                    OneFound = true;
                    return;
                }
                // Moves up one row. For example, from 40 the scan visits 31, 22, 13 and 4 (while
                // each stays below POINT_9_To_9), then stops once Point goes negative.
                Point -= 9;
            }//end while above

            //Checking below the point
            Point = OriginalPoint;
            // Restarts from the original point and steps down one row.
            Point += 9;

            // The same bounds hold going down. Index 0 and any index at or above POINT_9_To_9 are
            // never read.
            while (Point > 0 && Point < POINT_9_To_9)
            {
                CellValue = WiremapArray[Point];
                if (1 == CellValue)
                {
                    OneFound = true;
                    return;
                }
                Point += 9;
            }//end while bellow
        }// end of WiremapChecking

        /// METHOD	: rptTPGraphical::FindWiremapConnection
        /// <summary>
        /// This function read bytestream and build a clean wiremap connection string
        /// </summary>
        private void FindWiremapConnection(ref Byte[] BytStream, out string WiremapConnection)
        {
            // Starts empty and grows by two characters per point.
            WiremapConnection = "";

            System.IO.MemoryStream Ms;  // used for storing bytes from the database
            System.IO.BinaryReader br;  // used for creating an array from Bytes store
            // One slot for each of the 81 wiremap cells.
            short[] intArray = new short[81];

            // The reader works over the caller's byte array in memory.
            Ms = new System.IO.MemoryStream(BytStream);
            br = new System.IO.BinaryReader(Ms);

            // Each ReadInt16 takes two little-endian bytes, so the stream needs at least 162
            // bytes. A shorter array throws EndOfStreamException, and nothing here catches it.
            for (int iIndex = 0; iIndex < 81; iIndex++)
            {
                intArray[iIndex] = br.ReadInt16();
            }
            // Closing the reader also closes the MemoryStream beneath it.
            br.Close();

            // Receives the column scan result for each point that is not itself connected.
            Boolean bOneFound;

            //=========================================================
            // point 0
            if (1 == intArray[POINT_1_To_1])
            {
                // A point whose own cell holds 1 adds " |".
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                // Any other value scans the point's column for a 1.
                WiremapChecking(ref intArray, POINT_1_To_1, out bOneFound);
                // Both outcomes append two spaces, so every point adds exactly two characters. For
                // example, if only the first and last points hold 1, the result is " |", then 14
                // spaces, then " |", 18 characters in all.
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
            //=========================================================
            // point 10
            if (1 == intArray[POINT_2_To_2])
            {
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                // The same rule repeats for each of the nine points, in the order they are
                // appended.
                WiremapChecking(ref intArray, POINT_2_To_2, out bOneFound);
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
            //=========================================================
            // point 20
            if (1 == intArray[POINT_3_To_3])
            {
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                WiremapChecking(ref intArray, POINT_3_To_3, out bOneFound);
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
            //=========================================================
            // point 30
            if (1 == intArray[POINT_4_To_4])
            {
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                WiremapChecking(ref intArray, POINT_4_To_4, out bOneFound);
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
            //=========================================================
            // point 40
            if (1 == intArray[POINT_5_To_5])
            {
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                WiremapChecking(ref intArray, POINT_5_To_5, out bOneFound);
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
            //=========================================================
            // point 50
            if (1 == intArray[POINT_6_To_6])
            {
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                WiremapChecking(ref intArray, POINT_6_To_6, out bOneFound);
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
            //=========================================================
            // point 60
            if (1 == intArray[POINT_7_To_7])
            {
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                WiremapChecking(ref intArray, POINT_7_To_7, out bOneFound);
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
            //=========================================================
            // point 70
            if (1 == intArray[POINT_8_To_8])
            {
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                WiremapChecking(ref intArray, POINT_8_To_8, out bOneFound);
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
            //=========================================================
            // point 80
            if (1 == intArray[POINT_9_To_9])
            {
                WiremapConnection = WiremapConnection + " |";
            }
            else
            {
                // The last point closes the row. The string always ends up 18 characters long.
                WiremapChecking(ref intArray, POINT_9_To_9, out bOneFound);
                if (true == bOneFound)
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
                else
                {
                    WiremapConnection = WiremapConnection + "  ";
                }
            }
        }// end of FindWiremapConnection

        /// METHOD	: rptTPGraphical::rptTPGraphical_ReportStart
        /// <summary>
        /// Runs each time the report starts. It retrieves the certification results of the current
        /// project and sets the report texts.
        /// </summary>
        private void rptTpGraphical_ReportStart(object sender, System.EventArgs eArgs)
        {
            // Is overwritten by the retrieval call. The initial true matters only as a default.
            bool bSuccess = true;

            // Runs outside the try, so an error while listing the image folder escapes this
            // handler. Failures on single files are swallowed inside DeleteAllImageFiles.
            DeleteAllImageFiles();

            try
            {
                // A fresh DataSet for each run, so no rows from an earlier run are carried into
                // this one.
                _CertResultDataSet = new DataSet();

                // Fills the DataSet and the graphic result count for the current project key. The
                // return value tells whether retrieval succeeded.
                bSuccess = RetrieveCertificationResults(managerApplicationManager.ProjectInfo.ProjectKey, ref _CertResultDataSet, out _GraphicCertResultCount);
                // IsSuccess follows the retrieval result, even when that result is false.
                IsSuccess = bSuccess;

                // The application manager gets the same DataSet instance, so both see the same
                // rows.
                managerApplicationManager.CertResultDataSet = _CertResultDataSet;

                // Labels are set whenever retrieval returns, even with false. They stay unset only
                // if an exception was thrown earlier.
                DisplayUITextString();
            }
            catch(Exception e)
            {
                // The exception is not rethrown. The caller learns of it only through
                // LastErrorMessage and IsSuccess.
                managerApplicationManager.LastErrorMessage = e.Message;
                IsSuccess = false;
            }

        } // end of rptTpGraphical_ReportStart


        /// METHOD	: rptTPGraphical::DisplayUITextString
        /// <summary>
        /// Sets the translated texts of the report labels.
        /// </summary>
        private void DisplayUITextString()
        {
            // The length label takes "(m)" for meters and "(ft)" for every other unit.
            if (managerApplicationManager.UnitSelected == Dalleno.Tornado.Common.ClassLibrary.UnitEnum.Meter)
            {

                Label249.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + "(m)";
            }
            else
            { 
                Label249.Text = managerApplicationManager.LangTranslation.GetText("MegLength") + "(ft)";
            }
            
            Label246.Text = managerApplicationManager.LangTranslation.GetText("MegPropagationDelay");
            Label248.Text = managerApplicationManager.LangTranslation.GetText("MegResistance");
            Label247.Text = managerApplicationManager.LangTranslation.GetText("MegDelaySkew");
            label38.Text = managerApplicationManager.LangTranslation.GetText("MegWiremap");
            label34.Text = managerApplicationManager.LangTranslation.GetText("MegPass");
            label20.Text = managerApplicationManager.LangTranslation.GetText("MegPage");
            
            // Field captions get a trailing colon. The column headings above do not.
            Label2.Text = managerApplicationManager.LangTranslation.GetText("MegCircuitID") + ":";
            Label1.Text = managerApplicationManager.LangTranslation.GetText("MegTestLimit") + ":";
            Label262.Text = managerApplicationManager.LangTranslation.GetText("MegCableType") + ":";
            Label3.Text = managerApplicationManager.LangTranslation.GetText("MegCertifiedDate") + ":";

            Label250.Text = managerApplicationManager.LangTranslation.GetText("MegProject") + ":";
            Label251.Text = managerApplicationManager.LangTranslation.GetText("MegMargin") + ":";
            Label252.Text = managerApplicationManager.LangTranslation.GetText("MegFirmware") + ":";
            // This caption is fixed and is not passed through translation.
            Label260.Text = "NVP:";

            Label255.Text = managerApplicationManager.LangTranslation.GetText("MegModel") + ":";
            Label256.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryDeviceSN") + ":";
            Label266.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryDeviceSN") + ":";
            Label257.Text = managerApplicationManager.LangTranslation.GetText("MegPrimaryAdapter") + ":";
            Label267.Text = managerApplicationManager.LangTranslation.GetText("MegSecondaryAdapter") + ":";

            Label4.Text = managerApplicationManager.LangTranslation.GetText("MegGraphicReport");
            Label6.Text = managerApplicationManager.LangTranslation.GetText("MegForMoreInfoVisit") + " www.cabletester.example";


        }//end of DisplayUITextString

        /// METHOD	: rptTPGraphical::HasRemoteResultType
        /// <summary>
        /// Tells whether the result type has a result at the secondary device and returns its name.
        /// </summary>
        private Boolean HasRemoteResultType(string ResultType, out string RemoteResultType)
        {
            // Any type not listed below returns false.
            Boolean bToReturn = false;
            // The out value is empty unless a case matches.
            RemoteResultType = "";

            // Matching is exact and case-sensitive. "NEXT" gives true and "NEXT @ Secondary". A
            // null or unlisted string matches no case and leaves the false and empty defaults.
            switch (ResultType)
            {
                case "NEXT":
                    bToReturn = true;
                    RemoteResultType = "NEXT @ Secondary";
                    break;

                case "ACR-N":
                    bToReturn = true;
                    RemoteResultType = "ACR-N @ Secondary";
                    break;

                case "ACR-F":
                    bToReturn = true;
                    RemoteResultType = "ACR-F @ Secondary";
                    break;

                case "PS NEXT":
                    bToReturn = true;
                    RemoteResultType = "PS NEXT @ Secondary";
                    break;

                case "PS ACR-N":
                    bToReturn = true;
                    RemoteResultType = "PS ACR-N @ Secondary";
                    break;

                case "PS ACR-F":
                    bToReturn = true;
                    RemoteResultType = "PS ACR-F @ Secondary";
                    break;

                case "Return Loss":
                    bToReturn = true;
                    RemoteResultType = "Return Loss @ Secondary";
                    break;
            }
            return (bToReturn);

        } // end of HasRemoteResultType function

        /// METHOD	: rptTPGraphical::ReadGraphicDataFromFile
        /// <summary>
        /// Reads the full swept results of a certification result from its file, if the file exists.
        /// </summary>
        private Boolean ReadGraphicDataFromFile(string CertificationResultKey, string CircuitID)
        {
            // Is replaced by the existence check, or by false if anything throws.
            Boolean bFileFound = true;

            try
            {
                // The builder's project and base location are set before the name is built, so the
                // path reflects the current project and database folder.
                FileNameBuilder.SetNewProjectName(managerApplicationManager.ProjectInfo.ProjectName, managerApplicationManager.ProjectInfo.ProjectKey);
                FileNameBuilder.StorageBaseLocation = managerApplicationManager.DataSourceInfo.DatabasePath;

                string sFileName;
                // The result key becomes an Oid. It and the circuit ID are passed twice, in both
                // the primary and secondary slots of the name builder.
                Tornado.Common.KeyGenerator.Oid ResultOid = new Tornado.Common.KeyGenerator.Oid(CertificationResultKey);
                sFileName = FileNameBuilder.BuildLibraryFileName(FileNameBuilder.FileNameTypeEnum.ProjectResultSweep, ref ResultOid, ref CircuitID, ref ResultOid, ref CircuitID);

                // The file name is built either way. Only its presence on disk decides whether
                // data is read.
                bFileFound = System.IO.File.Exists(sFileName);
                if (bFileFound)
                {
                    // The flag is set before the read, so it stays true even if
                    // ReadInFullSweptResults then throws.
                    managerApplicationManager.ResultsManager.GrapicDataExist = true;
                    managerApplicationManager.ResultsManager.ReadInFullSweptResults(ref sFileName);
                }
                else
                {
                    managerApplicationManager.ResultsManager.GrapicDataExist = false;
                }
            }
            catch(Exception e)
            {
                // Any error makes the method return false. GrapicDataExist keeps whatever value it
                // had at that point.
                string sMessage = e.Message;
                bFileFound = false;
            }
            return (bFileFound);
        } // end of ReadGraphicDataFromFile
        /// METHOD	: rptTPGraphical::DisplayGraphicInPicture
        /// <summary>
        /// Draws the graphic, exports it as a bitmap and loads it into the picture control.
        /// </summary>
        private void DisplayGraphicInPicture(ref DataDynamics.ActiveReports.Picture PicCtrl, string ResultType,
                                             ref float[,] GraphData, ref float[] LimitData, ref ArrayList PairArray)
        {
            // The base name, which becomes the suffix of each uniquely named copy.
            string sInitialFileName = "CertChart.bmp";
            // The chart is always exported to this one fixed path before being copied.
            string TempFileName = managerApplicationManager.DataSourceInfo.DatabasePath + "\\CertImages\\CertChart.bmp";
            string ImageFolder = managerApplicationManager.DataSourceInfo.DatabasePath + "\\CertImages";

            // With no data or no target control, nothing is drawn and no file is written.
            if (GraphData == null || PicCtrl == null)
            {
                return;
            }

            // Create images folder if it doesn't exist.
            if(!System.IO.Directory.Exists(ImageFolder))
            {
                // CreateDirectory also builds any missing parent folders.
                System.IO.Directory.CreateDirectory(ImageFolder);
            }

            // Uses _CertGraphic, which InitializeGraphicControl must have created first.
            _CertGraphic.InitializeControlsAndDrawGraphicForCertificationReport(ResultType, ref GraphData, ref LimitData, ref PairArray);

            _CertGraphic.Chart.Refresh();
            // Overwrites the fixed temporary bitmap with the freshly refreshed chart.
            _CertGraphic.Chart.Export(SysaVo.ChartFX.FileFormat.Bitmap, TempFileName);

            // The short OID prefix gives each image its own name, so File.Copy never meets an
            // existing target.
            string sNewShortId = Tornado.Common.KeyGenerator.Oid.NewOID().OidToShortString();
            string sNewFileNameToUse = ImageFolder + "\\" + sNewShortId + sInitialFileName;

            // Change the file name we're saving to. We can't update an image
            // file after an image object has been created using it.
            System.IO.File.Copy(TempFileName, sNewFileNameToUse);

            // Image.FromFile keeps the copied file locked while the image lives, which is why the
            // copy and not the temp file is loaded.
            PicCtrl.Image = System.Drawing.Image.FromFile(sNewFileNameToUse);
            // Removing the temp file leaves only the uniquely named copy on disk.
            System.IO.File.Delete(TempFileName);

        } // end of DisplayGraphicInPicture

        /// METHOD	: rptTPGraphical::DeleteAllImageFiles
        /// <summary>
        /// Delete the image files for next run
        /// </summary>
        public void DeleteAllImageFiles()
        {
            // The same folder that DisplayGraphicInPicture writes to.
            string ImageFolder = managerApplicationManager.DataSourceInfo.DatabasePath + "\\CertImages";

            if (System.IO.Directory.Exists(ImageFolder))
            {
                // Only .bmp files are removed. Other files and subfolders are left alone.
                string[] FilesToDelete = System.IO.Directory.GetFiles(ImageFolder, "*.bmp");
                foreach (string Filename in FilesToDelete)
                {
                    try
                    {
                        // A file still locked, for example by a loaded image, throws here.
                        System.IO.File.Delete(Filename);
                    }
                    catch(Exception exc)
                    {
                        // The error is dropped and the loop goes on to the next file, so one
                        // locked file does not stop the rest from being deleted.
                        string sMessage = exc.Message;
                    }
                }
            }
        }

        /// METHOD	: rptTPGraphical::InitializeGraphicControl
        /// <summary>
        /// Initialize and draw graphic control
        /// </summary>
        private void InitializeGraphicControl()
        {
            // A new graphic object replaces any earlier one, so its settings start fresh.
            _CertGraphic = new ResultGraphic();
            _CertGraphic.ApplicationManager = managerApplicationManager;

            _CertGraphic.GraphicType = Tornado.Common.ClassLibrary.GraphicTypeEnum.TwistedPair;
            // The frequency point count is copied from the results manager when this method runs
            // and is not updated afterward.
            _CertGraphic.NumberOfMeasurementFrequencyPoints = managerApplicationManager.ResultsManager.NumberOfMeasurementFrequencyPoints;

            // The chart is built in code with three series of ten values and a white background.
            _CertGraphic.ResultChart = new SysaVo.ChartFX.Chart();
            _CertGraphic.ResultChart.Titles[0].Text = "NEXT";
            _CertGraphic.ResultChart.Titles[0].Alignment = StringAlignment.Center;
            _CertGraphic.ResultChart.Titles[0].TextColor = Color.Black;
            _CertGraphic.ResultChart.Titles[0].LineAlignment = StringAlignment.Center;
            _CertGraphic.ResultChart.AxisX.Gridlines = true;
            // The X axis runs 0 to 100 MHz.
            _CertGraphic.ResultChart.AxisX.Max = 100;	    //Max and Min value
            _CertGraphic.ResultChart.AxisX.Min = 0;
            _CertGraphic.ResultChart.AxisX.Title.Text = "Frequency (MHz)";
            _CertGraphic.ResultChart.AxisY.Gridlines = true;
            // The Y axis runs 0 to 50 dB.
            _CertGraphic.ResultChart.AxisY.Max = 50;	    //Max and Min value
            _CertGraphic.ResultChart.AxisY.Min = 0;
            _CertGraphic.ResultChart.AxisY.Title.Text = "dB";
            _CertGraphic.ResultChart.BorderEffect = SysaVo.ChartFX.BorderEffect.None;
            _CertGraphic.ResultChart.ContextMenus = false;
            _CertGraphic.ResultChart.DesignTimeData = "C:\\Program Files\\ChartFX for .NET 6.2\\Wizard\\MulltiSeries.txt";
            _CertGraphic.ResultChart.Dock = System.Windows.Forms.DockStyle.Fill;
            _CertGraphic.ResultChart.Gallery = SysaVo.ChartFX.Gallery.Lines;
            _CertGraphic.ResultChart.Location = new System.Drawing.Point(0, 0);
            _CertGraphic.ResultChart.MarkerShape = SysaVo.ChartFX.MarkerShape.None;
            _CertGraphic.ResultChart.MarkerSize = 4;
            _CertGraphic.ResultChart.Name = "ResultChart";
            _CertGraphic.ResultChart.NSeries = 3;
            _CertGraphic.ResultChart.NValues = 10;
            _CertGraphic.ResultChart.Palette = "ChartFX5.ChartFX5";
            // Fixed at 280 by 120 pixels. Dock Fill takes effect only when the chart sits in a
            // container.
            _CertGraphic.ResultChart.Size = new System.Drawing.Size(280, 120);
            _CertGraphic.ResultChart.TabIndex = 32;
            _CertGraphic.ResultChart.BackColor = Color.White;

        } // end of InitializeGraphicControl

        /// METHOD	: rptTPGraphical::IsSuccess
        /// <summary>
        /// Private report success indicator variable access function.
        /// </summary>
        public Boolean IsSuccess
        {
            // Holds the outcome set at report start: the retrieval result, or false after an
            // exception.
            get { return _IsSuccess; }
            set { _IsSuccess = value; }
        }

    } // end of class definition
} // end of namespace
