using System;
using System.IO;
using System.Text;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Defines a customer project that will be passed between the PC and the TDR, or can be created locally.
    /// </summary>
    [Serializable]
    public class Project
    {
        /// <summary>
        /// Where a project file came from, derived from its path in ReadFile(string). It is never
        /// written to or read from the binary stream.
        /// </summary>
        public enum ProjectLocationEnum : uint
        {
            None = 0,
            IPSM = 1,
            SDMMC = 0x00000002,
            StorageCard = 3,
            PCMemoryCardOrFolder = 4,
            /// <summary>
            /// The names the tester's project list uses: "IPSM", "Storage Card" and any other
            /// place on the device.
            /// </summary>
            TornadoDatabase = IPSM,
            MemoryCard = StorageCard,
            Device = SDMMC
        }
        /// <summary>
        /// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="Project" />.
        /// </summary>
		public Oid ProjectKey=new Oid();
        /// <summary>
        /// A <see cref="DateTime" /> value that is used as the <see cref="Project" />.
        /// </summary>
		public DateTime LastModified=DateTime.Now;
        /// <summary>
        /// A Int value that represents the <see cref="CableMediaTypeEnum" />.
        /// </summary>
		public int CableMediaTypeEnum=1;
        /// <summary>
        /// A string value that defines the Project's <see cref="Name" />.
        /// </summary>
		public string Name=string.Empty;
        /// <summary>
        /// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="Project" />.<see cref="Customer" />.
        /// </summary>
		public Oid ClientKey=new Oid();
        /// <summary>
        /// A <see cref="Dalleno.Tornado.Common.KeyGenerator.Oid" /> value that is used as the <see cref="Project" />.<see cref="Certifier" />.
        /// </summary>
		public Oid CertifierKey=new Oid();
        /// <summary>
        /// A string value that defines the Project's <see cref="Comment" />.
        /// </summary>
		public string Comment=string.Empty;
        /// <summary>
        /// A Int value that defines whether or not the file is a template (1), or is a project (0)
        /// </summary>
        public int IsTemplate;
        public int OriginTypeEnum;

		/// <summary>
		/// IPSM is also the fallback when a path matches no known prefix.
		/// </summary>
		public ProjectLocationEnum projectLocation = ProjectLocationEnum.IPSM;
       /// <summary>
		/// Write a <see cref="Project" /> to a file.
		/// </summary>
		/// <param name="FileName">
		/// A <see cref="string" /> to identify the file to write.
		/// </param>
		/// <param name="TpProject">
		/// A <see cref="TwistedPairProject" /> to write to.
		/// </param>
        public void WriteFile(ref string FileName, ref TwistedPairProject TpProject)
		{
			// The writer owns fsOut; closing the writer closes the file. An exception inside
			// WriteFile skips Close and leaves the file handle open.
			FileStream fsOut = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
			BinaryWriter writer = new BinaryWriter(fsOut, Encoding.Unicode);
			WriteFile(ref writer, ref TpProject);
			writer.Close();
		}

		/// <summary>
		/// Write a <see cref="Project" /> to a <see cref="MemoryStream" />.
		/// </summary>
		/// <param name="stream">
		/// A <see cref="MemoryStream" /> to write to.
		/// </param>
		/// <param name="TpProject">
		/// A <see cref="TwistedPairProject" /> to write to.
		/// </param>
        public void WriteFile(ref MemoryStream stream, ref TwistedPairProject TpProject)
		{
			// The writer is deliberately not closed, so the caller's MemoryStream stays open for
			// reading back.
			BinaryWriter writer = new BinaryWriter(stream,Encoding.Unicode);
			WriteFile(ref writer, ref TpProject);
		}


		/// <summary>
		/// Write a <see cref="Project" /> to a <see cref="BinaryWriter" />.
		/// </summary>
		/// <param name="Writer">
		/// A <see cref="BinaryWriter" /> to write to.
		/// </param>
		/// <param name="TpProject">
		/// A <see cref="TwistedPairProject" /> to write to.
		/// </param>
        public void WriteFile(ref BinaryWriter Writer, ref TwistedPairProject TpProject)
        {
            // Field order here is the file format shared with the tester and must match
            // ReadFile(BinaryReader) exactly. Only the fields written here travel; the others keep
            // whatever they held.
            Writer.Write(ProjectKey.Value.ToByteArray());
            // Stored as a Windows FILETIME in UTC. Values before 1601, including
            // DateTime.MinValue, make ToFileTime throw.
            Writer.Write(LastModified.ToFileTime());
            Writer.Write(CableMediaTypeEnum);
            // Strings are length-prefixed (7-bit encoded byte count), then UTF-16 because the
            // writer uses Encoding.Unicode. The reader must use the same encoding.
            Writer.Write(Name);
            Writer.Write(ClientKey.Value.ToByteArray());
            Writer.Write(Comment);
            Writer.Write(IsTemplate);
            Writer.Write(OriginTypeEnum);

            // The twisted-pair block follows the project header directly in the same stream.
            TpProject.WriteFile(ref Writer);
        }

		/// <summary>
		/// Read a <see cref="Project" /> from a <see cref="MemoryStream" />.
		/// </summary>
		/// <param name="stream">
		/// A <see cref="MemoryStream" /> to read from.
		/// </param>
		/// <param name="TpProject">
		/// A <see cref="TwistedPairProject" /> to read from.
		/// </param>
        public void ReadFile(ref MemoryStream stream, ref TwistedPairProject TpProject)
		{
			BinaryReader reader = new BinaryReader(stream, Encoding.Unicode);
			ReadFile(ref reader, ref TpProject);			
		}
		/// <summary>
		/// Read a <see cref="Project" /> from a <see cref="BinaryReader" />.
		/// </summary>
		/// <param name="Reader">
		/// A <see cref="BinaryReader" /> to read from.
		/// </param>
		/// <param name="TpProject">
		/// A <see cref="TwistedPairProject" /> to read from.
		/// </param>
        public void ReadFile(ref BinaryReader Reader, ref TwistedPairProject TpProject)
        {
            ProjectKey = new Oid(new Guid(Reader.ReadBytes(16)));
            // FromFileTime converts back to local time, so a round trip depends on the machine's
            // time zone.
            LastModified = DateTime.FromFileTime(Reader.ReadInt64());
            CableMediaTypeEnum = Reader.ReadInt32();
            Name = Reader.ReadString();
            ClientKey = new Oid(new Guid(Reader.ReadBytes(16)));
            Comment = Reader.ReadString();
            IsTemplate = Reader.ReadInt32();
            OriginTypeEnum = Reader.ReadInt32();
            TpProject.ReadFile(ref Reader);
        }

		/// <summary>
		/// Read a <see cref="Project" /> from a file.
		/// </summary>
		/// <param name="FileName">
		/// A <see cref="string" /> to identify the file to read.
		/// </param>
		/// <param name="TpProject">
		/// A <see cref="TwistedPairProject" /> to read from.
		/// </param>
		public void ReadFile(ref string FileName, ref TwistedPairProject TpProject)
		{
            // The location is decided before the file is opened, so it is set even if opening then
            // fails. The prefixes are case-sensitive; only the "Project" folder test checks two
            // casings.
            if (FileName.StartsWith("\\IPSM\\"))
            {
                projectLocation = ProjectLocationEnum.IPSM;
            }
            else if (FileName.StartsWith("\\SDMMC\\"))
            {
                projectLocation = ProjectLocationEnum.SDMMC;
            }
            else if (FileName.StartsWith("\\Storage Card\\"))
            {
                projectLocation = ProjectLocationEnum.StorageCard;
            }
            else if ((FileName.IndexOf(@"\Project\", 0) >= 0) || (FileName.IndexOf(@"\PROJECT\", 0) >= 0))
            {
                projectLocation = ProjectLocationEnum.PCMemoryCardOrFolder;
            }
			else
			{
				projectLocation = ProjectLocationEnum.IPSM;
			}


            // FileShare.None makes the open fail if any other handle has the file.
            FileStream fsIn = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.None);
            BinaryReader reader = new BinaryReader(fsIn, Encoding.Unicode);
            try
            {
                ReadFile(ref reader, ref TpProject);
            }
            finally
            {
                reader.Close();
            }
        }       
    }
}
