/*
 * Reads twisted-pair test results by key into caller-supplied objects, writes full sweep result
 * rows, and passes database management and generic record calls to TpDbManager. Each Retrieve
 * method follows the same path: open the shared connection if it is closed, build a SELECT on the
 * result's key, store it in _LastUsedSQL, run it on the shared command, copy the first row into
 * the ref object and close the reader. Full sweep methods stage one row in a transactTpDataSet
 * table, let sqlGenerator build the statement from it, execute it, then empty the table. The
 * manager wrappers return the manager's bool, and most of them copy its error fields afterwards;
 * OpenDatabase and CreateDatabase also point connection and command at the pooled main connection
 * when that is the one opened.
 */
using System;
using System.Data;
using System.IO;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.SqlGenerator;
using Dalleno.Tornado.Common.DataAccess.Database.DBUtility;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.DataAccess.Database
{
	public partial class TpDatabaseDataAccess : ITpDataStorageSystem
	{
		#region Test Results

		/// <summary>
		/// RetrieveInsertionLossResults
		/// </summary>
		/// <param name="InsertionLoss"></param>
		/// <returns></returns>
		public bool RetrieveInsertionLossResults(ref TwistedPairInsertionLossResult InsertionLoss){
			// Only reaching the end of the try block sets this to true. A key that matches no row
			// also returns true, and the object keeps the values it already had.
			bool returnValue=false;
			// Declared outside the try so the catch block can close a reader that was opened
			// before the failure.
			GenericDbDataReader InsertionLossReader=null;
			try{
									
				// The connection is opened only when it is Closed, and it is left open on return
				// so later calls can reuse it.
				if(connection.State==ConnectionState.Closed){
					connection.Open();
				}

				// The key goes into the WHERE clause as a quoted text literal in the form that
				// OidToShortString produces.
				string SQLString="SELECT *  FROM " +
					"\tTwistedPairInsertionLossResult  WHERE  " +
					"\tTwistedPairInsertionLossResultKey = '"+InsertionLoss.TwistedPairInsertionLossResultKey.OidToShortString()+"'"; 

				// The query is recorded before it runs, so LastUsedSQL shows the failing statement
				// when ExecuteReader throws.
				_LastUsedSQL=SQLString;
				command.CommandText=SQLString;
				// The command object is shared by every method here. Setting its Connection on
				// each call picks up a connection that OpenDatabase or CreateDatabase may have
				// swapped in.
				command.Connection=connection;

				InsertionLossReader = command.ExecuteReader();

				// Only the first row is read. Any further rows with the same key are ignored.
				if(InsertionLossReader.Read())
				{			
					// The parent certification key is rebuilt by passing the column's string form
					// to the Oid constructor.
					InsertionLoss.TwistedPairCertificationResultKey = new Oid(InsertionLossReader["TwistedPairCertificationResultKey"].ToString());
					// Each cast unboxes the column value, so the stored type must match exactly
					// (int or double). A DBNull or a different numeric type throws
					// InvalidCastException and lands in the catch. Fields assigned before the
					// failing column keep their new values.
					InsertionLoss.WorstCaseOccuredAtEnum = (int)InsertionLossReader["WorstCaseOccuredAtEnum"];
					InsertionLoss.WorstCasePassFailEnum = (int)(InsertionLossReader["WorstCasePassFailEnum"]);
					InsertionLoss.WorstCaseLimit = (double)(InsertionLossReader["WorstCaseLimit"]);
					InsertionLoss.WorstCaseMargin = (double)(InsertionLossReader["WorstCaseMargin"]);
					InsertionLoss.WorstCaseValue = (double)(InsertionLossReader["WorstCaseValue"]);
					InsertionLoss.WorstCaseFrequency = (double)(InsertionLossReader["WorstCaseFrequency"]);
					InsertionLoss.Pair12PassFailEnum = (int)(InsertionLossReader["Pair12PassFailEnum"]);
					InsertionLoss.Pair12Limit = (double)(InsertionLossReader["Pair12Limit"]);
					InsertionLoss.Pair12Margin = (double)(InsertionLossReader["Pair12Margin"]);
					InsertionLoss.Pair12Value = (double)(InsertionLossReader["Pair12Value"]);
					InsertionLoss.Pair12Frequency = (double)(InsertionLossReader["Pair12Frequency"]);
					InsertionLoss.Pair36PassFailEnum = (int)(InsertionLossReader["Pair36PassFailEnum"]);
					InsertionLoss.Pair36Limit = (double)(InsertionLossReader["Pair36Limit"]);
					InsertionLoss.Pair36Margin = (double)(InsertionLossReader["Pair36Margin"]);
					InsertionLoss.Pair36Value = (double)(InsertionLossReader["Pair36Value"]);
					InsertionLoss.Pair36Frequency = (double)(InsertionLossReader["Pair36Frequency"]);
					InsertionLoss.Pair45PassFailEnum = (int)(InsertionLossReader["Pair45PassFailEnum"]);
					InsertionLoss.Pair45Limit = (double)(InsertionLossReader["Pair45Limit"]);
					InsertionLoss.Pair45Margin = (double)(InsertionLossReader["Pair45Margin"]);
					InsertionLoss.Pair45Value = (double)(InsertionLossReader["Pair45Value"]);
					InsertionLoss.Pair45Frequency = (double)(InsertionLossReader["Pair45Frequency"]);
					InsertionLoss.Pair78PassFailEnum = (int)(InsertionLossReader["Pair78PassFailEnum"]);
					InsertionLoss.Pair78Limit = (double)(InsertionLossReader["Pair78Limit"]);
					InsertionLoss.Pair78Margin = (double)(InsertionLossReader["Pair78Margin"]);
					InsertionLoss.Pair78Value = (double)(InsertionLossReader["Pair78Value"]);
					InsertionLoss.Pair78Frequency = (double)(InsertionLossReader["Pair78Frequency"]);

					
				} 
				// The reader is closed before returning because the shared command and connection
				// are used again by the next query.
				InsertionLossReader.Close();	
				returnValue=true;
			}
			catch(Exception e){
				// The error text and the method name are saved so the caller can see why the call
				// returned false.
				LastErrorMessage=e.Message;
				LastErrorMessageSource="TpDatabaseDataAccess.RetrieveInsertionLossResults";
				// The reader is still null if the failure came before ExecuteReader, for example
				// when opening the connection failed.
				if(InsertionLossReader!=null) InsertionLossReader.Close();
				returnValue=false;
			}
			return(returnValue);
		}

		/// <summary>
		/// RetrieveLengthResults
		/// </summary>
		/// <param name="Length"></param>
		/// <returns></returns>
		public bool RetrieveLengthResults(ref TwistedPairLengthResult Length){
			// Fills the length result for the key in Length; the return value and error handling
			// match RetrieveInsertionLossResults.
			bool returnValue=false;
			GenericDbDataReader LengthReader=null;
			try{
									
				if(connection.State==ConnectionState.Closed){
					connection.Open();
				}

				// The query matches on TwistedPairLengthResultKey only.
				string SQLString="SELECT * from TwistedPairLengthResult " +
					"where TwistedPairLengthResultKey = '"+Length.TwistedPairLengthResultKey.OidToShortString()+"'"; 

				_LastUsedSQL=SQLString;
				command.CommandText=SQLString;
				command.Connection=connection;

				LengthReader = command.ExecuteReader();

				// Only the first matching row is used; no match still returns true and leaves
				// Length unchanged.
				if(LengthReader.Read())
				{			
					Length.TwistedPairCertificationResultKey = new Oid(LengthReader["TwistedPairCertificationResultKey"].ToString());
					// The column arrives boxed as a double, so it must be unboxed as double and
					// only then narrowed to float; a direct (float) cast would throw. For example,
					// 12.3456789012 stored becomes about 12.34568 in the float property.
					Length.LengthInMeters = (float)(double)(LengthReader["LengthInMeters"]);
					Length.LengthLimit = (float)(double)(LengthReader["LengthLimit"]);
					Length.WorstCasePassFailEnum= (int)(LengthReader["WorstCasePassFailEnum"]);
					Length.Pair12LengthInMeters= (float)(double)(LengthReader["Pair12LengthInMeters"]);
					Length.Pair36LengthInMeters= (float)(double)(LengthReader["Pair36LengthInMeters"]);
					Length.Pair45LengthInMeters= (float)(double)(LengthReader["Pair45LengthInMeters"]);
					Length.Pair78LengthInMeters= (float)(double)(LengthReader["Pair78LengthInMeters"]);
					// The pass flags are unboxed directly as bool, so the column must hold a
					// boolean value and not an integer.
					Length.Pair12Passed= (bool)(LengthReader["Pair12Passed"]);
					Length.Pair36Passed= (bool)(LengthReader["Pair36Passed"]);
					Length.Pair45Passed= (bool)(LengthReader["Pair45Passed"]);
					Length.Pair78Passed= (bool)(LengthReader["Pair78Passed"]);
				} 
				LengthReader.Close();	
				returnValue=true;
			}
			catch(Exception e){
				LastErrorMessage=e.Message;
				LastErrorMessageSource="TpDatabaseDataAccess.RetrieveLengthResults";
				if(LengthReader!=null) LengthReader.Close();
				returnValue=false;
			}
			return(returnValue);
		}

		/// <summary>
		/// RetrieveNoiseResults
		/// </summary>
		/// <param name="Noise"></param>
		/// <returns></returns>
		public bool RetrieveNoiseResults(ref TwistedPairNoiseResult Noise){
			// Fills the noise result for the key in Noise. It reads only the parent key and one
			// measurement column.
			bool returnValue=false;
			GenericDbDataReader NoiseReader=null;
			try{
									
				if(connection.State==ConnectionState.Closed){
					connection.Open();
				}

				// The query matches on TwistedPairNoiseResultKey only.
				string SQLString="SELECT * from TwistedPairNoiseResult " +
					"where TwistedPairNoiseResultKey = '"+Noise.TwistedPairNoiseResultKey.OidToShortString()+"'"; 

				_LastUsedSQL=SQLString;
				command.CommandText=SQLString;
				command.Connection=connection;

				NoiseReader = command.ExecuteReader();

				if(NoiseReader.Read())
				{			
					Noise.TwistedPairCertificationResultKey = new Oid(NoiseReader["TwistedPairCertificationResultKey"].ToString());
					// The column name MeasuredNoiseInDecibals differs from the property name, so a
					// rename on either side must keep this mapping. The value is unboxed as
					// double, then narrowed to float.
					Noise.MeasureNoiseInDb = (float)(double)(NoiseReader["MeasuredNoiseInDecibals"]);
				} 
				// Closing the reader frees the shared command for the next query.
				NoiseReader.Close();	
				returnValue=true;
			}
			catch(Exception e){
				LastErrorMessage=e.Message;
				LastErrorMessageSource="TpDatabaseDataAccess.RetrieveNoiseResults";
				if(NoiseReader!=null) NoiseReader.Close();
				returnValue=false;
			}
			return(returnValue);
		}

		/// <summary>
		/// RetrieveResistanceResults
		/// </summary>
		/// <param name="Resistence"></param>
		/// <returns></returns>
		public bool RetrieveResistanceResults(ref TwistedPairResistenceResult Resistence){
			// Fills the resistance result for the key in Resistence; the spelling Resistence is
			// used in the table, key and column names.
			bool returnValue=false;
			GenericDbDataReader ResistanceReader=null;
			try{
									
				if(connection.State==ConnectionState.Closed){
					connection.Open();
				}

				// The table and key names here use the Resistence spelling, which must match the
				// schema as written.
				string SQLString="SELECT * from TwistedPairResistenceResult " +
					"where TwistedPairResistenceResultKey = '"+Resistence.TwistedPairResistenceResultKey.OidToShortString()+"'"; 

				_LastUsedSQL=SQLString;
				command.CommandText=SQLString;
				command.Connection=connection;

				ResistanceReader = command.ExecuteReader();

				if(ResistanceReader.Read())
				{			
					Resistence.TwistedPairCertificationResultKey = new Oid(ResistanceReader["TwistedPairCertificationResultKey"].ToString());
					// Margin, limit and per-pair loop resistances are unboxed as double and
					// narrowed to float, and the per-pair pass flags are unboxed as bool.
					Resistence.OverallMargin = (float)(double)(ResistanceReader["OverallMargin"]);
					Resistence.ResistenceLimit = (float)(double)(ResistanceReader["ResistenceLimit"]);
					Resistence.WorstCasePassFailEnum= (int)(ResistanceReader["WorstCasePassFailEnum"]);
					Resistence.MeasureLoopResistencePair12= (float)(double)(ResistanceReader["MeasureLoopResistencePair12"]);
					Resistence.MeasureLoopResistencePair36= (float)(double)(ResistanceReader["MeasureLoopResistencePair36"]);
					Resistence.MeasureLoopResistencePair45= (float)(double)(ResistanceReader["MeasureLoopResistencePair45"]);
					Resistence.MeasureLoopResistencePair78= (float)(double)(ResistanceReader["MeasureLoopResistencePair78"]);
					Resistence.Pair12Passed= (bool)(ResistanceReader["Pair12Passed"]);
					Resistence.Pair36Passed= (bool)(ResistanceReader["Pair36Passed"]);
					Resistence.Pair45Passed= (bool)(ResistanceReader["Pair45Passed"]);
					Resistence.Pair78Passed= (bool)(ResistanceReader["Pair78Passed"]);
				} 
				// Same close-then-succeed order as the other retrieve methods.
				ResistanceReader.Close();	
				returnValue=true;
			}
			catch(Exception e){
				LastErrorMessage=e.Message;
				LastErrorMessageSource="TpDatabaseDataAccess.RetrieveResistanceResults";
				if(ResistanceReader!=null) ResistanceReader.Close();
				returnValue=false;
			}
			return(returnValue);
		}		

			/// <summary>
			/// this function will return the last used SQL
			/// </summary>
			public string LastUsedSQL { get { return _LastUsedSQL; } }

			/// <summary>
			/// RetrieveReturnLossResults
			/// </summary>
			/// <param name="ReturnLoss"></param>
			/// <returns></returns>
			public bool RetrieveReturnLossResults(ref TwistedPairReturnLossResult ReturnLoss){
				// Fills the return loss result for the key in ReturnLoss: six worst-case columns,
				// then five columns each for pairs 12, 36, 45 and 78 on the Primary side and again
				// on the Secondary side.
				bool returnValue=false;
				GenericDbDataReader ReturnLossReader=null;
				try{
									
					if(connection.State==ConnectionState.Closed){
						connection.Open();
					}

					// Same query shape as the insertion loss query, against the return loss table
					// and key.
					string SQLString="SELECT *  FROM " +
						"\tTwistedPairReturnLossResult  WHERE  " +
						"\tTwistedPairReturnLossResultKey = '"+ReturnLoss.TwistedPairReturnLossResultKey.OidToShortString()+"'"; 

					_LastUsedSQL=SQLString;
					command.CommandText=SQLString;
					command.Connection=connection;

					ReturnLossReader = command.ExecuteReader();

					// Forty-seven columns are copied from one row; the first one whose type does
					// not match stops the copy and sends control to the catch.
					if(ReturnLossReader.Read())
					{			
						ReturnLoss.TwistedPairCertificationResultKey = new Oid(ReturnLossReader["TwistedPairCertificationResultKey"].ToString());
						// The enum-like fields are unboxed as int and the measurements as double,
						// with no narrowing.
						ReturnLoss.WorstCaseOccuredAtEnum = (int)ReturnLossReader["WorstCaseOccuredAtEnum"];
						ReturnLoss.WorstCasePassFailEnum = (int)(ReturnLossReader["WorstCasePassFailEnum"]);
						ReturnLoss.WorstCaseLimit = (double)(ReturnLossReader["WorstCaseLimit"]);
						ReturnLoss.WorstCaseMargin = (double)(ReturnLossReader["WorstCaseMargin"]);
						ReturnLoss.WorstCaseValue = (double)(ReturnLossReader["WorstCaseValue"]);
						ReturnLoss.WorstCaseFrequency = (double)(ReturnLossReader["WorstCaseFrequency"]);
						ReturnLoss.Primary12PassFailEnum = (int)(ReturnLossReader["Primary12PassFailEnum"]);
						ReturnLoss.Primary12Limit = (double)(ReturnLossReader["Primary12Limit"]);
						ReturnLoss.Primary12Margin = (double)(ReturnLossReader["Primary12Margin"]);
						ReturnLoss.Primary12Value = (double)(ReturnLossReader["Primary12Value"]);
						ReturnLoss.Primary12Frequency = (double)(ReturnLossReader["Primary12Frequency"]);
						ReturnLoss.Primary36PassFailEnum = (int)(ReturnLossReader["Primary36PassFailEnum"]);
						ReturnLoss.Primary36Limit = (double)(ReturnLossReader["Primary36Limit"]);
						ReturnLoss.Primary36Margin = (double)(ReturnLossReader["Primary36Margin"]);
						ReturnLoss.Primary36Value = (double)(ReturnLossReader["Primary36Value"]);
						ReturnLoss.Primary36Frequency = (double)(ReturnLossReader["Primary36Frequency"]);
						ReturnLoss.Primary45PassFailEnum = (int)(ReturnLossReader["Primary45PassFailEnum"]);
						ReturnLoss.Primary45Limit = (double)(ReturnLossReader["Primary45Limit"]);
						ReturnLoss.Primary45Margin = (double)(ReturnLossReader["Primary45Margin"]);
						ReturnLoss.Primary45Value = (double)(ReturnLossReader["Primary45Value"]);
						ReturnLoss.Primary45Frequency = (double)(ReturnLossReader["Primary45Frequency"]);
						ReturnLoss.Primary78PassFailEnum = (int)(ReturnLossReader["Primary78PassFailEnum"]);
						ReturnLoss.Primary78Limit = (double)(ReturnLossReader["Primary78Limit"]);
						ReturnLoss.Primary78Margin = (double)(ReturnLossReader["Primary78Margin"]);
						ReturnLoss.Primary78Value = (double)(ReturnLossReader["Primary78Value"]);
						ReturnLoss.Primary78Frequency = (double)(ReturnLossReader["Primary78Frequency"]);
						ReturnLoss.Secondary12PassFailEnum = (int)(ReturnLossReader["Secondary12PassFailEnum"]);
						ReturnLoss.Secondary12Limit = (double)(ReturnLossReader["Secondary12Limit"]);
						ReturnLoss.Secondary12Margin = (double)(ReturnLossReader["Secondary12Margin"]);
						ReturnLoss.Secondary12Value = (double)(ReturnLossReader["Secondary12Value"]);
						ReturnLoss.Secondary12Frequency = (double)(ReturnLossReader["Secondary12Frequency"]);
						ReturnLoss.Secondary36PassFailEnum = (int)(ReturnLossReader["Secondary36PassFailEnum"]);
						ReturnLoss.Secondary36Limit = (double)(ReturnLossReader["Secondary36Limit"]);
						ReturnLoss.Secondary36Margin = (double)(ReturnLossReader["Secondary36Margin"]);
						ReturnLoss.Secondary36Value = (double)(ReturnLossReader["Secondary36Value"]);
						ReturnLoss.Secondary36Frequency = (double)(ReturnLossReader["Secondary36Frequency"]);
						ReturnLoss.Secondary45PassFailEnum = (int)(ReturnLossReader["Secondary45PassFailEnum"]);
						ReturnLoss.Secondary45Limit = (double)(ReturnLossReader["Secondary45Limit"]);
						ReturnLoss.Secondary45Margin = (double)(ReturnLossReader["Secondary45Margin"]);
						ReturnLoss.Secondary45Value = (double)(ReturnLossReader["Secondary45Value"]);
						ReturnLoss.Secondary45Frequency = (double)(ReturnLossReader["Secondary45Frequency"]);
						ReturnLoss.Secondary78PassFailEnum = (int)(ReturnLossReader["Secondary78PassFailEnum"]);
						ReturnLoss.Secondary78Limit = (double)(ReturnLossReader["Secondary78Limit"]);
						ReturnLoss.Secondary78Margin = (double)(ReturnLossReader["Secondary78Margin"]);
						ReturnLoss.Secondary78Value = (double)(ReturnLossReader["Secondary78Value"]);
						ReturnLoss.Secondary78Frequency = (double)(ReturnLossReader["Secondary78Frequency"]);
					}
					// The reader is closed only after all Primary and Secondary columns have been
					// read.
					ReturnLossReader.Close();	
					returnValue=true;
				}
				catch(Exception e){
					LastErrorMessage=e.Message;
					LastErrorMessageSource="TpDatabaseDataAccess.RetrieveReturnLossResults";
					if(ReturnLossReader!=null) ReturnLossReader.Close();
					returnValue=false;
				}
				return(returnValue);
			}

			/// <summary>
			/// RetrieveSkewResults
			/// </summary>
			/// <param name="Skew"></param>
			/// <returns></returns>
			public bool RetrieveSkewResults(ref TwistedPairSkewResult Skew){
				// Fills the skew result for the key in Skew: a limit and four per-pair delay
				// skews, all stored as whole numbers.
				bool returnValue=false;
				GenericDbDataReader SkewReader=null;
				try{
									
					if(connection.State==ConnectionState.Closed){
						connection.Open();
					}

					// The query matches on TwistedPairSkewResultKey only.
					string SQLString="SELECT * from TwistedPairSkewResult " +
						"where TwistedPairSkewResultKey = '"+Skew.TwistedPairSkewResultKey.OidToShortString()+"'"; 

					_LastUsedSQL=SQLString;
					command.CommandText=SQLString;
					command.Connection=connection;

					SkewReader = command.ExecuteReader();

					if(SkewReader.Read())
					{			
						Skew.TwistedPairCertificationResultKey = new Oid(SkewReader["TwistedPairCertificationResultKey"].ToString());
						// These columns are unboxed as int, so a column stored as a floating or
						// larger integer type throws here.
						Skew.DelaySkewLimitInNanseconds = (int)(SkewReader["DelaySkewLimitInNanseconds"]);
						Skew.Pair12DelaySkewInNanseconds = (int)(SkewReader["Pair12DelaySkewInNanseconds"]);
						Skew.Pair36DelaySkewInNanseconds = (int)(SkewReader["Pair36DelaySkewInNanseconds"]);
						Skew.Pair45DelaySkewInNanseconds = (int)(SkewReader["Pair45DelaySkewInNanseconds"]);
						Skew.Pair78DelaySkewInNanseconds = (int)(SkewReader["Pair78DelaySkewInNanseconds"]);
					} 
					// Closing the reader frees the shared command for the next query.
					SkewReader.Close();	
					returnValue=true;
				}
				catch(Exception e){
					LastErrorMessage=e.Message;
					LastErrorMessageSource="TpDatabaseDataAccess.RetrieveSkewResults";
					if(SkewReader!=null) SkewReader.Close();
					returnValue=false;
				}
				return(returnValue);
			}		

		
			/// <summary>
			/// RetrieveWiremapResults
			/// </summary>
			/// <param name="Wiremap"></param>
			/// <returns></returns>
			public bool RetrieveWiremapResults(ref TwistedPairWiremapResult Wiremap){
				// Fills the wiremap result for the key in Wiremap, including two arrays decoded
				// from binary columns.
				bool returnValue=false;
				GenericDbDataReader WiremapReader=null;
				try{
									
					if(connection.State==ConnectionState.Closed){
						connection.Open();
					}


					// The byte buffer, stream and reader are reused for the Primary and then the
					// Secondary column.
					byte[] BitFieldData;
					MemoryStream MemStream;
					BinaryReader BinReader; 
					
					string SQLString="SELECT * from TwistedPairWiremapResult " +
						"where TwistedPairWiremapResultKey = '"+Wiremap.TwistedPairWiremapResultKey.OidToShortString()+"'"; 

					_LastUsedSQL=SQLString;
					command.CommandText=SQLString;
					command.Connection=connection;

					WiremapReader = command.ExecuteReader();

					if(WiremapReader.Read())
					{			
						Wiremap.TwistedPairCertificationResultKey = new Oid(WiremapReader["TwistedPairCertificationResultKey"].ToString());
						// The result key is also read back from the row, replacing the key that
						// was used to find it with the row's own value.
						Wiremap.TwistedPairWiremapResultKey = new Oid(WiremapReader["TwistedPairWiremapResultKey"].ToString());

						// The binary column is cast straight to byte[]; a DBNull value throws
						// InvalidCastException and the call returns false.
						BitFieldData = (byte[])WiremapReader["ResultBitFieldPrimary"];
						MemStream = new MemoryStream(BitFieldData);
						BinReader = new BinaryReader(MemStream);

						// The loop count comes from the array already allocated in Wiremap, not
						// from the blob size. Each element takes two bytes, read little-endian: an
						// 8-element array reads 16 bytes, and the bytes 05 00 give 5. A shorter
						// blob throws EndOfStreamException, while extra bytes are ignored.
						for(int i=0;i<Wiremap.WiremapPrimary.Length;i++){
							Wiremap.WiremapPrimary[i] = BinReader.ReadInt16();
						}

						// Closing the BinaryReader also closes the MemoryStream under it.
						BinReader.Close();

						// The Secondary column is decoded the same way into WiremapSecondary,
						// whose own length sets how many values are read.
						BitFieldData = (byte[])WiremapReader["ResultBitFieldSecondary"];
						MemStream = new MemoryStream(BitFieldData);
						BinReader = new BinaryReader(MemStream);

						for(int i=0;i<Wiremap.WiremapSecondary.Length;i++){
							Wiremap.WiremapSecondary[i] = BinReader.ReadInt16();
						}

						BinReader.Close();

					} 
					// The reader is closed after both arrays are filled.
					WiremapReader.Close();	
					returnValue=true;
				}
				catch(Exception e){
					LastErrorMessage=e.Message;
					LastErrorMessageSource="TpDatabaseDataAccess.RetrieveWiremapResults";
					if(WiremapReader!=null) WiremapReader.Close();
					returnValue=false;
				}
				return(returnValue);
			}

			#region FullSweep Routines
			/// <summary>
			/// AddFullSweepResults
			/// </summary>
			/// <param name="TpFullSweepResult"></param>
			/// <returns></returns>
			public bool AddFullSweepResults(ref TwistedPairFullSweepResult TpFullSweepResult){
				// Writes a full sweep result by staging one row in the shared dataset table. Only
				// the key column is set; the generated INSERT is built from that row.
				bool returnValue=false;
				try{
					// The table is looked up by name in transactTpDataSet, so that table must
					// exist in the dataset's schema or this throws.
					DataRow TheRecord = transactTpDataSet.Tables["TwistedPairFullSweepResults"].NewRow();

					TheRecord["FullSweepResultKey"] = TpFullSweepResult.TwistedPairFullSweepResultKey;
			
					// The row must be in the table before the statement is generated, because
					// sqlGenerator builds the SQL from the table's rows.
					transactTpDataSet.Tables["TwistedPairFullSweepResults"].Rows.Add(TheRecord);

					if(connection.State==ConnectionState.Closed){
						connection.Open();
					}

					// add to TwistedPairFullSweepResult
					command.CommandText=sqlGenerator.GenerateInsertSQLStatement("TwistedPairFullSweepResults",0,0);
					// Runs on the shared command. _LastUsedSQL is not updated here, so LastUsedSQL
					// still shows the previous query.
					command.ExecuteNonQuery();
					// After the insert, the caller's object gets the key that
					// RetrieveLastUniqueKey returns for the full sweep key type.
					TpFullSweepResult.TwistedPairFullSweepResultKey = RetrieveLastUniqueKey(UniqueKeyType.TwistedPairFullSweepResult);
		
				
					returnValue=true;

				}catch(Exception e){
					// Only the message is recorded here; LastErrorMessageSource keeps whatever
					// value it had before.
					LastErrorMessage=e.Message;

					returnValue=false;
				}finally{
					// The staged row is always removed, on success or failure, so the next Add,
					// Update or Delete starts with an empty table.
					transactTpDataSet.Tables["TwistedPairFullSweepResults"].Rows.Clear();
				}
				return(returnValue);
			}

			/// <summary>
			/// UpdateFullSweepResults
			/// </summary>
			/// <param name="TpFullSweepResult"></param>
			/// <returns></returns>
			public bool UpdateFullSweepResults(ref TwistedPairFullSweepResult TpFullSweepResult){
				// Same staging pattern as AddFullSweepResults, but the statement comes from
				// GenerateUpdateSQLStatement and the key is not read back.
				bool returnValue=false;
				try{
					DataRow TheRecord = transactTpDataSet.Tables["TwistedPairFullSweepResults"].NewRow();

					TheRecord["FullSweepResultKey"] = TpFullSweepResult.TwistedPairFullSweepResultKey;

					// The row must be in the table before the update statement is generated from
					// it.
					transactTpDataSet.Tables["TwistedPairFullSweepResults"].Rows.Add(TheRecord);

					if(connection.State==ConnectionState.Closed){
						connection.Open();
					}

					// update TwistedPairFullSweepResult
					command.CommandText=sqlGenerator.GenerateUpdateSQLStatement("TwistedPairFullSweepResults",0,0);
					command.ExecuteNonQuery();

					returnValue=true;

				}catch(Exception e){
					LastErrorMessage=e.Message;

					returnValue=false;
				}finally{
					// Clearing the rows in finally keeps a failed update from leaving a row behind
					// for the next call.
					transactTpDataSet.Tables["TwistedPairFullSweepResults"].Rows.Clear();
				}
				return(returnValue);
			}

			/// <summary>
			/// DeleteFullSweepResults
			/// </summary>
			/// <param name="TpFullSweepResult"></param>
			/// <returns></returns>
			public bool DeleteFullSweepResults(ref TwistedPairFullSweepResult TpFullSweepResult){
				// Same staging pattern again, with the statement from GenerateDeleteSQLStatement,
				// built from the row that holds only the key.
				bool returnValue=false;
				try{
					DataRow TheRecord = transactTpDataSet.Tables["TwistedPairFullSweepResults"].NewRow();

					TheRecord["FullSweepResultKey"] = TpFullSweepResult.TwistedPairFullSweepResultKey;

					transactTpDataSet.Tables["TwistedPairFullSweepResults"].Rows.Add(TheRecord);

					if(connection.State==ConnectionState.Closed){
						connection.Open();
					}

					// delete from TwistedPairFullSweepResult
					command.CommandText=sqlGenerator.GenerateDeleteSQLStatement("TwistedPairFullSweepResults",0,0);
					command.ExecuteNonQuery();

					returnValue=true;

				}catch(Exception e){
					LastErrorMessage=e.Message;

					returnValue=false;
				}finally{
					// The table is emptied whatever the outcome, as in the other full sweep
					// methods.
					transactTpDataSet.Tables["TwistedPairFullSweepResults"].Rows.Clear();
				}
				return(returnValue);
			}

			/// <summary>
			/// RetrieveFullSweepResults
			/// Not implemented; always returns false.
			/// </summary>
			/// <returns></returns>
			public bool RetrieveFullSweepResults(){			
				return(false);
			}
		#endregion

		#endregion

		#region Interface implementations

		/// <summary>
		/// This routine check if the backup database is present (on client)
		/// </summary>
		/// <param name="DataSourceInfo"></param>
		/// <returns></returns>
		public bool IsBackupDatabaseExist(ref DbDataSourceInfo DataSourceInfo){
			// The manager wrappers below return the manager's result. Every one except
			// DefaultSQLDataPath and GetDataSourceServer then copies its error fields, replacing
			// any earlier error here even when the call succeeds.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.IsBackupDatabaseExist(ref DataSourceInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;

			return(returnValue);
		}

		/// <summary>
		/// RestoreDatabase
		/// </summary>
		/// <param name="DataSourceInfo"></param>
		/// <returns></returns>
		public bool RestoreDatabase(ref DbDataSourceInfo DataSourceInfo){
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.RestoreDatabase(ref DataSourceInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;

			return(returnValue);

		}

		/// <summary>
		/// DefaultSQLDataPath
		/// </summary>
		/// <returns></returns>
		public string DefaultSQLDataPath(){
			// No error fields are copied, so after this call LastErrorMessage still holds the text
			// from an earlier call.
			string returnValue;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.DefaultSQLDataPath();
			
			return(returnValue);
		}

		
		/// <summary>
		/// RunSQLServer
		/// </summary>
		/// <returns></returns>
		public bool RunSQLServer(){
			// Returns the manager's result, with its error fields copied afterwards.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.RunSQLServer();
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;

			return(returnValue);
		}


		/// <summary>
		/// LoadRecord
		/// </summary>
		/// <param name="TableType"></param>
		/// <param name="SelectInfo"></param>
		/// <returns></returns>
		public bool LoadRecord(string TableType, ref DbSelectInfo SelectInfo){
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.LoadRecord(TableType, ref SelectInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			// Copying the manager's last query lets LastUsedSQL report the statement the manager
			// ran, not one run by this class.
			_LastUsedSQL=Manager.LastUsedSQL;

			return(returnValue);
		}

		/// <summary>
		/// GetDataSourceServer
		/// </summary>
		/// <returns></returns>
		public string GetDataSourceServer(){
			// Starts as an empty string but is always replaced by the manager's value; no error
			// fields are copied.
			string returnValue="";
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.GetDataSourceServer();


			return(returnValue);
		}

		/// <summary>
		/// LoadRecord
		/// </summary>
		/// <param name="SelectInfo"></param>
		/// <returns></returns>
		public bool LoadRecord(ref DbSelectInfo SelectInfo){
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.LoadRecord(ref SelectInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			_LastUsedSQL=Manager.LastUsedSQL;

			return(returnValue);
		}

		/// <summary>
		/// InsertRecord
		/// </summary>
		/// <param name="TableType"></param>
		/// <param name="InsertInfo"></param>
		/// <returns></returns>
		public bool InsertRecord(string TableType, ref DbInsertInfo InsertInfo){
			// The table name and insert description go to the manager unchanged; its error fields
			// and last query are copied back.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.InsertRecord(TableType, ref InsertInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			_LastUsedSQL=Manager.LastUsedSQL;

			return(returnValue);
		}

		/// <summary>
		/// InsertRecord
		/// </summary>
		/// <param name="InsertInfo"></param>
		/// <returns></returns>
		public bool InsertRecord(ref DbInsertInfo InsertInfo){
			// Same as the TableType overload without the table name.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.InsertRecord(ref InsertInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			_LastUsedSQL=Manager.LastUsedSQL;

			return(returnValue);
		}

		/// <summary>
		/// UpdateRecord
		/// </summary>
		/// <param name="TableType"></param>
		/// <param name="UpdateInfo"></param>
		/// <returns></returns>
		public bool UpdateRecord(string TableType, ref DbUpdateInfo UpdateInfo){
			// The manager runs the update; this wrapper only copies back its error fields and last
			// query.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.UpdateRecord(TableType, ref UpdateInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			_LastUsedSQL=Manager.LastUsedSQL;

			return(returnValue);
		}

		/// <summary>
		/// UpdateRecord
		/// </summary>
		/// <param name="UpdateInfo"></param>
		/// <returns></returns>
		public bool UpdateRecord(ref DbUpdateInfo UpdateInfo){
			// Same as the TableType overload without the table name.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.UpdateRecord(ref UpdateInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			_LastUsedSQL=Manager.LastUsedSQL;

			return(returnValue);
		}

		/// <summary>
		/// DeleteRecord
		/// </summary>
		/// <param name="TableType"></param>
		/// <param name="DeleteInfo"></param>
		/// <returns></returns>
		public bool DeleteRecord(string TableType, ref DbDeleteInfo DeleteInfo){
			// The manager runs the delete; its errors and last query are copied back.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.DeleteRecord(TableType, ref DeleteInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			_LastUsedSQL=Manager.LastUsedSQL;

			return(returnValue);
		}

		/// <summary>
		/// DeleteRecord
		/// </summary>
		/// <param name="DeleteInfo"></param>
		/// <returns></returns>
		public bool DeleteRecord(ref DbDeleteInfo DeleteInfo){
			// Unlike the other record wrappers, this overload does not copy the manager's
			// LastUsedSQL.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.DeleteRecord(ref DeleteInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			return(returnValue);
		}
		/// <summary>
		/// Create a data source from the given DbDataSourceInfo. Return the connection to the new created
		/// data source
		/// </summary>
		/// <param name="DataSourceInfo">DbDataSourceInfo</param>
		/// <returns>True or false </returns>
		public bool CreateDatabase(ref DbDataSourceInfo DataSourceInfo){
			// After the manager creates the data source, this instance switches to the manager's
			// main pooled connection when the new source's ConnectionKey is that main key.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.CreateDatabase(ref DataSourceInfo);
			// The result is logged through the manager before any rebinding happens.
			TpDbManager.GetInstance().OnLogFileEvent("TpDatabaseDataAccess.cs","TpDatabaseDataAccess","CreateDatabase","After DbManager.CreateDatabase(ref DataSourceInfo); IsSuccess: "+returnValue.ToString());
			if(returnValue)
			{
				TpDbManager.GetInstance().OnLogFileEvent("TpDatabaseDataAccess.cs","TpDatabaseDataAccess","CreateDatabase","After DbManager.OpenDatabase(ref DataSourceInfo) return true; DataSourceInfo.ConnectionKey: "+DataSourceInfo.ConnectionKey+"; DbManager.MainConnectionKey: "+Manager.MainConnectionKey);
				// Rebinding happens only on success and only for the main connection; creating any
				// other source leaves this instance's connection as it was.
				if(DataSourceInfo.ConnectionKey==Manager.MainConnectionKey)
				{
					// The pooled entry is looked up by MainConnectionKey and cast to
					// GenericDbConnection, so the pool must hold that type under that key.
					connection= (GenericDbConnection)Manager.ConnecionPool[Manager.MainConnectionKey];
					// The shared command must follow the new connection. The Retrieve methods also
					// set it on each call, but the full sweep methods do not.
					command.Connection=connection;
					TpDbManager.GetInstance().OnLogFileEvent("TpDatabaseDataAccess.cs","TpDatabaseDataAccess","CreateDatabase","After connection = (GenericDbConnection)DbManager.ConnecionPool[DbManager.MainConnectionKey]; connection.ConnectionString: "+connection.ConnectionString);

				}
			}
			// Errors are copied after the rebinding steps, so they reflect only the manager's
			// CreateDatabase call.
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;

			return(returnValue);
		}

		/// <summary>
		/// Get the list of SQL server available.
		/// </summary>
		/// <param name="DataSourceInfo">DbDataSourceInfo</param>
		/// <returns></returns>
		public bool GetSQLServerList(ref DbDataSourceInfo DataSourceInfo){
			// Returns the manager's result; any server list it fills is carried back through
			// DataSourceInfo by reference.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.GetSQLServerList(ref DataSourceInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			return(returnValue);
		}

		/// <summary>
		/// Perform database backup on the connection information hold by DataSourceInfo.ConnectionKey
		/// </summary>
		/// <param name="DataSourceInfo"></param>
		/// <returns></returns>
		public bool BackupDatabase(ref DbDataSourceInfo DataSourceInfo){
			// The backup runs on the connection named by DataSourceInfo.ConnectionKey; this
			// wrapper only copies back the outcome and errors.
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			returnValue=Manager.BackupDatabase(ref DataSourceInfo);
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;
			return(returnValue);
		}

		/// <summary>
		/// Opens the data source described by DataSourceInfo; when it is the main connection,
		/// the pooled connection is used by this instance
		///	</summary>
		/// <param name="DataSourceInfo"></param>
		/// <returns></returns>
		public bool OpenDatabase(ref DbDataSourceInfo DataSourceInfo){
			bool returnValue=false;
			TpDbManager Manager = TpDbManager.GetInstance();
			// The manager opens the source first; its result decides whether this instance
			// switches connections.
			returnValue=Manager.OpenDatabase(ref DataSourceInfo);
			TpDbManager.GetInstance().OnLogFileEvent("TpDatabaseDataAccess.cs","TpDatabaseDataAccess","OpenDatabase","After DbManager.OpenDatabase(ref DataSourceInfo); IsSuccess: "+returnValue.ToString());
			LastErrorMessage=Manager.LastErrorMessage;
			LastErrorMessageSource=Manager.LastErrorMessageSource;

			// Both conditions are needed: a failed open, or a successful open of a non-main
			// source, leaves connection and command unchanged.
			if((returnValue)&&(DataSourceInfo.ConnectionKey==Manager.MainConnectionKey)){
				// Same pool lookup and cast as CreateDatabase, followed by pointing the shared
				// command at the same connection.
				connection= (GenericDbConnection)Manager.ConnecionPool[Manager.MainConnectionKey];
				command.Connection=connection;
			}
							
			return(returnValue);
	}
		#endregion 
	}
}
