/*
 * Holds one cable's key, comment, modification time, name and two integer codes, and moves them as
 * a fixed-order binary record through a BinaryWriter or BinaryReader built with Unicode encoding;
 * derived types decide how that record reaches a named file. The static helpers move a whole
 * folder of .meg files as one unit: ReadCableInfo packs every file into one byte buffer plus a
 * '|'-joined name list, ParseCableInfo splits that pair back into parallel name and data lists,
 * and CompareAndSaveCableInfo writes those lists below \IPSM\Cable. All three rely on the same
 * length-prefixed layout and name order.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;
using System.Security.Permissions;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Summary description for Cable.
	/// </summary>
	[Serializable]
	public abstract class Cable
	{
		#region Constants
		/// <summary>
		/// Seperator used when transporting multple cable names.
		/// </summary>
		public const char SEPERATOR = '|';
		#endregion Constants

		#region Constructor
		public Cable()
		{
			
		}
		#endregion Constructor
		
		#region Fields
		/// <summary>
		/// Written first as the 16 raw bytes of its Guid value; ReadFile replaces it with a new Oid
		/// built from those bytes.
		/// </summary>
		public	KeyGenerator.Oid	CableKey			= new KeyGenerator.Oid();
		public	string	Comment						= string.Empty;
		/// <summary>
		/// Starts at the local creation time; it is stored as a Windows file time, so values before
		/// the year 1601 cannot be written.
		/// </summary>
		public	System.DateTime		LastModified	= DateTime.Now;
		public	string	Name						= string.Empty;
		public	int		CableMediaTypeEnum;
		public	int		OriginTypeEnum;
		#endregion Fields

		#region Public Methods
		#region WriteFile( string FileName )
		/// <summary>
		/// Forwards to the abstract overload, so the file format and location are whatever the
		/// derived class implements; the caller's string is passed by value and never sees a change
		/// that overload makes to it.
		/// </summary>
		public void WriteFile( string FileName )
		{
			WriteFile( ref FileName );
		}
		public abstract void WriteFile( ref string FileName );
		#endregion

		#region WriteFile( MemoryStream stream )
		/// <summary>
		/// Writes at the stream's current position; the writer is not closed, so the stream stays
		/// open for the caller to read or send.
		/// </summary>
		public virtual void WriteFile( ref MemoryStream stream )
		{
			BinaryWriter Writer = new BinaryWriter( stream, System.Text.Encoding.Unicode ); 
			WriteFile( ref Writer );
		}
		#endregion

		#region WriteFile( ref BinaryWriter Writer )
		/// <summary>
		/// Layout: 16 key bytes, Int32 media code, length-prefixed comment, Int64 file time, Int32
		/// origin code, length-prefixed name. ReadFile(ref BinaryReader) reads the same sequence,
		/// so a change here must be mirrored there or every later field is misread.
		/// </summary>
		public virtual void WriteFile( ref BinaryWriter Writer )
		{
			Writer.Write( CableKey.Value.ToByteArray() );
			Writer.Write( CableMediaTypeEnum );
			Writer.Write( Comment );
			// ToFileTime stores UTC ticks counted from 1601; FromFileTime in ReadFile converts
			// back to local time, so both sides see the same instant in their own local time.
			Writer.Write( LastModified.ToFileTime() );
			Writer.Write( this.OriginTypeEnum );
			Writer.Write( Name );

		}
		#endregion

		#region ReadFile( ref MemoryStream stream )
		public virtual void ReadFile( ref MemoryStream stream )
		{
			// Reads from the stream's current position and leaves the stream open.
			BinaryReader Reader = new BinaryReader( stream, System.Text.Encoding.Unicode ); 
			ReadFile( ref Reader );

		}
		#endregion

		#region ReadFile( ref BinaryReader Reader )
		public virtual void ReadFile( ref BinaryReader Reader )
		{
			// Exactly 16 bytes are requested; if fewer remain, ReadBytes returns a shorter array
			// and the Guid constructor throws before any field has been changed.
			CableKey			= new KeyGenerator.Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			CableMediaTypeEnum	= Reader.ReadInt32();
			Comment				= Reader.ReadString();
			LastModified		= System.DateTime.FromFileTime( Reader.ReadInt64() );
			this.OriginTypeEnum	= Reader.ReadInt32();
			Name				= Reader.ReadString();
	
		}
		#endregion

		
		#region ReadFile( string FileName )
		public void ReadFile( string FileName )
		{
			ReadFile( ref FileName );
		}
		#endregion

		#region ReadFile( ref string FileName )
		public abstract void ReadFile( ref string FileName );
		#endregion

		#region DeleteFile( string FileName )
		/// <summary>
		/// Returns true only when the file existed and File.Delete did not throw; a missing file or
		/// any exception, such as a read-only or locked file, gives false instead of propagating.
		/// </summary>
		public virtual bool DeleteFile( ref string FileName )
		{
			bool Result = true;

			try
			{
				if ( System.IO.File.Exists( FileName ) )
				{
					System.IO.File.Delete( FileName );
				}
				else
					Result = false;
			}
			catch
			{
				Result = false;
			}

			return Result;
		}
		#endregion
		#endregion Public Methods

		#region Static Methods
		#region ReadCableInfo
		/// <summary>
		/// Returns true only when Path exists, holds at least one .meg file and every file was
		/// copied; otherwise CableDataList is null and CableNameList is empty, or holds the names
		/// gathered before a failure midway.
		/// </summary>
		public static bool ReadCableInfo( string Path, out string CableNameList, out byte[] CableDataList )
		{
			bool SendDataResult = false;
			CableDataList = null;
			CableNameList = "";

			try
			{
				if ( System.IO.Directory.Exists( Path ) )
				{
					
					// GetFiles returns full paths, so CableNameList carries full paths; the
					// receiving side keeps only the text after the last backslash.
					string[] FileNames = System.IO.Directory.GetFiles( Path, "*.meg" );
				
					if ( FileNames.Length > 0 )
					{
						string FileName;
						int i;
						System.IO.FileStream Stream;
						System.IO.BinaryWriter Writer;
						System.IO.BinaryReader CableReader;
						System.IO.MemoryStream MemoryStream = new MemoryStream();
					
						Writer = new System.IO.BinaryWriter( MemoryStream, System.Text.Encoding.Unicode );

						for ( i = 0; i < FileNames.Length; i ++ )
						{
							FileName = FileNames[i];

							// load the file
							Stream = new System.IO.FileStream( FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read );
							CableReader = new System.IO.BinaryReader( Stream, System.Text.Encoding.Unicode );

							// Each file becomes an Int32 byte count followed by its bytes: a
							// 300-byte file adds 4 + 300 = 304 bytes. ParseCableInfo reads the
							// count back to know where one file ends.
							Writer.Write( (int)CableReader.BaseStream.Length );
							Writer.Write( CableReader.ReadBytes( (int)CableReader.BaseStream.Length ) );
							Writer.Flush();
						
							CableReader.Close();
							Stream.Close();

							// add the name to the list
							if ( i == FileNames.Length - 1 )
							{
								// Separators go only between names, so files a, b and c give
								// "a|b|c" and splitting on '|' yields one name per data block.
								CableNameList += FileName;
							}
							else
							{
								CableNameList += FileName + Cable.SEPERATOR;
							}
						}

						Writer.Close();
						// GetBuffer returns the whole internal array, which can be longer than the
						// data written; the extra bytes are never read because ParseCableInfo
						// stops after the last named block.
						CableDataList = MemoryStream.GetBuffer();

						SendDataResult = true;
					} 
				}

			}
			catch ( Exception ex )
			{
				ex.Message.ToString();
				SendDataResult = false;
			}
			return SendDataResult;
		}
		#endregion

		#region ParseCableInfo
		/// <summary>
		/// The i-th name from the split list is paired with the i-th length-prefixed block. A null
		/// name list returns false with both lists null; a failure after they are created returns
		/// false with the lists holding the pairs read so far.
		/// </summary>
		public static bool ParseCableInfo( string CableNameList, ref byte[] CableDataList, out System.Collections.ArrayList CableNameArray, out System.Collections.ArrayList CableDataArray )
		{
			bool SendDataResult = false;
			string[] Strings;
			System.IO.MemoryStream MemoryStream;
			System.IO.BinaryReader Reader;
			int Length;
			byte[] Data;


			CableNameArray = null;
			CableDataArray = null;

			try
			{
				// Split always yields at least one element, so an empty name list still produces
				// one empty name and one block read.
				Strings = CableNameList.Split( Cable.SEPERATOR );
				if ( Strings.Length > 0 )
				{
					CableNameArray		= new ArrayList();
					CableDataArray		= new ArrayList();

					MemoryStream = new System.IO.MemoryStream( CableDataList );
					Reader = new System.IO.BinaryReader( MemoryStream, System.Text.Encoding.Unicode );

					foreach( String Name in Strings )
					{
						CableNameArray.Add( Name );

						// If the buffer ends before a count, ReadInt32 throws and the method
						// returns false; if it ends inside a block, ReadBytes returns the shorter
						// array without failing.
						Length			= Reader.ReadInt32();
						Data			= Reader.ReadBytes( Length );
						CableDataArray.Add( Data );

					}
					SendDataResult = true;
				}

			}
			catch ( Exception ex )
			{
				ex.Message.ToString();
				SendDataResult = false;
			}
			return SendDataResult;

		}
		#endregion

		#region CompareAndSaveCableInfo
		/// <summary>
		/// The given cable path is a folder ending in a cable folder;
		/// the part after it is moved below \IPSM\Cable, which then receives the cable files.
		/// Files there that are not in the list are deleted.
		/// </summary>
		/// <param name="CablePath"></param>
		/// <param name="CableNameArray"></param>
		/// <param name="CableDataArray"></param>
		/// <returns></returns>
		public static bool CompareAndSaveCableInfo( string CablePath, ref System.Collections.ArrayList CableNameArray, ref System.Collections.ArrayList CableDataArray )
		{
			bool SendDataResult = true;
			string CableName;
			string FileName;
			System.IO.BinaryWriter Writer;
			System.IO.FileStream Stream;
			byte[] Data;
			bool FoundFile = false;
			int i, j;
			int Index;


			// These checks run outside the try, so a null list throws to the caller instead of
			// returning false; a null CablePath passes here and fails inside the try.
			if ( CableNameArray.Count == 0 || CableDataArray.Count == 0 || CablePath == "" )
			{
				return false;
			}

			try
			{
				// Worked case: "C:\Data\Cable\Site1" finds "\CABLE" at index 7, keeps the text
				// from 7 + 5 + 1 = 13, "\Site1", and yields "\IPSM\Cable\Site1". The match ignores
				// case and uses the last occurrence.
				Index = CablePath.ToUpper().LastIndexOf( "\\CABLE" );
				if ( Index >= 0 )
				{
					CablePath = CablePath.Substring( Index + ( "CABLE" ).Length + 1 );
					CablePath = "\\IPSM\\Cable" + CablePath;
				}
				else
					return false;

				// Both paths are resolved against the current drive with "." and ".." folded in,
				// so "\IPSM\Cable\..\Other" or a source ending in "\Cables\A" resolves outside the
				// root and is refused before anything is written.
				string CableRoot = System.IO.Path.GetFullPath( "\\IPSM\\Cable" );
				string FullCablePath = System.IO.Path.GetFullPath( CablePath );
				if ( !FullCablePath.Equals( CableRoot, StringComparison.OrdinalIgnoreCase ) && !FullCablePath.StartsWith( CableRoot + "\\", StringComparison.OrdinalIgnoreCase ) )
					return false;

				// Every entry's final segment is checked before any folder or file is touched, so
				// one bad name leaves the disk unchanged; "x/y.meg" fails because GetFileName cuts
				// it at the slash.
				for ( i = 0; i < CableNameArray.Count; i ++ )
				{
					CableName = (string)CableNameArray[i];
					CableName = CableName.Substring( CableName.LastIndexOf( "\\" ) + 1 );
					if ( CableName.Length == 0 || CableName == "." || CableName == ".." || System.IO.Path.GetFileName( CableName ) != CableName )
						return false;
				}

				if ( !System.IO.Directory.Exists( CablePath ) )
				{
					System.IO.Directory.CreateDirectory( CablePath );

					// Both lists are indexed by the same i, so CableDataArray must hold at least
					// as many entries as CableNameArray; a shorter data list throws and returns
					// false, keeping files already written.
					for ( i = 0; i < CableNameArray.Count; i ++ )
					{
						CableName = (string)CableNameArray[i];

						// Since the cable name is the complete absolute path for the cable
						// I need to strip out the name.
						Index = CableName.LastIndexOf( "\\" );
						CableName = CableName.Substring( Index + 1 );

						Data = (byte[])CableDataArray[i];
					
						// CreateNew throws if the file exists, so two entries ending in the same
						// name make the call return false after the first is written.
						Stream = new System.IO.FileStream( CablePath + "\\" + CableName, System.IO.FileMode.CreateNew,System.IO.FileAccess.Write);
						Writer = new System.IO.BinaryWriter( Stream, System.Text.Encoding.Unicode );
						Writer.Write( Data );
						Writer.Flush();

						Writer.Close();
						Stream.Close();
					}

				}
				else
				{
				
					// find all the files in the directory
					string[] FileNames = System.IO.Directory.GetFiles( CablePath, "*.meg" );
					// Each existing .meg file is overwritten from the first entry with the same
					// bare name or deleted; == is case-sensitive, so "A.meg" on disk and "a.meg"
					// in the list do not match and the disk file is deleted, then recreated below.
					foreach( String FilePath in FileNames )
					{
						// Since the filename is the complete absolute path for the cable
						// I need to strip out the name.
						FileName = FilePath;
						Index = FileName.LastIndexOf( "\\" );
						FileName = FileName.Substring( Index + 1 );

						// reset the flag
						FoundFile = false;

						// loop until you find the same cable
						for ( j = 0; j < CableNameArray.Count; j ++ )
						{
							CableName = (string)CableNameArray[j];
						
							// Since the cable name is the complete absolute path for the cable
							// I need to strip out the name.
							Index = CableName.LastIndexOf( "\\" );
							CableName = CableName.Substring( Index + 1 );

							Data = (byte[])CableDataArray[j];
						
							if ( FileName == CableName )
							{
								// FileMode.Create truncates the existing file before the new bytes
								// go in.
								Stream = new System.IO.FileStream( CablePath + "\\" + CableName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
								Writer = new System.IO.BinaryWriter( Stream, System.Text.Encoding.Unicode );
								Writer.Write( Data );
								Writer.Flush();

								Writer.Close();
								Stream.Close();

								// remove this entry from the arrays
								CableNameArray.RemoveAt( j );
								// Removing the pair from both lists keeps them parallel and leaves
								// only unmatched entries for the final loop; the caller's lists
								// shrink too.
								CableDataArray.RemoveAt( j );

								FoundFile = true;
								// Only the first matching entry is consumed; a repeated name stays
								// in the lists and fails the later CreateNew because the file now
								// exists.
								break;
							}
						}
					
						if ( !FoundFile )
						{
							// No list entry has this name, so no unlisted .meg file remains in the
							// folder.
							System.IO.File.Delete( CablePath + "\\" + FileName );
						}
					}

				
					// after deleting the extra cable files
					// write the new files
					for ( i = 0; i < CableNameArray.Count; i ++ )
					{
						CableName = (string)CableNameArray[i];
						
						// Since the cable name is the complete absolute path for the cable
						// I need to strip out the name.
						Index = CableName.LastIndexOf( "\\" );
						CableName = CableName.Substring( Index + 1 );

						Data = (byte[])CableDataArray[i];
					
						Stream = new System.IO.FileStream( CablePath + "\\" + CableName, System.IO.FileMode.CreateNew,System.IO.FileAccess.Write);
						Writer = new System.IO.BinaryWriter( Stream, System.Text.Encoding.Unicode );
						Writer.Write( Data );
						Writer.Flush();

						Writer.Close();
						Stream.Close();
					}

				}
			}
			catch ( Exception ex )
			{
				ex.Message.ToString();
				SendDataResult = false;
			}
			// True only if every step succeeded; a failure midway returns false but keeps the
			// deletions and writes already done.
			return SendDataResult;
		}
		#endregion

		#endregion Static Methods


	}
}
