/*
 * Holds fixed string names for twisted pairs, device roles and screens, along with a few
 * calibration sizes and three lazily built tables that turn a measurement index into a pair name.
 * GetWorseCasePair picks one table from its Type argument and searches it for the index. The three
 * table properties share one flag, so the first read of any of them fills all three at once. After
 * InitializeData fills the tables, nothing here changes them.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	public class TwistedPairType
	{
		#region TYPE TWISTED PAIRTYPE	
		public const string	Pair_12 			=	"12";	
		public const string	Pair_36 			=	"36";			
		public const string	Pair_45 			=	"45";			
		public const string	Pair_78 			=	"78";	
		public const string	Pair_Avg 			=	"Avg";

		/// <summary>
		/// Two-pair names are written as first pair, slash, second pair, built from the four
		/// single-pair names above.
		/// </summary>
		public const string	Pair_1212 			=	"12/12";			
		public const string	Pair_1236 			=	"12/36";			
		public const string	Pair_1245 			=	"12/45";			
		public const string	Pair_1278 			=	"12/78";	
								
		public const string	Pair_3612 			=	"36/12";			
		public const string	Pair_3636 			=	"36/36";			
		public const string	Pair_3645 			=	"36/45";			
		public const string	Pair_3678 			=	"36/78";	
								
		public const string	Pair_4512 			=	"45/12";			
		public const string	Pair_4536 			=	"45/36";			
		public const string	Pair_4545 			=	"45/45";			
		public const string	Pair_4578 			=	"45/78";	
								
		public const string	Pair_7812 			=	"78/12";			
		public const string	Pair_7836 			=	"78/36";			
		public const string	Pair_7845 			=	"78/45";			
		public const string	Pair_7878 			=	"78/78";	
								
		public const string	Pair_All 			=	"AllPairs";		

		public const string	Limit				=	"Limit";
		public const string	AverageLimit		=	"Avg.Limit";
		public const string Average				=	"Average";	
		#endregion
	}

	public class DeviceType
	{
		public const string Primary				=	"Primary";
		public const string Secondary			=	"Secondary";
	}

	public class CalibrationData
	{
		public const int	FREQUENCYPOINTS		= 933;
		public const int	FOURELEMENTS		= 4;
		public const int	SIXELEMENTS			= 6;
		public const int	TWELVEELEMENTS		= 12;

		/// <summary>
		/// Unlike the constants beside it, this static field can be changed at run time and is
		/// shared across the process; it starts at 0.
		/// </summary>
		static public int	NumberFrequencyPoints;
	}

	public class GraphicPairMap
	{
		private static System.Collections.Hashtable _GraphicDoublePairMap	= new System.Collections.Hashtable();
		private static System.Collections.Hashtable _GraphicSinglePairMap	= new System.Collections.Hashtable();
		private static System.Collections.Hashtable _GraphicDoublePairExMap	= new System.Collections.Hashtable();
		/// <summary>
		/// Shared by all three map properties and set right after InitializeData runs, so
		/// InitializeData runs only once; a second run would throw, because Hashtable.Add rejects
		/// an existing key.
		/// </summary>
		private static bool DataInitiallized								= false;

		/// <summary>
		/// Returns the pair name stored under WorstCaseOccuredAtEnum in the map chosen by Type. It
		/// returns an empty string when Type is 2 or outside 0 to 8, or when the index has no
		/// entry. For example, Type 3 with index 15 gives 36/12, and Type 5 with index 2 gives 45.
		/// </summary>
		public static string GetWorseCasePair( int Type, int WorstCaseOccuredAtEnum )
		{
			System.Collections.IDictionaryEnumerator myEnumerator;
			string WorstCasePair				= "";
			Hashtable GraphicMap				= null;

			switch( Type )
			{
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
					GraphicMap					= GraphicSinglePairMap;
					break;
				case 0:
				case 1:
					GraphicMap					= GraphicDoublePairMap;
					break;
				case 3:
					GraphicMap					= GraphicDoublePairExMap;
					break;
			}

			// The map is walked entry by entry and each key is cast to int, which holds because
			// InitializeData adds only int keys.
			if( GraphicMap != null )
				{
					myEnumerator = GraphicMap.GetEnumerator();
					while( myEnumerator.MoveNext() )
					{
						if( (int)myEnumerator.Key == WorstCaseOccuredAtEnum )
						{
							WorstCasePair			= (string)myEnumerator.Value;
							break;
						}
					}
				}
			return WorstCasePair;
		}

		public static Hashtable GraphicDoublePairMap
		{
			get
			{
				// The first read of this property fills all three maps, so the other two
				// properties skip initialization afterwards.
				if( !DataInitiallized )
				{
					InitializeData();
					DataInitiallized						= true;
				}
				return _GraphicDoublePairMap;
			}
		}

		public static Hashtable GraphicDoublePairExMap
		{
			get
			{
				if( !DataInitiallized )
				{
					InitializeData();
					DataInitiallized						= true;
				}
				return _GraphicDoublePairExMap;
			}
		}
		public static Hashtable GraphicSinglePairMap
		{
			get
			{
				if( !DataInitiallized )
				{
					InitializeData();
					DataInitiallized						= true;
				}
				return _GraphicSinglePairMap;
			}
		}

		/// <summary>
		/// Each map lists its pair names for one primary and then repeats them with the indexes
		/// continuing, so index n and n plus the list length name the same pair; in the single map,
		/// 1 and 5 both give 36.
		/// </summary>
		private static void InitializeData()
		{
			_GraphicDoublePairMap.Add( 0, TwistedPairType.Pair_1245 );
			_GraphicDoublePairMap.Add( 1, TwistedPairType.Pair_1278 );	
			_GraphicDoublePairMap.Add( 2, TwistedPairType.Pair_1236 );	
			_GraphicDoublePairMap.Add( 3, TwistedPairType.Pair_3678 );	
			_GraphicDoublePairMap.Add( 4, TwistedPairType.Pair_3645 );	
			_GraphicDoublePairMap.Add( 5, TwistedPairType.Pair_4578 );	
			// Second Primary
			_GraphicDoublePairMap.Add( 6, TwistedPairType.Pair_1245 );	
			_GraphicDoublePairMap.Add( 7, TwistedPairType.Pair_1278 );	
			_GraphicDoublePairMap.Add( 8, TwistedPairType.Pair_1236 );	
			_GraphicDoublePairMap.Add( 9, TwistedPairType.Pair_3678 );	
			_GraphicDoublePairMap.Add( 10, TwistedPairType.Pair_3645 );	
			_GraphicDoublePairMap.Add( 11, TwistedPairType.Pair_4578 );	

			_GraphicSinglePairMap.Add( 0, TwistedPairType.Pair_12 );	
			_GraphicSinglePairMap.Add( 1, TwistedPairType.Pair_36 );	
			_GraphicSinglePairMap.Add( 2, TwistedPairType.Pair_45 );	
			_GraphicSinglePairMap.Add( 3, TwistedPairType.Pair_78 );		
			// Second Primary
			_GraphicSinglePairMap.Add( 4, TwistedPairType.Pair_12 );	
			_GraphicSinglePairMap.Add( 5, TwistedPairType.Pair_36 );	
			_GraphicSinglePairMap.Add( 6, TwistedPairType.Pair_45 );	
			_GraphicSinglePairMap.Add( 7, TwistedPairType.Pair_78 );	

			// Unlike the double map, this one holds twelve ordered pairs, with both 12/36 and
			// 36/12 present and no pair matched with itself.
			_GraphicDoublePairExMap.Add( 0, TwistedPairType.Pair_1236 );	
			_GraphicDoublePairExMap.Add( 1, TwistedPairType.Pair_1245 );	
			_GraphicDoublePairExMap.Add( 2, TwistedPairType.Pair_1278 );	
			_GraphicDoublePairExMap.Add( 3, TwistedPairType.Pair_3612 );	
			_GraphicDoublePairExMap.Add( 4, TwistedPairType.Pair_3645 );	
			_GraphicDoublePairExMap.Add( 5, TwistedPairType.Pair_3678 );	
			_GraphicDoublePairExMap.Add( 6, TwistedPairType.Pair_4512 );	
			_GraphicDoublePairExMap.Add( 7, TwistedPairType.Pair_4536 );	
			_GraphicDoublePairExMap.Add( 8, TwistedPairType.Pair_4578 );	
			_GraphicDoublePairExMap.Add( 9, TwistedPairType.Pair_7812 );	
			_GraphicDoublePairExMap.Add( 10, TwistedPairType.Pair_7836 );	
			_GraphicDoublePairExMap.Add( 11, TwistedPairType.Pair_7845 );	
			// Second Primary
			_GraphicDoublePairExMap.Add( 12, TwistedPairType.Pair_1236 );	
			_GraphicDoublePairExMap.Add( 13, TwistedPairType.Pair_1245 );	
			_GraphicDoublePairExMap.Add( 14, TwistedPairType.Pair_1278 );	
			_GraphicDoublePairExMap.Add( 15, TwistedPairType.Pair_3612 );	
			_GraphicDoublePairExMap.Add( 16, TwistedPairType.Pair_3645 );	
			_GraphicDoublePairExMap.Add( 17, TwistedPairType.Pair_3678 );	
			_GraphicDoublePairExMap.Add( 18, TwistedPairType.Pair_4512 );	
			_GraphicDoublePairExMap.Add( 19, TwistedPairType.Pair_4536 );	
			_GraphicDoublePairExMap.Add( 20, TwistedPairType.Pair_4578 );	
			_GraphicDoublePairExMap.Add( 21, TwistedPairType.Pair_7812 );	
			_GraphicDoublePairExMap.Add( 22, TwistedPairType.Pair_7836 );	
			_GraphicDoublePairExMap.Add( 23, TwistedPairType.Pair_7845 );	
		}
	}

	// Frequently used dialogs need to be defined.
	public class DisplayScreens
	{
		/// <summary>
		/// Each screen name is stored as a string equal to its constant's own name.
		/// </summary>
		public const string frmHome				=	"frmHome";
		public const string	frmAltReady2		=	"frmAltReady2";
		public const string	frmResultSummary	=	"frmResultSummary";
		public const string	frmResultDetails	=	"frmResultDetails";
	}
}
