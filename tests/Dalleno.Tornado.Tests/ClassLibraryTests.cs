/*
 * Unit tests of the common class library that need no database: each builds its input in memory or
 * in a temporary file, calls one library routine and checks the exact result. Tests that touch the
 * file system use uniquely named files or folders under the temp path and remove them in finally
 * blocks. The language test also changes the process's current directory, so it puts the old one
 * back before deleting its folder. The settings test saves and restores the user's own settings
 * file, because that file's path is fixed for the whole process.
 */
using System;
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
            // Traced: Z is the last place and wraps to A with a carry, 9 wraps to 0 with a carry,
            // the hyphen is passed over, and A takes the carry to B, giving B-0A.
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
            // Both overloads must return exactly what the default ToString gives, which for a
            // value this small is exponent notation (1.5E-05).
            double value = 0.000015;
            Assert.Equal(value.ToString(), AppFunction.RoundupData(value));
            Assert.Equal(value.ToString(), AppFunction.RoundupData(value.ToString()));
        }

        [Fact]
        public void ProjectFileRewrittenShorterHoldsOnlyTheNewProject()
        {
            // A Guid in the name keeps repeated or parallel runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), "ClassLibraryTests" + Guid.NewGuid().ToString("N") + ".prj");
            try
            {
                Project project = new Project();
                project.LastModified = DateTime.Now;
                project.Name = "Building A";
                project.Comment = "cabling of the first and second floor";
                TwistedPairProject tpProject = new TwistedPairProject();
                // The first write uses the longer comment, so the file on disk is longer than the
                // second write needs.
                project.WriteFile(ref file, ref tpProject);

                project.Comment = "first floor";
                // Rewriting the same path with a shorter comment: the old file must be truncated,
                // or trailing bytes of the first project would remain after the new data.
                project.WriteFile(ref file, ref tpProject);

                // The stream overload of WriteFile supplies the reference bytes, so the test does
                // not depend on the file format itself.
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
        public void DeviceMessageStreamRoundTripsStringAndData()
        {
            byte[] data = new byte[] { 1, 2, 3 };
            // The data length is passed separately from the array; here it is all three bytes.
            byte[] bytes = DeviceMessage.CombineIntoByteStream(data.Length, "GetProject", ref data);

            MemoryStream stream = new MemoryStream(bytes);
            string deviceString;
            byte[] parsed;
            // This overload gives back both the device string and the data, and both must match
            // what went in.
            Assert.True(DeviceMessage.ParseByteStream(ref stream, out deviceString, out parsed));
            Assert.Equal("GetProject", deviceString);
            Assert.Equal(data, parsed);

            stream = new MemoryStream(bytes);
            int totalSize;
            // A fresh stream is needed because the first parse has already read through the
            // earlier one. This overload reports the total message size, which must equal the
            // whole combined buffer.
            Assert.True(DeviceMessage.ParseByteStream(ref stream, out totalSize));
            Assert.Equal(bytes.Length, totalSize);
        }

        [Fact]
        public void DeviceMessageShortBufferFails()
        {
            // Only five bytes, too few for a whole message, so the parse must return false rather
            // than throw.
            MemoryStream stream = new MemoryStream(new byte[] { 9, 0, 0, 0, 3 });
            string deviceString;

            Assert.False(DeviceMessage.ParseByteStream(ref stream, out deviceString));
            // _LastErrorMessage is static, so the reason for the failure can be read without an
            // instance.
            Assert.NotEqual("", DeviceMessage._LastErrorMessage);
        }

        [Fact]
        public void LanguageFileIsReadAndMissingOneIsReported()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ClassLibraryTests" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The old directory is saved because ReadFile resolves its file name against the
            // current directory, and later tests need the original back.
            string oldFolder = Environment.CurrentDirectory;
            try
            {
                Environment.CurrentDirectory = folder;
                // The same relative name that ReadFile builds for the desktop application.
                using (BinaryWriter writer = new BinaryWriter(File.Create(@".\" + "Testish" + ".meg"), Encoding.Unicode))
                {
                    // An Int32 comes first, then two key/text pairs as the writer's
                    // length-prefixed Unicode strings.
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
                // The first pair's text is returned, even though the same key appears again later
                // in the file with the text Second.
                Assert.Equal("Abbrechen", translation.GetText("MegCancel"));
                Assert.Equal("Testish", translation.LanguageSelected);

                // A missing file reports Error_LanguageFileNotExist and keeps the table already
                // loaded, as the next GetText shows.
                Assert.False(translation.ReadFile("Missing", out errorCode));
                Assert.Equal(LanguageTranslation.Error_LanguageFileNotExist, errorCode);
                Assert.Equal("Abbrechen", translation.GetText("MegCancel"));
            }
            finally
            {
                Environment.CurrentDirectory = oldFolder;
                // The current directory was restored before this line, so the folder is no longer
                // in use when it is removed.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ConfigSettingWritesAndReadsItsXml()
        {
            // The settings file's path is fixed once per process; the user's file is put back after.
            string file = (string)typeof(LCMDConfigSetting).GetField("LCMDConfigFile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            // The user's existing file, if any, is kept in memory so the finally block can write
            // it back byte for byte.
            byte[] saved = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                if (saved != null)
                {
                    // Deleting the file first makes WriteFile create it from nothing, which the
                    // File.Exists check then proves.
                    File.Delete(file);
                }
                LCMDConfigSetting setting = new LCMDConfigSetting();
                Assert.True(setting.WriteFile(LCMDConfigSetting.Language, LanguageIndexes.French));
                Assert.True(File.Exists(file));

                // A second instance reads the values from disk rather than from the writer's
                // fields.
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
                    // With no earlier file, the one this test created is removed.
                    File.Delete(file);
                }
            }
        }
    }
}
