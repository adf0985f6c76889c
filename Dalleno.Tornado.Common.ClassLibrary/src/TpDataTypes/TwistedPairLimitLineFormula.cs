using System;
using System.IO;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// One segment of a limit line: the formula (FormulaEnum) and its coefficients that give the
	/// limit up to StopFrequency. A TwistedPairLimit holds a list of these.
	/// </summary>
	[Serializable]
	public class TwistedPairLimitLineFormula
	{
		public Oid		TwistedPairLimitLineFormulaKey	= new Oid();
		public Oid		TwistedPairLimitKey				= new Oid();
		public float	StopFrequency;
		public int		FormulaEnum;
		public bool		UsedForEvaluation;
		public float	Coefficient1;
		public float	Coefficient2;
		public float	Coefficient3;
		public float	Coefficient4;
		public float	Coefficient5;
		public float	Coefficient6;
		public float	Coefficient7;
		public float	Coefficient8;
		public float	Coefficient9;
		public float	Coefficient10;
		public float	Coefficient11;
		public float	Coefficient12;
		public float	Coefficient13;
		public float	Coefficient14;
		public float	Coefficient15;
		public float	Coefficient16;
		public float	Coefficient17;
		public float	Coefficient18;
		public float	Coefficient19;
		public float	Coefficient20;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public TwistedPairLimitLineFormula()
		{
		}

		/// <summary>
		/// Writes the two 16-byte keys, then the stop frequency, formula, evaluation flag and the
		/// twenty coefficients.
		/// </summary>
		public void WriteFile( ref System.IO.BinaryWriter Writer )
		{
			Writer.Write( TwistedPairLimitLineFormulaKey.Value.ToByteArray() );
			Writer.Write( TwistedPairLimitKey.Value.ToByteArray() );

			Writer.Write( StopFrequency );
			Writer.Write( FormulaEnum );
			Writer.Write( UsedForEvaluation );
			Writer.Write( Coefficient1 );
			Writer.Write( Coefficient2 );
			Writer.Write( Coefficient3 );
			Writer.Write( Coefficient4 );
			Writer.Write( Coefficient5 );
			Writer.Write( Coefficient6 );
			Writer.Write( Coefficient7 );
			Writer.Write( Coefficient8 );
			Writer.Write( Coefficient9 );
			Writer.Write( Coefficient10 );
			Writer.Write( Coefficient11 );
			Writer.Write( Coefficient12 );
			Writer.Write( Coefficient13 );
			Writer.Write( Coefficient14 );
			Writer.Write( Coefficient15 );
			Writer.Write( Coefficient16 );
			Writer.Write( Coefficient17 );
			Writer.Write( Coefficient18 );
			Writer.Write( Coefficient19 );
			Writer.Write( Coefficient20 );
		}

		/// <summary>
		/// Reads in the same order WriteFile writes.
		/// </summary>
		public void ReadFile( ref System.IO.BinaryReader Reader )
		{
			TwistedPairLimitLineFormulaKey	= new Oid( new Guid( Reader.ReadBytes( 16 ) ) );
			TwistedPairLimitKey				= new Oid( new Guid( Reader.ReadBytes( 16 ) ) );

			StopFrequency		= Reader.ReadSingle();
			FormulaEnum			= Reader.ReadInt32();
			UsedForEvaluation	= Reader.ReadBoolean();
			Coefficient1	= Reader.ReadSingle();
			Coefficient2	= Reader.ReadSingle();
			Coefficient3	= Reader.ReadSingle();
			Coefficient4	= Reader.ReadSingle();
			Coefficient5	= Reader.ReadSingle();
			Coefficient6	= Reader.ReadSingle();
			Coefficient7	= Reader.ReadSingle();
			Coefficient8	= Reader.ReadSingle();
			Coefficient9	= Reader.ReadSingle();
			Coefficient10	= Reader.ReadSingle();
			Coefficient11	= Reader.ReadSingle();
			Coefficient12	= Reader.ReadSingle();
			Coefficient13	= Reader.ReadSingle();
			Coefficient14	= Reader.ReadSingle();
			Coefficient15	= Reader.ReadSingle();
			Coefficient16	= Reader.ReadSingle();
			Coefficient17	= Reader.ReadSingle();
			Coefficient18	= Reader.ReadSingle();
			Coefficient19	= Reader.ReadSingle();
			Coefficient20	= Reader.ReadSingle();
		}
	}
}
