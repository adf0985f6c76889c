/*
 * Reads and writes projects, products, quick-pick link rows, autotest summaries, certification
 * results and a twisted-pair limit line formula for the database-backed data store. Most methods
 * follow one of two paths: they either build SQL text by concatenating key strings and escaped
 * text, or they stage a single row in the matching table of transactTpDataSet and let sqlGenerator
 * produce the statement from it. All of them share the class's connection and command objects,
 * opening the connection on demand, and several record their query text in _LastUsedSQL. Errors do
 * not propagate: a caught exception puts its message in LastErrorMessage and the method returns
 * false.
 */
using System;
using System.Data.Common;

using System.Collections;
using System.Data;
using Dalleno.Tornado.Common.DataAccess;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.Interfaces;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Common.ClassLibrary.SqlGenerator;
using Dalleno.Tornado.Common.KeyGenerator;
using System.Data.SqlTypes;


namespace Dalleno.Tornado.Common.DataAccess.Database {
	public partial class TpDatabaseDataAccess : ITpDataStorageSystem  {

		/// <summary>
		/// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. it's
		/// becomes it''s. Null comes back as null, and string concatenation then turns it into
		/// nothing, so a null name is written as ''.
		/// </summary>
		private static string EscapeSqlText(string value){
			return value == null ? null : value.Replace("'", "''");
		}

		#region TwistedPairLimitLineFormula methods

		/// <summary>
		/// Loads only the first row the reader returns from the whole TwistedPairLimitLineFormula
		/// table, with no filter. If the table is empty, limit is left as passed in and the method
		/// still returns true, so true means the query ran, not that a row was found.
		/// </summary>
		public bool RetrieveTwistedPairLimitLineFormula(ref TwistedPairLimitLineFormula limit){
			bool retval = false;
            GenericDbDataReader reader = null;
            try{
                // Every method in this file opens the shared connection lazily like this and never
                // closes it, so it stays open for later calls.
                if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
                command.CommandText  = "select * from TwistedPairLimitLineFormula";
                command.Connection = connection;
                reader = command.ExecuteReader();
                // A new object replaces the caller's reference only when a row exists, so any
                // coefficient skipped below keeps the default of a freshly constructed
                // TwistedPairLimitLineFormula rather than a stale value.
                if(reader.Read()){
                    limit = new TwistedPairLimitLineFormula();
                    limit.TwistedPairLimitLineFormulaKey = new Oid(reader["TwistedPairLimitLineFormulaKey"].ToString());
                    limit.TwistedPairLimitKey = new Oid(reader["TwistedPairLimitKey"].ToString());
                                        // The column comes back boxed as a double, and a boxed
                                        // value can only be unboxed to its exact type, so it is
                                        // unboxed to double first and then narrowed to float. A
                                        // direct (float) cast would throw InvalidCastException.
                                        limit.StopFrequency = (float) (double) reader["StopFrequency"];
                                        limit.FormulaEnum = (int) reader["FormulaEnum"];
                                        limit.UsedForEvaluation = (bool) reader["UsedForEvaluation"];
                    // The twenty coefficients are nullable columns, so each is copied only when it
                    // is not DBNull. StopFrequency, FormulaEnum and UsedForEvaluation above have
                    // no such check, and a NULL in them makes the cast throw and the method return
                    // false.
                    if(reader["Coefficient1"] != System.DBNull.Value) {limit.Coefficient1 = (float) (double) reader["Coefficient1"];}
                    if(reader["Coefficient2"] != System.DBNull.Value) {limit.Coefficient2 = (float) (double) reader["Coefficient2"];}
                    if(reader["Coefficient3"] != System.DBNull.Value) {limit.Coefficient3 = (float) (double) reader["Coefficient3"];}
                    if(reader["Coefficient4"] != System.DBNull.Value) {limit.Coefficient4 = (float) (double) reader["Coefficient4"];}
                    if(reader["Coefficient5"] != System.DBNull.Value) {limit.Coefficient5 = (float) (double) reader["Coefficient5"];}
                    if(reader["Coefficient6"] != System.DBNull.Value) {limit.Coefficient6 = (float) (double) reader["Coefficient6"];}
                    if(reader["Coefficient7"] != System.DBNull.Value) {limit.Coefficient7 = (float) (double) reader["Coefficient7"];}
                    if(reader["Coefficient8"] != System.DBNull.Value) {limit.Coefficient8 = (float) (double) reader["Coefficient8"];}
                    if(reader["Coefficient9"] != System.DBNull.Value) {limit.Coefficient9 = (float) (double) reader["Coefficient9"];}
                    if(reader["Coefficient10"] != System.DBNull.Value) {limit.Coefficient10 = (float) (double) reader["Coefficient10"];}
                    if(reader["Coefficient11"] != System.DBNull.Value) {limit.Coefficient11 = (float) (double) reader["Coefficient11"];}
                    if(reader["Coefficient12"] != System.DBNull.Value) {limit.Coefficient12 = (float) (double) reader["Coefficient12"];}
                    if(reader["Coefficient13"] != System.DBNull.Value) {limit.Coefficient13 = (float) (double) reader["Coefficient13"];}
                    if(reader["Coefficient14"] != System.DBNull.Value) {limit.Coefficient14 = (float) (double) reader["Coefficient14"];}
                    if(reader["Coefficient15"] != System.DBNull.Value) {limit.Coefficient15 = (float) (double) reader["Coefficient15"];}
                    if(reader["Coefficient16"] != System.DBNull.Value) {limit.Coefficient16 = (float) (double) reader["Coefficient16"];}
                    if(reader["Coefficient17"] != System.DBNull.Value) {limit.Coefficient17 = (float) (double) reader["Coefficient17"];}
                    if(reader["Coefficient18"] != System.DBNull.Value) {limit.Coefficient18 = (float) (double) reader["Coefficient18"];}
                    if(reader["Coefficient19"] != System.DBNull.Value) {limit.Coefficient19 = (float) (double) reader["Coefficient19"];}
                    if(reader["Coefficient20"] != System.DBNull.Value) {limit.Coefficient20 = (float) (double) reader["Coefficient20"];}
                }
                // The reader is closed before returning so the shared command and connection can
                // run the next query. The catch block closes it too when the failure came after
                // ExecuteReader.
                reader.Close();
				retval = true;
			}catch(Exception E){
				// The exception is swallowed here. Callers must check the return value and read
				// LastErrorMessage for the reason.
				LastErrorMessage = E.Message;
				if (reader != null) reader.Close();
				retval = false;
			}

			return retval;


		}
	
		#endregion


		#region  Product methods

		/// <summary>
		/// Stages the product as the only row of the Product table in transactTpDataSet, has
		/// sqlGenerator turn that table into an INSERT, and runs it. The finally block clears the
		/// staged rows whether or not the insert worked, so the shared table is empty again for the
		/// next staged call.
		/// </summary>
		public bool AddProduct(ref Product product){
			bool retval = false;
			try{
				
                System.Data.DataRow dr;
                // NewRow only creates a row with the table's schema. It joins the table at
                // Rows.Add below, and sqlGenerator reads the table's contents from there.
                dr = this.transactTpDataSet.Tables["Product"].NewRow();
                dr["ProductKey"] = product.ProductKey;
                dr["LastModified"] = product.LastModified;
                dr["Name"] = product.Name;
                dr["Description"] = product.Description;
                this.transactTpDataSet.Tables["Product"].Rows.Add(dr);
				// command.Connection is not assigned in the staged-row methods, so the statement
				// runs on whatever connection the shared command already holds.
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
                // The statement text comes entirely from sqlGenerator and the staged row. The two
                // zero arguments are passed unchanged in every staged call in this file.
                command.CommandText  = this.sqlGenerator.GenerateInsertSQLStatement("Product", 0, 0);
                command.ExecuteNonQuery();
                // After a successful insert, the caller's ProductKey is overwritten with the value
                // RetrieveLastUniqueKey returns for the product key type. The key the caller
                // supplied is therefore not necessarily the one it ends up holding.
                product.ProductKey = this.RetrieveLastUniqueKey(UniqueKeyType.ProductKey);
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}finally {this.transactTpDataSet.Tables["Product"].Rows.Clear();}

			return retval;
		}

		/// <summary>
		/// Uses the same staging sequence as AddProduct, but asks sqlGenerator for an UPDATE and
		/// leaves the caller's key unchanged.
		/// </summary>
		public bool UpdateProduct(ref Product product){
			bool retval = false;
			try{
				
                System.Data.DataRow dr;
                dr = this.transactTpDataSet.Tables["Product"].NewRow();
                dr["ProductKey"] = product.ProductKey;
                dr["LastModified"] = product.LastModified;
                dr["Name"] = product.Name;
                dr["Description"] = product.Description;
                this.transactTpDataSet.Tables["Product"].Rows.Add(dr);
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
                command.CommandText  = this.sqlGenerator.GenerateUpdateSQLStatement("Product", 0, 0);
                command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}finally {this.transactTpDataSet.Tables["Product"].Rows.Clear();}

			return retval;
		}	

		/// <summary>
		/// Only ProductKey is filled in on the staged row, so the generated DELETE can depend on
		/// nothing but the key. The other columns keep the table's defaults.
		/// </summary>
		public bool DeleteProduct(ref Product product){
			bool retval = false;

			try{
				
                System.Data.DataRow dr;
                dr = this.transactTpDataSet.Tables["Product"].NewRow();
                dr["ProductKey"] = product.ProductKey;
                this.transactTpDataSet.Tables["Product"].Rows.Add(dr);
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
                command.CommandText  = this.sqlGenerator.GenerateDeleteSQLStatement("Product", 0, 0);
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}finally {this.transactTpDataSet.Tables["Product"].Rows.Clear();}

			return retval;
		}

		public bool RetrieveProducts(ref TpDataSet dataSet){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		#endregion

		#region Project methods

		/// <summary>
		/// Builds the INSERT by hand instead of staging a row. Only Name and Comment go through
		/// EscapeSqlText; the key, date and numeric fields are concatenated as they are.
		/// </summary>
		public bool AddProject(ref Project project){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				// LastModified is quoted using DateTime's default ToString format, which follows
				// the current culture. CableMediaTypeEnum, IsTemplate and OriginTypeEnum go in
				// unquoted as numbers. ClientKey is always written as SQL null here, whatever
				// project.ClientKey holds.
				command.CommandText  = "INSERT INTO Project (ProjectKey, LastModified, CableMediaTypeEnum, Name, ClientKey, Comment, IsTemplate, OriginTypeEnum) VALUES( '" 
					+ project.ProjectKey.OidToShortString() + "','" 
					+ project.LastModified +  "'," 
					+ project.CableMediaTypeEnum +  ",'" 
					+ EscapeSqlText(project.Name) + "',null, '" 
					+ EscapeSqlText(project.Comment) + "'," 
					+ project.IsTemplate + "," 
					+ project.OriginTypeEnum  + ")"	;
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Creates the twisted-pair detail row for an existing project. The six length and link
		/// totals always start at zero, and ProjectKey ties the row back to its Project row.
		/// </summary>
		public bool AddTwistedPairProject(ref TwistedPairProject TpProject){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				// The key columns are quoted strings built by OidToShortString. The literal
				// 0,0,0,0,0,0 fills, in order, the three length totals and then the three link
				// totals named in the column list.
				command.CommandText  = "INSERT INTO TwistedPairProject (TwistedPairProjectKey, TotalCableLength, TotalCableLengthPass, TotalCableLengthFail, TotalCableLinks, TotalCableLinksPass, TotalCableLinksFail, ProjectKey) VALUES( '" 
					+ TpProject.TwistedPairProjectKey.OidToShortString() + "'," 
					+ "0,0,0,0,0,0,'"
					+ TpProject.ProjectKey.OidToShortString()
					+ "')"	;
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}


		/// <summary>
		/// Only the name and comment columns change. Every other Project column, including
		/// LastModified, keeps its stored value.
		/// </summary>
		public bool UpdateProject(ref Project project){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				// Because both text values are escaped, a comment such as don't stores intact
				// instead of ending the literal early.
				command.CommandText  = "Update Project set name = '" + EscapeSqlText(project.Name) + "', comment = '" + EscapeSqlText(project.Comment) + "' WHERE ProjectKey = '" + project.ProjectKey.OidToShortString() + "'"	;
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}	

		/// <summary>
		/// Removes only the Project row. Its TwistedPairProject row and quick-pick rows are deleted
		/// by their own methods, which the caller must invoke separately.
		/// </summary>
		public bool DeleteProject(ref Project project){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Delete from Project WHERE ProjectKey = '" + project.ProjectKey.OidToShortString() + "'"	;
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Matches on ProjectKey rather than TwistedPairProjectKey, so every TwistedPairProject row
		/// that belongs to the project is removed in one statement.
		/// </summary>
		public bool DeleteTwistedPairProject(ref TwistedPairProject TpProject){
			bool retval= false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Delete from TwistedPairProject WHERE ProjectKey = '" + TpProject.ProjectKey.OidToShortString() + "'"	;
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Fills the caller's existing Project in place, using its current ProjectKey as the
		/// lookup. When no row matches, the object is unchanged and the method still returns true.
		/// </summary>
		public bool RetrieveProject(ref Project project){
			bool retval = false;
			GenericDbDataReader reader = null;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				// The statement is stored in _LastUsedSQL before it runs, so it is still there to
				// inspect after a failure.
				string SQL = "select * from Project where ProjectKey = '" + project.ProjectKey.OidToShortString() + "'";
				this._LastUsedSQL = SQL;
				command.CommandText  = SQL  ;
				command.Connection = connection;
				reader = command.ExecuteReader();
				// Only the first matching row is read. The ProjectKey filter is expected to make
				// it unique.
				if(reader.Read()){
					project.ProjectKey = new Oid(reader["ProjectKey"].ToString());
					// A DBNull column turns into an empty string through ToString, so a length
					// test of zero skips NULL columns and leaves those properties as they were. A
					// non-empty LastModified is parsed with DateTime.Parse under the current
					// culture.
					if(reader["LastModified"].ToString().Length != 0) {project.LastModified = DateTime.Parse(reader["LastModified"].ToString());}
					if(reader["CableMediaTypeEnum"].ToString().Length != 0) {project.CableMediaTypeEnum = (int) reader["CableMediaTypeEnum"];}
					// Name and Comment have no NULL check: ToString turns a NULL into an empty
					// string instead of null.
					project.Name = reader["Name"].ToString();
					if(reader["ClientKey"].ToString().Length != 0) {project.ClientKey = new Oid(reader["ClientKey"].ToString());}
					project.Comment = reader["Comment"].ToString();
					// IsTemplate is cast without a NULL check. A NULL there throws
					// InvalidCastException and the method returns false, even if earlier fields
					// were already copied into project.
					project.IsTemplate = (int) reader["IsTemplate"];
					if(reader["OriginTypeEnum"].ToString().Length != 0) {project.OriginTypeEnum = (int) reader["OriginTypeEnum"];}
				}
				reader.Close();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				if (reader != null) reader.Close();
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// WhereClause is appended verbatim after "select * from Project " and must carry its own
		/// WHERE keyword, e.g. "where IsTemplate = 1". An empty string returns every project. A
		/// null argument throws inside the try, so the method returns false.
		/// </summary>
		public bool RetrieveProjects(string WhereClause, ref ArrayList ProjectList){
			bool retval = false;
			GenericDbDataReader reader = null;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				string SQL = "select * from Project ";
				// The clause is not escaped or checked. Whatever text the caller builds is run as
				// part of the query.
				if(WhereClause.ToString().Length != 0) {SQL += WhereClause;}
				this._LastUsedSQL = SQL;
				command.CommandText  = SQL  ;
				command.Connection = connection;
				reader = command.ExecuteReader();
				// The list is cleared only after ExecuteReader succeeds. If the query fails, the
				// caller's list keeps its previous contents.
				ProjectList.Clear();
				// Each row becomes a new Project, mapped with the same NULL rules as
				// RetrieveProject. A NULL IsTemplate aborts the loop partway, leaving the rows
				// already added in the list.
				while(reader.Read()){
					Project project =new Project();
					project.ProjectKey = new Oid(reader["ProjectKey"].ToString());
					if(reader["LastModified"].ToString().Length != 0) {project.LastModified = DateTime.Parse(reader["LastModified"].ToString());}
					if(reader["CableMediaTypeEnum"].ToString().Length != 0) {project.CableMediaTypeEnum = (int) reader["CableMediaTypeEnum"];}
					project.Name = reader["Name"].ToString();
					if(reader["ClientKey"].ToString().Length != 0) {project.ClientKey = new Oid(reader["ClientKey"].ToString());}
					project.Comment = reader["Comment"].ToString();
					project.IsTemplate = (int) reader["IsTemplate"];
					if(reader["OriginTypeEnum"].ToString().Length != 0) {project.OriginTypeEnum = (int) reader["OriginTypeEnum"];}
					ProjectList.Add(project);
				}
				reader.Close();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				if (reader != null) reader.Close();
				retval = false;
			}

			return retval;
		}
	
		#endregion

		#region Autotest Quickpick methods

		/// <summary>
		/// Adds one link row pairing a twisted-pair project key with an autotest key. A duplicate
		/// pair is only rejected if the table's own constraints reject it, and in that case the
		/// error goes to LastErrorMessage.
		/// </summary>
		public bool AddTwistedPairAutotestQuickPick(ref TwistedPairAutotestQuickPick quickPick){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Insert into TwistedPairAutotestQuickPick " + 
					" (TwistedPairProjectKey, TwistedPairAutotestKey) " +
					" values ( '" + quickPick.TwistedPairProjectKey.OidToShortString() + "','" + quickPick.TwistedPairAutotestKey.OidToShortString() + "')"	;
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		public bool UpdateTwistedPairAutotestQuickPick(ref TwistedPairAutotestQuickPick quickPick){
			return false;
		}

		/// <summary>
		/// Both keys are required in the WHERE clause, so only that exact pairing is removed. Other
		/// autotests linked to the same project stay.
		/// </summary>
		public bool DeleteTwistedPairAutotestQuickPick(ref TwistedPairAutotestQuickPick quickPick){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				// A pair that does not exist removes nothing, and the method still returns true
				// because ExecuteNonQuery does not fail.
				command.CommandText  = "Delete from TwistedPairAutotestQuickPick where TwistedPairProjectKey = '" + quickPick.TwistedPairProjectKey.OidToShortString() + "' and TwistedPairAutotestKey = '" + quickPick.TwistedPairAutotestKey.OidToShortString() + "'";
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Replaces the list's contents with one TwistedPairAutotestQuickPick per link row of the
		/// given project. Each item carries both keys rebuilt as Oid objects.
		/// </summary>
		public bool RetrieveTwistedPairAutotestQuickPicks(ref ArrayList TwistedPairAutotestQuickPickList, ref Project project){
			
			bool retval = false;
			GenericDbDataReader reader = null;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				// The TwistedPairProjectKey column is compared with project.ProjectKey, the
				// Project's own key, so callers pass the plain Project whose key was stored in
				// that column.
				string SQL = "select * from TwistedPairAutotestQuickPick where TwistedPairProjectKey = '" + project.ProjectKey.OidToShortString() + "'";
				this._LastUsedSQL = SQL;
				command.CommandText  = SQL  ;
				command.Connection = connection;
				reader = command.ExecuteReader();
				TwistedPairAutotestQuickPickList.Clear();
				while(reader.Read()){
					TwistedPairAutotestQuickPick autotestQuickPick = new TwistedPairAutotestQuickPick();
					autotestQuickPick.TwistedPairProjectKey = new Oid(reader["TwistedPairProjectKey"].ToString());
					autotestQuickPick.TwistedPairAutotestKey = new Oid(reader["TwistedPairAutotestKey"].ToString());
					TwistedPairAutotestQuickPickList.Add(autotestQuickPick);
				}
				reader.Close();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				if (reader != null) reader.Close();
				retval = false;
			}

			return retval;
		}

		#endregion

		#region Cable quickpick methods

		/// <summary>
		/// Adds one ProjectKey and CableKey link row to CableQuickPick. It follows the same pattern
		/// as the autotest quick picks, but with plain project keys.
		/// </summary>
		public bool AddCableQuickPick(ref CableQuickPick quickPick){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Insert into CableQuickPick" + 
					" (ProjectKey, CableKey) " +
					" values ( '" + quickPick.ProjectKey.OidToShortString() + "','" + quickPick.CableKey.OidToShortString() + "')"	;
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Removes only the row matching both the project and the cable key.
		/// </summary>
		public bool DeleteCableQuickPick(ref CableQuickPick quickPick){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Delete from CableQuickPick where ProjectKey = '" + quickPick.ProjectKey.OidToShortString() + "' and CableKey = '" + quickPick.CableKey.OidToShortString() + "'";
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}
			
		/// <summary>
		/// Overload taking the project by value: it drops every cable quick pick of the project at
		/// once, for example before the project itself is deleted.
		/// </summary>
		public bool DeleteCableQuickPick(Project project){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Delete from CableQuickPick where ProjectKey = '" + project.ProjectKey.OidToShortString() + "'";
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Clears the list and then adds one CableQuickPick per row whose ProjectKey matches the
		/// given project. The list is only cleared once the query has started successfully.
		/// </summary>
		public bool RetrieveCableQuickPicks(ref ArrayList CableQuickPickList, ref Project project){
			
			bool retval = false;
			GenericDbDataReader reader = null;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				string SQL = "select * from CableQuickPick where ProjectKey = '" + project.ProjectKey.OidToShortString() + "'";
				this._LastUsedSQL = SQL;
				command.CommandText  = SQL  ;
				command.Connection = connection;
				reader = command.ExecuteReader();
				CableQuickPickList.Clear();
				while(reader.Read()){
					CableQuickPick cableQuickPick = new CableQuickPick();
					cableQuickPick.ProjectKey = new Oid(reader["ProjectKey"].ToString());
					cableQuickPick.CableKey = new Oid(reader["CableKey"].ToString());
					CableQuickPickList.Add(cableQuickPick);
				}
				reader.Close();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				if (reader != null) reader.Close();
				retval = false;
			}

			return retval;
		}

		#endregion
		#region TwistedPairCable quickpick methods

		/// <summary>
		/// Adds a link row between a twisted-pair project and a twisted-pair cable. The keys are
		/// stored as their short string forms.
		/// </summary>
		public bool AddTwistedPairCableQuickPick(ref TwistedPairCableQuickPick quickPick){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Insert into TwistedPairCableQuickPick" + 
					" (TwistedPairProjectKey, TwistedPairCableKey) " +
					" values ( '" + quickPick.TwistedPairProjectKey.OidToShortString() + "','" + quickPick.TwistedPairCableKey.OidToShortString() + "')"	;
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Matches both keys, so only one pairing is removed.
		/// </summary>
		public bool DeleteTwistedPairCableQuickPick(ref TwistedPairCableQuickPick quickPick){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Delete from TwistedPairCableQuickPick where TwistedPairProjectKey = '" + quickPick.TwistedPairProjectKey.OidToShortString() + "' and TwistedPairCableKey = '" + quickPick.TwistedPairCableKey.OidToShortString() + "'";
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}
			
		/// <summary>
		/// Removes every TwistedPairCableQuickPick row for the project. The filter uses
		/// TwistedPairProjectKey, not the parent ProjectKey.
		/// </summary>
		public bool DeleteTwistedPairCableQuickPick(TwistedPairProject project){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				command.Connection = connection;
				command.CommandText  = "Delete from TwistedPairCableQuickPick where TwistedPairProjectKey = '" + project.TwistedPairProjectKey.OidToShortString() + "'";
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		/// <summary>
		/// Unlike the autotest version, this filters on the TwistedPairProject's own
		/// TwistedPairProjectKey, so callers must pass the twisted-pair project object.
		/// </summary>
		public bool RetrieveTwistedPairCableQuickPicks(ref ArrayList TwistedPairCableQuickPickList, ref TwistedPairProject project){
			
			bool retval = false;
			GenericDbDataReader reader = null;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				// An empty result still returns true with an empty list, so a false return always
				// means the query or mapping failed.
				string SQL = "select * from TwistedPairCableQuickPick where TwistedPairProjectKey = '" + project.TwistedPairProjectKey.OidToShortString() + "'";
				this._LastUsedSQL = SQL;
				command.CommandText  = SQL  ;
				command.Connection = connection;
				reader = command.ExecuteReader();
				TwistedPairCableQuickPickList.Clear();
				while(reader.Read()){
					TwistedPairCableQuickPick cableQuickPick = new TwistedPairCableQuickPick();
					cableQuickPick.TwistedPairProjectKey = new Oid(reader["TwistedPairProjectKey"].ToString());
					cableQuickPick.TwistedPairCableKey = new Oid(reader["TwistedPairCableKey"].ToString());
					TwistedPairCableQuickPickList.Add(cableQuickPick);
				}
				reader.Close();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				if (reader != null) reader.Close();
				retval = false;
			}

			return retval;
		}

		#endregion
		#region AutotestSummary methods

		/// <summary>
		/// Uses the staged-row path: the summary's keys and five link counters become one row of
		/// the AutotestSummary table, sqlGenerator builds the INSERT, and the finally block empties
		/// the table again.
		/// </summary>
		public bool AddAutotestSummary(ref AutotestSummary autotestSummary){
			bool retval = false;
			try{
				
                System.Data.DataRow dr;
                // The table name string must match in NewRow, Rows.Add, the generator call and the
                // finally block. A mismatch would stage the row in one table and generate SQL from
                // another.
                dr = this.transactTpDataSet.Tables["AutotestSummary"].NewRow();
                dr["AutotestSummaryKey"] = autotestSummary.AutotestSummaryKey;
                dr["ProjectKey"] = autotestSummary.ProjectKey;
                dr["AutotestKey"] = autotestSummary.AutotestKey;
                dr["TotalLinksPassed"] = autotestSummary.TotalLinksPassed;
                dr["TotalLinksPassedMarginal"] = autotestSummary.TotalLinksPassedMarginal;
                dr["TotalLinksFailedMarginal"] = autotestSummary.TotalLinksFailedMarginal;
                dr["TotalLinksFailed"] = autotestSummary.TotalLinksFailed;
                dr["TotalLinksTested"] = autotestSummary.TotalLinksTested;
                this.transactTpDataSet.Tables["AutotestSummary"].Rows.Add(dr);
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
                command.CommandText  = this.sqlGenerator.GenerateInsertSQLStatement("AutotestSummary", 0, 0);
                command.ExecuteNonQuery();
                // As with products, the caller's AutotestSummaryKey is replaced by the value
                // RetrieveLastUniqueKey returns for the autotest summary key type.
                autotestSummary.AutotestSummaryKey = this.RetrieveLastUniqueKey(UniqueKeyType.AutotestSummaryKey);
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}finally {this.transactTpDataSet.Tables["AutotestSummary"].Rows.Clear();}

			return retval;
		}

		/// <summary>
		/// The same row is built as for the insert, but sqlGenerator is asked for an UPDATE. The
		/// caller's key is not reassigned.
		/// </summary>
		public bool UpdateAutotestSummary(ref AutotestSummary autotestSummary){
			bool retval = false;
			try{
				
                System.Data.DataRow dr;
                dr = this.transactTpDataSet.Tables["AutotestSummary"].NewRow();
                dr["AutotestSummaryKey"] = autotestSummary.AutotestSummaryKey;
                dr["ProjectKey"] = autotestSummary.ProjectKey;
                dr["AutotestKey"] = autotestSummary.AutotestKey;
                dr["TotalLinksPassed"] = autotestSummary.TotalLinksPassed;
                dr["TotalLinksPassedMarginal"] = autotestSummary.TotalLinksPassedMarginal;
                dr["TotalLinksFailedMarginal"] = autotestSummary.TotalLinksFailedMarginal;
                dr["TotalLinksFailed"] = autotestSummary.TotalLinksFailed;
                dr["TotalLinksTested"] = autotestSummary.TotalLinksTested;
                this.transactTpDataSet.Tables["AutotestSummary"].Rows.Add(dr);
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
                command.CommandText  = this.sqlGenerator.GenerateUpdateSQLStatement("AutotestSummary", 0, 0);
                command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}finally {this.transactTpDataSet.Tables["AutotestSummary"].Rows.Clear();}

			return retval;
		}	

		/// <summary>
		/// Stages a row with only AutotestSummaryKey set, then runs the generated DELETE. The
		/// finally block clears the staged row even when the delete fails.
		/// </summary>
		public bool DeleteAutotestSummary(ref AutotestSummary autotestSummary){
			bool retval = false;

			try{
				
                System.Data.DataRow dr;
                dr = this.transactTpDataSet.Tables["AutotestSummary"].NewRow();
                // The remaining columns are left unset on purpose: the generated DELETE is fed
                // only this key value.
                dr["AutotestSummaryKey"] = autotestSummary.AutotestSummaryKey;
                this.transactTpDataSet.Tables["AutotestSummary"].Rows.Add(dr);
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
                command.CommandText  = this.sqlGenerator.GenerateDeleteSQLStatement("AutotestSummary", 0, 0);
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}finally {this.transactTpDataSet.Tables["AutotestSummary"].Rows.Clear();}

			return retval;
		}

		public bool RetrieveAutotestSummaries(ref TpDataSet dataSet){
			bool retval = false;
			try{
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}

			return retval;
		}

		#endregion


		#region CertificationResult methods

		public bool AddCertificationResult(ref CertificationResult certificationResult){
			return false;
		}

		public bool UpdateCertificationResult(){
			return false;
		}	

		/// <summary>
		/// Uses the staged-row path on the CertificationResults table, with its plural name used
		/// for both the dataset table and the generator. Only the result key is staged before the
		/// DELETE runs.
		/// </summary>
		public bool DeleteCertificationResult(ref CertificationResult certificationResult){
			bool retval = false;

			try{
				
                System.Data.DataRow dr;
                // If the dataset has no table with this exact name, the indexer returns null,
                // NewRow throws, and the message ends up in LastErrorMessage.
                dr = this.transactTpDataSet.Tables["CertificationResults"].NewRow();
                dr["CertificationResultKey"] = certificationResult.CertificationResultKey;
                this.transactTpDataSet.Tables["CertificationResults"].Rows.Add(dr);
				if(this.connection.State == ConnectionState.Closed){this.connection.Open();}
                command.CommandText  = this.sqlGenerator.GenerateDeleteSQLStatement("CertificationResults", 0, 0);
				command.ExecuteNonQuery();
				retval = true;
			}catch(Exception E){
				this.LastErrorMessage = E.Message;
				retval = false;
			}finally {this.transactTpDataSet.Tables["CertificationResults"].Rows.Clear();}

			return retval;
		}

		#endregion

	}
}
