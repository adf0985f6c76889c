using System;
using System.Data;
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Xunit;

namespace Dalleno.Tornado.Tests
{
    public class ClassLibraryTests
    {
        [Fact]
        public void CircuitIdIncrementCarriesLeftAndSkipsSeparators()
        {
            AutoTestInfo info = new AutoTestInfo();
            StringBuilder circuitId = new StringBuilder("A-9Z");

            info.IncreaseCircuitIDPiece(ref circuitId);

            Assert.Equal("B-0A", circuitId.ToString());

            // The last ID of the range wraps round instead of running off the left end.
            circuitId = new StringBuilder("Z9");
            info.IncreaseCircuitIDPiece(ref circuitId);
            Assert.Equal("A0", circuitId.ToString());
        }

        [Fact]
        public void RoundupKeepsTheExponentOfASmallValue()
        {
            double value = 0.000015;
            Assert.Equal(value.ToString(), AppFunction.RoundupData(value));
            Assert.Equal(value.ToString(), AppFunction.RoundupData(value.ToString()));
        }

        [Fact]
        public void ProjectFileRewrittenShorterHoldsOnlyTheNewProject()
        {
            string file = Path.Combine(Path.GetTempPath(), "ClassLibraryTests" + Guid.NewGuid().ToString("N") + ".prj");
            try
            {
                Project project = new Project();
                project.LastModified = DateTime.Now;
                project.Name = "Building A";
                project.Comment = "cabling of the first and second floor";
                TwistedPairProject tpProject = new TwistedPairProject();
                project.WriteFile(ref file, ref tpProject);

                project.Comment = "first floor";
                project.WriteFile(ref file, ref tpProject);

                MemoryStream expected = new MemoryStream();
                project.WriteFile(ref expected, ref tpProject);
                Assert.Equal(expected.ToArray(), File.ReadAllBytes(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void NewProjectIsWrittenWithoutSettingItsTime()
        {
            Project project = new Project();
            project.Name = "Building A";
            TwistedPairProject tpProject = new TwistedPairProject();
            MemoryStream stream = new MemoryStream();
            project.WriteFile(ref stream, ref tpProject);

            stream.Position = 0;
            Project read = new Project();
            read.ReadFile(ref stream, ref tpProject);
            Assert.Equal("Building A", read.Name);
        }

        [Fact]
        public void FullSweepWritesEveryArrayOnce()
        {
            float[][,] a = new float[14][,];
            for (int k = 0; k < a.Length; k++)
            {
                a[k] = new float[,] { { k + 1 } };
            }
            int[,] wiremap = new int[,] { { 15 } };
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            TwistedPairFullSweepResult.WriteFile(ref writer, 1, 1, ref a[0], ref a[1], ref a[2], ref a[3], ref a[4], ref a[5],
                ref a[6], ref a[7], ref a[8], ref a[9], ref a[10], ref a[11], ref a[12], ref a[13], ref wiremap);

            BinaryReader reader = new BinaryReader(new MemoryStream(stream.ToArray()));
            float[] written = new float[14];
            for (int k = 0; k < written.Length; k++)
            {
                written[k] = reader.ReadSingle();
            }
            Array.Sort(written);
            Assert.Equal(new float[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14 }, written);
            Assert.Equal(15, reader.ReadInt32());
        }

        [Fact]
        public void EditingTheLoadedProjectKeepsItsSettingsAndEntry()
        {
            // The tester keeps its project list in \IPSM\Project; a list already there is put back after.
            string folder = Path.Combine(Path.DirectorySeparatorChar + "IPSM", "Project");
            string file = Path.Combine(folder, "SCTAppData.xml");
            Directory.CreateDirectory(folder);
            byte[] saved = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                File.Delete(file);
                AutoTestInfo info = new AutoTestInfo();
                info.OnUpdateProjectDataInMeasurementManager += name => { };
                string key = Guid.NewGuid().ToString();
                info.SCTAppData.ProjectKey = key;
                info.SCTAppData.ProjectName = "Building A";
                info.SCTAppData.ProjectLocation = "IPSM";
                info.SCTAppData.CableMediaTypeEnum = "1";
                Assert.True(info.UpdateSCTAppDataUnderProject("IPSM"));

                // A new media type for the loaded project leaves the live settings as they were.
                info.ProjectMode = ProjectModeEnum.EditProject;
                info.TmpExistProjectKey = info.TmpProjectKey = key;
                info.TmpExistProjectLocation = "IPSM";
                info.TmpDisplayProjectLocation = "Internal";
                info.TmpProjectName = "Building B";
                info.TmpCableMediaTypeEnum = "2";
                info.SaveSCTAppData();
                Assert.Equal("Building A", info.SCTAppData.ProjectName);
                Assert.Equal("1", info.SCTAppData.CableMediaTypeEnum);

                // A move to a memory card that is not there fails and keeps the entry where it was.
                info.TmpCableMediaTypeEnum = "1";
                info.TmpDisplayProjectLocation = "CF";
                Assert.False(info.SaveSCTAppData());
                DataSet data = new DataSet();
                data.ReadXml(file);
                Assert.Single(data.Tables[AutoTestInfo.ProjectDataTable].Select("ProjectKey = '" + key + "'"));
            }
            finally
            {
                File.Delete(file);
                if (saved != null)
                {
                    File.WriteAllBytes(file, saved);
                }
            }
        }

        /// <summary>
        /// Editing a project whose stored record cannot be read saves nothing, so the fields the
        /// edit does not set are not written back blank over the stored ones.
        /// </summary>
        [Fact]
        public void EditingAProjectWhoseRecordCannotBeReadSavesNothing()
        {
            AutoTestInfo info = new AutoTestInfo();
            int saves = 0;
            info.OnProjectReadFile += delegate (ref Project project, ref TwistedPairProject tpProject) { return false; };
            info.OnSaveProjectData += delegate (ref string oldName, ref string oldLocation, ref Project project, ref TwistedPairProject tpProject)
            {
                saves++;
                return true;
            };
            info.ProjectMode = ProjectModeEnum.EditProject;
            info.TmpExistProjectKey = info.TmpProjectKey = Guid.NewGuid().ToString();
            info.TmpExistProjectName = "Building A";
            info.TmpExistProjectLocation = "IPSM";
            info.TmpProjectName = "Building B";
            info.TmpDisplayProjectLocation = "Internal";

            Assert.False(info.SaveProjectData());
            Assert.Equal(0, saves);
        }

        [Fact]
        public void DeviceMessageStreamRoundTripsStringAndData()
        {
            byte[] data = new byte[] { 1, 2, 3 };
            byte[] bytes = DeviceMessage.CombineIntoByteStream(data.Length, "GetProject", ref data);

            MemoryStream stream = new MemoryStream(bytes);
            string deviceString;
            byte[] parsed;
            Assert.True(DeviceMessage.ParseByteStream(ref stream, out deviceString, out parsed));
            Assert.Equal("GetProject", deviceString);
            Assert.Equal(data, parsed);

            stream = new MemoryStream(bytes);
            int totalSize;
            Assert.True(DeviceMessage.ParseByteStream(ref stream, out totalSize));
            Assert.Equal(bytes.Length, totalSize);
        }

        [Fact]
        public void DeviceMessageShortBufferFails()
        {
            MemoryStream stream = new MemoryStream(new byte[] { 9, 0, 0, 0, 3 });
            string deviceString;

            Assert.False(DeviceMessage.ParseByteStream(ref stream, out deviceString));
            Assert.NotEqual("", DeviceMessage._LastErrorMessage);
        }

        [Fact]
        public void LanguageFileIsReadAndMissingOneIsReported()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ClassLibraryTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string oldFolder = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = folder;
                // The same relative name that ReadFile builds for the desktop application.
                using (BinaryWriter writer = new BinaryWriter(File.Create(@".\" + "Testish" + ".meg"), Encoding.Unicode))
                {
                    writer.Write(2);
                    writer.Write("MegCancel");
                    writer.Write("Abbrechen");
                    writer.Write("MegCancel");
                    writer.Write("Second");
                }

                LanguageTranslation translation = new LanguageTranslation(LanguageTranslation.LCMD);
                int errorCode;
                Assert.True(translation.ReadFile("Testish", out errorCode));
                Assert.Equal(LanguageTranslation.Error_Success, errorCode);
                Assert.Equal("Abbrechen", translation.GetText("MegCancel"));
                Assert.Equal("Testish", translation.LanguageSelected);

                Assert.False(translation.ReadFile("Missing", out errorCode));
                Assert.Equal(LanguageTranslation.Error_LanguageFileNotExist, errorCode);
                Assert.Equal("Abbrechen", translation.GetText("MegCancel"));
            }
            finally
            {
                Environment.CurrentDirectory = oldFolder;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ConfigSettingWritesAndReadsItsXml()
        {
            // The settings file's path is fixed once per process; the user's file is put back after.
            string file = (string)typeof(LCMDConfigSetting).GetField("LCMDConfigFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            byte[] saved = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                if (saved != null)
                {
                    File.Delete(file);
                }
                LCMDConfigSetting setting = new LCMDConfigSetting();
                Assert.True(setting.WriteFile(LCMDConfigSetting.Language, LanguageIndexes.French));
                Assert.True(File.Exists(file));

                LCMDConfigSetting reread = new LCMDConfigSetting();
                Assert.True(reread.ReadAllConfigData());
                Assert.Equal(LanguageIndexes.French, reread.LanguageIndexSelected);
                Assert.Equal(Languages.French, reread.LanguageSelected);
            }
            finally
            {
                if (saved != null)
                {
                    File.WriteAllBytes(file, saved);
                }
                else
                {
                    File.Delete(file);
                }
            }
        }
    }
}
