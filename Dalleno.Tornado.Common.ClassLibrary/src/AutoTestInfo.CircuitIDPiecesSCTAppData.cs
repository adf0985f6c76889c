using System;
using System.Text;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class to keep track of Auto Test and also contains circuit id conversion routine for AutoTest
	/// </summary>
	public partial class AutoTestInfo
	{
		// Get a new circuit ID piece name based on this rule, Start = 1A, Stop = 20; New CircuitID = 1B ie increament
		public void IncreaseCircuitIDPieceWithStartAndStopCircuitID( ref string StartCircuitID, ref string StopCircuitID, ref StringBuilder CircuitID )
		{
			// The check runs before CircuitID is read, so once Start is at or past Stop the value
			// passed in never matters and the result is always a fresh copy of Stop.
			try
			{
				// 1. Compare StartCircuitID and StopCircuitID, If StartCircuitID is same (Equal) or greater than StopCircuitID, then just need to return StopCircuit as CircuitID because no need to increment.
				if ( StartCircuitID.CompareTo( StopCircuitID ) >= 0)
				{
					// Start and Stop are compared with culture-sensitive string ordering, not by
					// length first, so "9" sorts after "10" and takes this early exit.
					CircuitID = new StringBuilder( StopCircuitID );
					return;
				}

				// CircuitID is read only after the first guard, so that guard does not depend on
				// what it holds.
				string StrCircuitID						= CircuitID.ToString();
				
				// 2. Compare StrCircuitID and StopCircuitID, If StrCircuitID is same (Equal) or greater than StopCircuitID, then just need to return StopCircuit as CircuitID because no need to increment.
				if( StrCircuitID.CompareTo( StopCircuitID ) >= 0 )
				{
					// This is the ceiling of the range: a value already at or past Stop is pinned
					// to Stop and never wraps back toward Start.
					SCTMonitorOutput("TpDefines.cs", "IncreaseCircuitIDPieceWithStartAndStopCircuitID()", "Inside if(StrCircuitID.CompareTo(StopCircuitID) >= 0){}" , "StrCircuitID", StrCircuitID, Col_StopCircuitID, StopCircuitID);
					CircuitID = new StringBuilder( StopCircuitID );
					return;
				}

				// 3. If CircuitID is in between StartCircuitID and StopCircuitID
				int TempChangeIndex						= StartCircuitID.Length - 1;
				bool TempCarryFlag						= false;
				// The carry flag goes in as a copy while the index goes by reference, so the
				// helper can move the index but the caller never sees a changed flag.
				RecursiveIncreaseCircuitIDPieceWithStartAndStopCircuitID( ref StartCircuitID, ref StopCircuitID, ref CircuitID, ref TempChangeIndex, TempCarryFlag);
			}
			catch(Exception ex)
			{
				// Any exception, such as an index falling below zero, is only logged here, and
				// CircuitID is left with whatever the stepping had written into it by then.
				SCTMonitorOutput("TpDefines.cs", "IncreaseCircuitIDPieceWithStartAndStopCircuitID()","Exception : " + ex.Message);
			}
		}

		// Get a new circuit ID piece name by decreasing it, using the Start and Stop circuit IDs
		public void DecreaseCircuitIDPieceWithStartAndStopCircuitID( ref string StartCircuitID, ref string StopCircuitID, ref StringBuilder CircuitID )
		{
			// This has no range guard and no try block, unlike the increase path, so an index that
			// runs past the left end throws straight to the caller.
			int ChangeIndex			= StartCircuitID.Length - 1;
			bool CarryFlag			= false;
			RecursiveDecreaseCircuitIDPieceWithStartAndStopCircuitID( ref StartCircuitID, ref StopCircuitID, ref CircuitID, ref ChangeIndex, CarryFlag);
		}

		// Get a new circuit ID piece name based on this rule, use starting values
		private void RecursiveIncreaseCircuitIDPieceWithStartCircuitID( ref string OriginalStartCircuitID, ref StringBuilder CircuitID, ref int ChangeIndex)
		{
			// Get the char
			char cCircuitIDPiece				= CircuitID[ChangeIndex];
			
			// If within A - Z | 0 - 9 do increament
			if ( (cCircuitIDPiece >= 'A' && cCircuitIDPiece <= 'Z' ) ||
				(cCircuitIDPiece >= '0' && cCircuitIDPiece <= '9' ))
			{
				// The carry result returned by the step helper is thrown away; the code finds a
				// carry by comparing the new character with the old one instead.
				char cIncreasedID;
				// For example, "1Z" stepped from index 1 becomes "1A", then the carry moves left
				// and gives "2A".
				IncreaseCircuitIDPiece(cCircuitIDPiece, out cIncreasedID);

				SCTMonitorOutput("TpDefines.cs", "IncreaseCircuitIDPieceWithStartCircuitID()","After IncreaseCircuitIDPiece() is called.","CircuitIDPiece", cCircuitIDPiece.ToString(), "OriginalStartCircuitID", OriginalStartCircuitID.ToString(), "IncreasedIDPiece", cIncreasedID.ToString(), "ChangeIndex", ChangeIndex.ToString());
				// Copy the new Increased char 
				CircuitID[ ChangeIndex ]	= cIncreasedID;
				
				// If the new character is greater than the original character, no need to continue, just return to caller function
				if( cIncreasedID > cCircuitIDPiece )
					return ;
			}

			// Move the change index one step to left.
			ChangeIndex--;
			// When every position wraps, as with "ZZ", the index falls to -1 and the wrapped
			// value is kept as it is.
			if( ChangeIndex < 0 )
				return ;
			SCTMonitorOutput("TpDefines.cs", "IncreaseCircuitIDPieceWithStartCircuitID()","After ChangeIndex--", Col_CircuitID, CircuitID.ToString(), "ChangeIndex", ChangeIndex.ToString());
			// The index goes by reference, so when this returns the caller's index shows the
			// position where the stepping stopped.
			RecursiveIncreaseCircuitIDPieceWithStartCircuitID( ref OriginalStartCircuitID, ref CircuitID, ref ChangeIndex );
		}

		// Increment circuit ID use starting values
		public void IncreaseCircuitIDPieceWithStartCircuitID(  ref string OriginalStartCircuitID, ref StringBuilder CircuitID)
		{
			// Start's length, not CircuitID's, sets the first position, so CircuitID must be at
			// least as long as Start.
			int ChangeIndex				= OriginalStartCircuitID.Length - 1;
			RecursiveIncreaseCircuitIDPieceWithStartCircuitID( ref OriginalStartCircuitID, ref CircuitID, ref ChangeIndex );
		}

		// Get a new circuit ID piece name based on this rule
		private void RecursiveIncreaseCircuitIDPiece( ref StringBuilder CircuitID, ref int ChangeIndex)
		{
			// Get the char
			char cCircuitIDPiece				= CircuitID[ChangeIndex];
			
			// If within A - Z | 0 - 9 do increament
			if ( (cCircuitIDPiece >= 'A' && cCircuitIDPiece <= 'Z' ) ||
				(cCircuitIDPiece >= '0' && cCircuitIDPiece <= '9' ))
			{
				char cIncreasedID;
				// This follows the same rule as the Start-based step, but it starts from the last
				// character of CircuitID itself.
				IncreaseCircuitIDPiece(cCircuitIDPiece, out cIncreasedID);
				
				// Copy the new Increased char 
				CircuitID[ ChangeIndex ]	= cIncreasedID;
				
				// If the new character is greater than the original character, no need to continue, just return to caller function
				if( cIncreasedID > cCircuitIDPiece )
					return ;
			}

			// Move the change index one step to left.
			ChangeIndex-- ;
			// An all-wrapping value such as "99" runs the index down to -1, and the wrapped
			// value is kept as it is.
			if( ChangeIndex < 0 )
				return ;
			RecursiveIncreaseCircuitIDPiece( ref CircuitID, ref ChangeIndex );
		}

		// Get a new circuit ID piece name based on this rule
		public void IncreaseCircuitIDPiece( ref StringBuilder CircuitID)
		{
			// An empty CircuitID gives -1 here, and the first read throws at once.
			int ChangeIndex				= CircuitID.Length - 1;
			RecursiveIncreaseCircuitIDPiece( ref CircuitID, ref ChangeIndex );
		}

		// Get a new circuit ID piece name based on this rule, original circuit ID is 50, new circuit ID returned 49
		// ChangeIndex should start with (OriginalIDLength - 1), because indexes in C# start with 0			
		public void RecursiveDecreaseCircuitIDPieceWithStartCircuitID( ref string OriginalStartCircuitID, ref StringBuilder CircuitID, ref int ChangeIndex)
		{
			// Get the char
			char cCircuitIDPiece				= CircuitID[ChangeIndex];
			
			// If within A - Z | 0 - 9 do decreament
			if ( (cCircuitIDPiece >= 'A' && cCircuitIDPiece <= 'Z' ) ||
				(cCircuitIDPiece >= '0' && cCircuitIDPiece <= '9' ))
			{
				// Get the new ID piece, carry flag is never used in this case for decreament
				char cDecreasedID			;
				// For example, "50" becomes "5" then "9" with a borrow at index 1, then "4" at
				// index 0, giving "49".
				DecreaseCircuitIDPiece( cCircuitIDPiece, out cDecreasedID);
				
				// If the new character is Smaller than the original character, no need to continue, just return to caller function
				if( cDecreasedID < cCircuitIDPiece ) 
				{
					// Copy the new character
					CircuitID[ChangeIndex]	= cDecreasedID;
					// The new character is written on both branches; only the choice to stop or
					// keep borrowing differs.
					return ;
				}
				else
				{
					// Copy the new character
					CircuitID[ChangeIndex]	= cDecreasedID;
				}
			}
		
			// Move the change index one step to left.
			ChangeIndex-- ;
			// Decreasing "00" or "AA" runs the index past the left end, and the wrapped value is
			// kept as it is.
			if( ChangeIndex < 0 )
				return ;
			RecursiveDecreaseCircuitIDPieceWithStartCircuitID( ref OriginalStartCircuitID, ref CircuitID, ref ChangeIndex);
		}

		// User has specified a Start Ciruit ID, its length gives the position where decreament starts
		public void DecreaseCircuitIDPieceWithStartCircuitID(  ref string OriginalStartCircuitID, ref StringBuilder CircuitID)
		{
			// This is public with no try block, so an index-out-of-range error from a CircuitID
			// shorter than Start reaches the caller.
			int ChangeIndex				= OriginalStartCircuitID.Length - 1;
			RecursiveDecreaseCircuitIDPieceWithStartCircuitID( ref OriginalStartCircuitID, ref CircuitID, ref ChangeIndex);
		}
		
		/// <summary>
		/// Decrements Ascii Identifier based on following rules
		/// 1. 'A'-'Z'   , Substract one except for 'A' and make it 'Z', 
		/// 2. '0'-'9', 	Substract one except for '0' and make it '9'
		/// Returns true, if we make the current char extreme max, in other case (return false).
		/// original char 'B' will be decremented to 'A'
		/// </summary>
		/// <param name="OriginalIDPiece">Original Char </param>
		/// <returns>true, when 'A' changed to 'Z' or '0' changed to '9'</returns>
		private bool DecreaseCircuitIDPiece( char OriginalIDPiece, out char DecreasedIDPiece )
		{
			// Letters and digits each wrap inside their own set and never cross, so 'A' goes to
			// 'Z', not to '9'.
			char ch					= ' ';
			bool	CarryFlag		= false;

			switch( OriginalIDPiece )
			{
					// If within A - Z do decreament
				case ('A'):
					// A means do carry
					CarryFlag		= true;
					ch				= 'Z';
					break;
				case ('B'):
					ch				= 'A';
					break;
				case ('C'):
					ch				= 'B';
					break;
				case ('D'):
					ch				= 'C';
					break;
				case ('E'):
					ch				= 'D';
					break;
				case ('F'):
					ch				= 'E';
					break;
				case ('G'):
					ch				= 'F';
					break;
				case ('H'):
					ch				= 'G';
					break;
				case ('I'):
					ch				= 'H';
					break;
				case ('J'):
					ch				= 'I';
					break;
				case ('K'):
					ch				= 'J';
					break;
				case ('L'):
					ch				= 'K';
					break;
				case ('M'):
					ch				= 'L';
					break;
				case ('N'):
					ch				= 'M';
					break;
				case ('O'):
					ch				= 'N';
					break;
				case ('P'):
					ch				= 'O';
					break;
				case ('Q'):
					ch				= 'P';
					break;
				case ('R'):
					ch				= 'Q';
					break;
				case ('S'):
					ch				= 'R';
					break;
				case ('T'):
					ch				= 'S';
					break;
				case ('U'):
					ch				= 'T';
					break;
				case ('V'):
					ch				= 'U';
					break;
				case ('W'):
					ch				= 'V';
					break;
				case ('X'):
					ch				= 'W';
					break;
				case ('Y'):
					ch				= 'X';
					break;
				case ('Z'):
					ch				= 'Y';
					break;
				case( '0' ):	// DO carry
					ch				= '9';
					CarryFlag		= true;
					break;
				case( '1' ):
					ch				= '0';
					break;
				case( '2' ):
					ch				= '1';
					break;
				case( '3' ):
					ch				= '2';
					break;
				case( '4' ):
					ch				= '3';
					break;
				case( '5' ):
					ch				= '4';
					break;
				case( '6' ):
					ch				= '5';
					break;
				case( '7' ):
					ch				= '6';
					break;
				case( '8' ):
					ch				= '7';
					break;
				case( '9' ):
					ch				= '8';
					break;
				// Any other character is returned unchanged with no carry.
				default:
					ch				= OriginalIDPiece;
					break;
			}

			DecreasedIDPiece		 = ch;
			return CarryFlag;
		}

		/// <summary>
		/// Increments Ascii Identifier based on following rules
		/// 1. 'A'-'Z'   , Add one to it except 'Z' which is make it 'A'
		/// 2. '0'-'9',    Add one to it except 9 which is make it 0.
		/// Returns true, if we make the current char extreme min, in other case (return false).
		/// original char 'A' will be incremented to 'B'
		/// </summary>
		/// <param name="OriginalIDPiece">Original Char </param>
		/// <returns>true, when 'Z' changed to 'A' or '9' changed to '0'</returns>
		private bool IncreaseCircuitIDPiece( char OriginalIDPiece, out char IncreasedIDPiece )
		{
			char ch					= ' ';
			bool	CarryFlag		= false;

			switch( OriginalIDPiece )
			{
					// If within A - Z do increament
				case ('A'):
					ch				= 'B';
					break;
				case ('B'):
					ch				= 'C';
					break;
				case ('C'):
					ch				= 'D';
					break;
				case ('D'):
					ch				= 'E';
					break;
				case ('E'):
					ch				= 'F';
					break;
				case ('F'):
					ch				= 'G';
					break;
				case ('G'):
					ch				= 'H';
					break;
				case ('H'):
					ch				= 'I';
					break;
				case ('I'):
					ch				= 'J';
					break;
				case ('J'):
					ch				= 'K';
					break;
				case ('K'):
					ch				= 'L';
					break;
				case ('L'):
					ch				= 'M';
					break;
				case ('M'):
					ch				= 'N';
					break;
				case ('N'):
					ch				= 'O';
					break;
				case ('O'):
					ch				= 'P';
					break;
				case ('P'):
					ch				= 'Q';
					break;
				case ('Q'):
					ch				= 'R';
					break;
				case ('R'):
					ch				= 'S';
					break;
				case ('S'):
					ch				= 'T';
					break;
				case ('T'):
					ch				= 'U';
					break;
				case ('U'):
					ch				= 'V';
					break;
				case ('V'):
					ch				= 'W';
					break;
				case ('W'):
					ch				= 'X';
					break;
				case ('X'):
					ch				= 'Y';
					break;
				case ('Y'):
					ch				= 'Z';
					break;
				case ('Z'):
					CarryFlag		= true;
					ch				= 'A';
					break;
				case( '0' ):
					ch				= '1';
					break;
				case( '1' ):
					ch				= '2';
					break;
				case( '2' ):
					ch				= '3';
					break;
				case( '3' ):
					ch				= '4';
					break;
				case( '4' ):
					ch				= '5';
					break;
				case( '5' ):
					ch				= '6';
					break;
				case( '6' ):
					ch				= '7';
					break;
				case( '7' ):
					ch				= '8';
					break;
				case( '8' ):
					ch				= '9';
					break;
				case( '9' ):
					CarryFlag		= true;
					ch				= '0';
					break;
				default:
					// Any other character, such as a lowercase letter or a dash, is returned
					// unchanged.
					ch				= OriginalIDPiece;
					break;
			}

			IncreasedIDPiece		 = ch;
			return CarryFlag;
		}

		/// <summary>
		/// Converts Index to Volume. Index - 0 min 9 max.
		/// </summary>
		public int ConvertVolumeIndexToVolume( int VolumeIndex )
		{
			// Integer division truncates, so index 0 gives 0, 9 gives 65535, and 1 gives 7281. The
			// input is not clamped, so an index above 9 goes past 16 bits.
			int iVol		= (65535 * VolumeIndex) / 9; // here 9 is max index
			// The 16-bit level is copied into both the upper and lower halves. Index 9 gives 65535
			// in each half, and the signed result is -1.
			int val			= (iVol << 16) | iVol;
			return( val );
		}
	}

	/// <summary>
	/// Stores the settings of a test session
	/// </summary>
	public class SCTAppData
	{
		/// <summary>
		/// Every field is a string that starts empty, so even flags and counts such as IsShielded
		/// and NumberOfAdapters are kept as text.
		/// </summary>
		public string ProjectKey					= "";
		public string ProjectName					= "";
		public string ProjectLocation				= "";
		public string CircuitIDType					= "";
		public string CircuitIDForm					= "";
		public string CircuitID						= "";

		public string StartCircuitID				= "";
		public string StopCircuitID					= "";

		public string TestConfigurationKey			= "";
		public string TestConfigurationName			= "";
		public string TestConfigurationFolderName	= "";
		public string TestCFGOriginTypeValue		= "";

		public string CableKey						= "";
		public string CableName						= "";
		public string CableManufacturerKey			= "";
		public string CableManufacturerName			= "";

		public string NVP							= "";
		public string IsShielded					= "";
		
		// Cable table media type field.
		public string CableMediaTypeEnum			= "";
		// Cable media values
		public string OriginTypeValue				= "";
		public string SocketType					= "";
		public string Comment						= "";

		public string LastUsedDateTime				= "";

		public string SecondaryMode					= "";
		public string IsBiDirection					= "";
		public string NumberOfAdapters				= "";
		public string NumberOfSplices				= "";
		public string ConnectorType					= "";
		public string TestMethod					= "";
		public string RefIndexSelection				= "";

		public string WaveLength1RefIndex			= "";
		public string WaveLength2RefIndex			= "";

		public SCTAppData()
		{
		}
		/// <summary>
		/// A new field must be added here and in Clear by hand, or copies and resets will skip it.
		/// </summary>
		public SCTAppData Clone()
		{
			// Not a deep copy
			SCTAppData AppData 					= new SCTAppData();
			// Strings cannot be changed once made, so sharing the references still keeps the copy
			// apart from the source.
			AppData.ProjectKey					= ProjectKey;
			AppData.ProjectName					= ProjectName;
			AppData.ProjectLocation				= ProjectLocation;
			AppData.CircuitIDType				= CircuitIDType;
			AppData.CircuitIDForm				= CircuitIDForm;
			AppData.CircuitID					= CircuitID;

			AppData.StartCircuitID				= StartCircuitID;
			AppData.StopCircuitID				= StopCircuitID;

			AppData.TestConfigurationKey		= TestConfigurationKey;
			AppData.TestConfigurationName		= TestConfigurationName;
			AppData.TestConfigurationFolderName	= TestConfigurationFolderName;
			AppData.TestCFGOriginTypeValue		= TestCFGOriginTypeValue;

			AppData.CableKey					= CableKey;
			AppData.CableName					= CableName;
			AppData.CableManufacturerKey		= CableManufacturerKey;
			AppData.CableManufacturerName		= CableManufacturerName;

			AppData.NVP							= NVP;
			AppData.IsShielded					= IsShielded;
			AppData.CableMediaTypeEnum			= CableMediaTypeEnum;
			AppData.OriginTypeValue				= OriginTypeValue;
			AppData.SocketType					= SocketType;
			AppData.Comment						= Comment;
			AppData.LastUsedDateTime			= LastUsedDateTime;

			AppData.SecondaryMode				= SecondaryMode;
			AppData.IsBiDirection				= IsBiDirection;
			AppData.NumberOfAdapters			= NumberOfAdapters;
			AppData.NumberOfSplices				= NumberOfSplices;
			AppData.ConnectorType				= ConnectorType;
			AppData.TestMethod					= TestMethod;
			AppData.RefIndexSelection			= RefIndexSelection;
			AppData.WaveLength1RefIndex			= WaveLength1RefIndex;
			AppData.WaveLength2RefIndex			= WaveLength2RefIndex;
			return AppData;
		}
		public void Clear()
		{
			ProjectKey							= "";
			ProjectName							= "";
			ProjectLocation						= "";
			CircuitIDType						= "";
			CircuitIDForm						= "";
			CircuitID							= "";

			StartCircuitID						= "";
			StopCircuitID						= "";

			TestConfigurationKey				= "";
			TestConfigurationName				= "";
			TestConfigurationFolderName			= "";
			TestCFGOriginTypeValue				= "";

			CableKey							= "";
			CableName							= "";
			CableManufacturerKey				= "";
			CableManufacturerName				= "";

			NVP									= "";
			IsShielded							= "";
			CableMediaTypeEnum					= "";
			OriginTypeValue						= "";
			SocketType							= "";
			Comment								= "";
			LastUsedDateTime					= "";

			SecondaryMode						= "";
			IsBiDirection						= "";
			NumberOfAdapters					= "";
			NumberOfSplices						= "";
			ConnectorType						= "";
			TestMethod							= "";
			RefIndexSelection					= "";

			WaveLength1RefIndex					= "";
			WaveLength2RefIndex					= "";
		}
	}
}
