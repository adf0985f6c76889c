/*
 * Describes database work as plain serializable data: data source records, ordered lists of
 * table/column pairs and column values, and query descriptions for select, insert, update and
 * delete, each built by appending entries to ArrayLists. QueryBase owns the criteria list that
 * every AddCriteria and AddCriteria2 overload appends a DbCriteria to, and DbSelectInfo,
 * DbUpdateInfo and DbDeleteInfo inherit it and expose it as Criterias. The insert and update
 * column adders store their entries in a DbColumnValues, and the string overloads turn empty or
 * null-like text into the text "NULL" and "''" into "' '" first. Classes of string constants name
 * the query, input, output and column kinds, and PairInfo collects frequency/value pairs under a
 * name.
 */
using System;
using System.Collections;
using System.Data;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Holds the data source and project file names; the two constants are bare file names, while
    /// the VistaDB name is a full path.
    /// </summary>
    public class DbFile
    {
        public const String XmlProjectInfo = "ProjectInfo.xml";
        public const String XmlDataSource = "DataSourceInfo.xml";
        /// <summary>
        /// Resolved once, when the class is first used, by AppDataFile.GetFullFilePath; if that
        /// call throws, every later use of DbFile fails with a TypeInitializationException.
        /// </summary>
        public readonly static String XmlDataSourceVistaDB = AppDataFile.GetFullFilePath("DataSourceInfoVistaDB.xml");
    }

    /// <summary>
    /// DataSource	
    /// </summary>
    public class XmlDBColumn
    {
        /// <summary>
        /// Each constant's text is the same as its own identifier, so the key written or looked up
        /// equals the name used in code.
        /// </summary>
        public const String SvrName = "SvrName";
        public const String DBName = "DBName";
        public const String Location = "Location";
        public const String Version = "Version";
        public const String DTCreated = "DTCreated";
        public const String DTLastUsed = "DTLastUsed";

        public const String BackupDBName = "BackupDBName";
        public const String BackupLocation = "BackupLocation";
        public const String BackupVersion = "BackupVersion";
        public const String DTLastBackup = "DTLastBackup";

        public const int ColumnCount = 8;
    }

    /// <summary>
    /// 		This class is used to
    ///		save an individual DataSource information.	
    /// </summary>
    [Serializable]
    public class DbDataSourceInfo
    {
        /// <summary>
        /// All fields are public and start at the type defaults (0, null, false), except
        /// MainDBConnection.
        /// </summary>
        public int DbServerType;
        public String Server;					// Svr Name
        public String Database;					// Database		
        public int Version;						// Database's Version
        public String DatabasePath;
        public String DTCreated;				// Data created
        public String DTLastUsed;				// Last used time
        public String BackupDatabase;			// Backup Database
        public String BackupDatabasePath;
        public String BackupDatabaseVersion;	// Backup DataSource's Version
        public String DTLastBackup;				// Last Backup time
        public String UserID;
        public String Password;
        public String ConnectionKey;
        /// <summary>
        /// The only field with a non-default start value: every new instance starts set to connect
        /// to the main database.
        /// </summary>
        public bool MainDBConnection = true;       // Setup Connection to MainDB	
        public bool UserInputLogin;
        public bool CheckMainConnection;
        /// <summary>
        /// Starts null, unlike the lists in the other classes here, which are created with their
        /// owner; a caller must assign it before adding to it.
        /// </summary>
        public ArrayList SQLServerList;
    }

    /// <summary>
    /// Type names as text; being const strings, they compare by value with any equal string.
    /// </summary>
    [Serializable]
    public class DbDataType
    {
        public const String DbString = "String";
        public const String DbDecimal = "Decimal";
        public const String DbDateTime = "DateTime";
        public const String DbInteger = "Integer";
        public const String DbFloat = "Float";
        public const String DbBool = "Bool";
    }

    /// <summary>
    /// Ordered list of table/column pairs, used by DbSelectInfo for its select, group-by and
    /// order-by column lists.
    /// </summary>
    [Serializable]
    public class DbTableColumns
    {
        /// <summary>
        /// Holds only DbTableColumn entries, all added through Add, so ToArray callers can cast
        /// each element to DbTableColumn.
        /// </summary>
        private ArrayList DbTableColumnList = new ArrayList();
        public DbTableColumns() { }

        public void Clear()
        {
            DbTableColumnList.Clear();
        }

        /// <summary>
        /// Returns a new array in insertion order; changing the array does not change this list,
        /// but its elements are the same DbTableColumn objects.
        /// </summary>
        public Object[] ToArray()
        {
            return DbTableColumnList.ToArray();
        }

        /// <summary>
        /// No duplicate check: adding the same pair twice gives two entries and Count grows by two.
        /// </summary>
        public void Add(String TableName, String ColumnName)
        {
            DbTableColumn tableColumn = new DbTableColumn();
            tableColumn.TableName = TableName;
            tableColumn.ColumnName = ColumnName;
            DbTableColumnList.Add(tableColumn);
        }

        public int Count
        {
            get { return DbTableColumnList.Count; }
        }
    }

    /// <summary>
    /// Ordered list of DbColumnValue entries; the insert and update descriptions keep their column
    /// values in one of these.
    /// </summary>
    [Serializable]
    public class DbColumnValues
    {
        private ArrayList DbColumnValueList = new ArrayList();

        public void Clear()
        {
            DbColumnValueList.Clear();
        }

        /// <summary>
        /// Copies the range StartIndex..EndIndex with both ends included into a new list, or
        /// returns null when either end is outside 0..Count-1 or the ends are reversed. With 5
        /// values, (1, 3) yields entries 1, 2 and 3, (2, 2) yields one entry, and (3, 5) returns
        /// null. Each copy is rebuilt through the three-argument Add from ColumnName, Value and
        /// Type, so a Value that is a reference type is shared with the source entry.
        /// </summary>
        public DbColumnValues SubColumnValues(int StartIndex, int EndIndex)
        {
            if (StartIndex >= DbColumnValueList.Count ||
                StartIndex < 0 ||
                EndIndex >= DbColumnValueList.Count ||
                EndIndex < 0 ||
                EndIndex < StartIndex)
            {
                return null;
            }

            DbColumnValues tmpColumnValues = new DbColumnValues();
            for (int i = StartIndex; i <= EndIndex; i++)
            {
                DbColumnValue dbColumnValue = (DbColumnValue)DbColumnValueList[i];
                tmpColumnValues.Add(dbColumnValue.ColumnName, dbColumnValue.Value, dbColumnValue.Type);
            }
            return tmpColumnValues;
        }

        /// <summary>
        /// Copies from StartIndex to the end of the list. With 5 values, (3) yields entries 3 and
        /// 4; an empty list returns null for every StartIndex, since no index is below Count.
        /// </summary>
        public DbColumnValues SubColumnValues(int StartIndex)
        {
            if (StartIndex >= DbColumnValueList.Count ||
                StartIndex < 0)
            {
                return null;
            }

            DbColumnValues tmpColumnValues = new DbColumnValues();
            for (int i = StartIndex; i < DbColumnValueList.Count; i++)
            {
                DbColumnValue dbColumnValue = (DbColumnValue)DbColumnValueList[i];
                tmpColumnValues.Add(dbColumnValue.ColumnName, dbColumnValue.Value, dbColumnValue.Type);
            }
            return tmpColumnValues;
        }

        public Object[] ToArray()
        {
            return DbColumnValueList.ToArray();
        }

        /// <summary>
        /// An Index at or past Count is ignored; a negative Index reaches RemoveAt, which throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Remove(int Index)
        {
            if (Index >= DbColumnValueList.Count)
            {
                return;
            }

            DbColumnValueList.RemoveAt(Index);
        }

        /// <summary>
        /// Returns null for an Index at or past Count; otherwise the stored entry, which callers
        /// cast to DbColumnValue.
        /// </summary>
        public Object GetAt(int Index)
        {
            if (Index >= DbColumnValueList.Count)
            {
                return null;
            }

            return DbColumnValueList[Index];
        }

        public void Change(int Index, String ColumnName, Object Value)
        {
            if (Index >= DbColumnValueList.Count)
            {
                return;
            }

            DbColumnValue dbColumnValue = (DbColumnValue)DbColumnValueList[Index];
        }

        /// <summary>
        /// Appends one entry; IsParameter is not set here, so it keeps DbColumnValue's default.
        /// </summary>
        public void Add(String ColumnName, Object Value, ColumnType Type)
        {
            DbColumnValue columnValue = new DbColumnValue();
            columnValue.ColumnName = ColumnName;
            columnValue.Value = Value;
            columnValue.Type = Type;

            DbColumnValueList.Add(columnValue);
        }

        /// <summary>
        /// IsParameter marks a value that an insert sends as a parameter (DbInsertInfo.AddParameter).
        /// </summary>
        public void Add(String ColumnName, Object Value, ColumnType Type, bool IsParameter)
        {
            DbColumnValue columnValue = new DbColumnValue();
            columnValue.ColumnName = ColumnName;
            columnValue.Value = Value;
            columnValue.Type = Type;
            columnValue.IsParameter = IsParameter;

            DbColumnValueList.Add(columnValue);
        }

        public int Count
        {
            get { return DbColumnValueList.Count; }
        }
    }

    /// <summary>
    /// Holds the where-criteria of a query as DbCriteria objects in call order. AddCriteria fills
    /// DbValue, comparing a column with a value, while AddCriteria2 fills DbTableName2 and
    /// DbColumnName2, comparing two columns. Fields an overload does not take are left as a new
    /// DbCriteria has them.
    /// </summary>
    [Serializable]
    public class QueryBase
    {
        /// <param name="DbLogic">AND, OR, NOT</param>
        /// <param name="DbOperator">=, >, <, >=, <=, like</param>
        public void AddCriteria2(String DbTableName, String DbColumnName, String DbTableName2, String DbColumnName2, String DbOperator, String DbLogic, String DbParenthesis)
        {
            DbCriteria myCriteria = new DbCriteria();
            myCriteria.DbTableName = DbTableName;
            myCriteria.DbColumnName = DbColumnName;
            myCriteria.DbTableName2 = DbTableName2;
            myCriteria.DbColumnName2 = DbColumnName2;
            myCriteria.DbOperator = DbOperator;
            myCriteria.DbLogic = DbLogic;
            myCriteria.DbParenthesis = DbParenthesis;

            DbCriterias.Add(myCriteria);
        }

        /// <summary>
        /// Same as the seven-argument overload without DbLogic and DbParenthesis.
        /// </summary>
        public void AddCriteria2(String DbTableName, String DbColumnName, String DbTableName2, String DbColumnName2, String DbOperator)
        {
            DbCriteria myCriteria = new DbCriteria();
            myCriteria.DbTableName = DbTableName;
            myCriteria.DbColumnName = DbColumnName;
            myCriteria.DbTableName2 = DbTableName2;
            myCriteria.DbColumnName2 = DbColumnName2;
            myCriteria.DbOperator = DbOperator;

            DbCriterias.Add(myCriteria);
        }


        /// <summary>
        /// Same as the seven-argument overload without DbParenthesis.
        /// </summary>
        public void AddCriteria2(String DbTableName, String DbColumnName, String DbTableName2, String DbColumnName2, String DbOperator, String DbLogic)
        {
            DbCriteria myCriteria = new DbCriteria();
            myCriteria.DbTableName = DbTableName;
            myCriteria.DbColumnName = DbColumnName;
            myCriteria.DbTableName2 = DbTableName2;
            myCriteria.DbColumnName2 = DbColumnName2;
            myCriteria.DbOperator = DbOperator;
            myCriteria.DbLogic = DbLogic;

            DbCriterias.Add(myCriteria);
        }


        /// <param name="DbLogic">AND, OR, NOT</param>
        /// <param name="DbOperator">=, >, <, >=, <=, like</param>
        public void AddCriteria(String DbTableName, String DbColumnName, String DbValue, String DbOperator, String DbLogic, String DbParenthesis)
        {
            DbCriteria myCriteria = new DbCriteria();
            myCriteria.DbTableName = DbTableName;
            myCriteria.DbColumnName = DbColumnName;
            myCriteria.DbValue = DbValue;
            myCriteria.DbOperator = DbOperator;
            myCriteria.DbLogic = DbLogic;
            myCriteria.DbParenthesis = DbParenthesis;

            DbCriterias.Add(myCriteria);
        }

        public void AddCriteria(String DbTableName, String DbColumnName, String DbValue, String DbOperator, String DbLogic, String DbParenthesis, String Reserved)
        {
            DbCriteria myCriteria = new DbCriteria();
            myCriteria.DbTableName = DbTableName;
            myCriteria.DbColumnName = DbColumnName;
            myCriteria.DbValue = DbValue;
            myCriteria.DbOperator = DbOperator;
            myCriteria.DbLogic = DbLogic;
            myCriteria.DbParenthesis = DbParenthesis;

            DbCriterias.Add(myCriteria);
        }

        /// <param name="DbLogic">AND, OR, NOT</param>
        /// <param name="DbOperator">=, >, <, >=, <=, like</param>
        public void AddCriteria(String DbTableName, String DbColumnName, String DbValue, String DbOperator, String DbLogic)
        {
            DbCriteria myCriteria = new DbCriteria();
            myCriteria.DbTableName = DbTableName;
            myCriteria.DbColumnName = DbColumnName;
            myCriteria.DbValue = DbValue;
            myCriteria.DbOperator = DbOperator;
            myCriteria.DbLogic = DbLogic;

            DbCriterias.Add(myCriteria);
        }

        /// <summary>
        /// Shortest form: only table, column, value and operator are set.
        /// </summary>
        public void AddCriteria(String DbTableName, String DbColumnName, String DbValue, String DbOperator)
        {
            DbCriteria myCriteria = new DbCriteria();
            myCriteria.DbTableName = DbTableName;
            myCriteria.DbColumnName = DbColumnName;
            myCriteria.DbValue = DbValue;
            myCriteria.DbOperator = DbOperator;

            DbCriterias.Add(myCriteria);
        }

        /// <summary>
        /// Protected so the derived descriptions share one list; each of their Clear methods and
        /// Criterias properties works on this same list.
        /// </summary>
        protected ArrayList DbCriterias = new ArrayList();
    }

    /// <summary>
    /// Select description: tables, criteria, function parameters and select, group-by and order-by
    /// columns, each kept in its own list. The lists ending in 2 are a separate set beside the
    /// first and are filled only by the methods ending in 2.
    /// </summary>
    [Serializable]
    public class DbSelectInfo : QueryBase
    {
        private ArrayList DbTableNames = new ArrayList();
        private ArrayList DbTableNames2 = new ArrayList();

        // For Criterias (where)
        private ArrayList DbCriterias2 = new ArrayList();

        // For Parameter(For function)
        private ArrayList DbParameters = new ArrayList();

        // Select table columns
        private DbTableColumns DbSelectTableColumns = new DbTableColumns();
        private DbTableColumns DbSelectTableColumns2 = new DbTableColumns();

        // Group by table columns
        private DbTableColumns DbGroupByTableColumns = new DbTableColumns();

        // Order by table columns
        private DbTableColumns DbOrderByTableColumns = new DbTableColumns();

        /// <summary>
        /// Has only a getter; SetQueryInfo and Clear are the only places that change it.
        /// </summary>
        private String DbQueryType;
        private String DbOutputType;
        private String DbInputType;
        private String DbStoredProcedure;
        /// <summary>
        /// Public field; Clear empties it but keeps the same DataSet object.
        /// </summary>
        public DataSet DbDataSet;
        public String DbXmlData;
        private ExecuteType DbExecuteType;
        private String DbConnectionKey;

        public String StoredProcedure
        {
            get { return DbStoredProcedure; }
            set { DbStoredProcedure = value; }
        }

        /// <summary>
        /// Resets every list and sets the query strings to "" and ExecuteType to None;
        /// ConnectionKey is left as it is. Both the inherited Criterias and Criterias2 are emptied.
        /// </summary>
        public void Clear()
        {
            DbTableNames.Clear();
            DbTableNames2.Clear();

            DbCriterias.Clear();
            DbCriterias2.Clear();

            DbParameters.Clear();

            DbSelectTableColumns.Clear();
            DbSelectTableColumns2.Clear();

            DbGroupByTableColumns.Clear();

            DbOrderByTableColumns.Clear();

            DbQueryType = "";
            DbOutputType = "";
            DbInputType = "";
            DbXmlData = "";
            DbStoredProcedure = "";
            DbExecuteType = ExecuteType.None;

            if (DbDataSet != null)
            {
                DbDataSet.Clear();
            }
        }

        public String ConnectionKey
        {
            get { return DbConnectionKey; }
            set { DbConnectionKey = value; }
        }

        public ExecuteType ExecuteType
        {
            get { return DbExecuteType; }
            set { DbExecuteType = value; }
        }

        /// <summary>
        /// Returns the live list, so a caller's Add or Remove on it changes this description
        /// directly.
        /// </summary>
        public ArrayList TableNames
        {
            get { return DbTableNames; }
        }

        public ArrayList TableNames2
        {
            get { return DbTableNames2; }
        }

        public ArrayList Criterias
        {
            get { return DbCriterias; }
        }

        public ArrayList Criterias2
        {
            get { return DbCriterias2; }
        }

        public DbTableColumns SelectTableColumns
        {
            get { return DbSelectTableColumns; }
        }

        public DbTableColumns SelectTableColumns2
        {
            get { return DbSelectTableColumns2; }
        }

        public DbTableColumns GroupByTableColumns
        {
            get { return DbGroupByTableColumns; }
        }

        public DbTableColumns OrderByTableColumns
        {
            get { return DbOrderByTableColumns; }
        }

        public String QueryType
        {
            get { return DbQueryType; }
        }

        public String OutputType
        {
            get { return DbOutputType; }
            set { DbOutputType = value; }
        }

        public String InputType
        {
            get { return DbInputType; }
            set { DbInputType = value; }
        }

        /// <summary>
        /// The setter replaces the list object, and Clear then empties whichever list was set last.
        /// </summary>
        public ArrayList Parameters
        {
            get { return DbParameters; }
            set { DbParameters = value; }
        }

        /// <summary>
        /// Parameters are DbColumnValue entries with a string Value, kept apart from the criteria.
        /// </summary>
        public void AddParameter(String ColumnName, String Value, ColumnType Type)
        {
            DbColumnValue parameter = new DbColumnValue();
            parameter.ColumnName = ColumnName;
            parameter.Value = Value;
            parameter.Type = Type;
            DbParameters.Add(parameter);
        }

        /// <summary>
        /// Appends every argument in order, null elements included; AddFromTables("A", "B") adds
        /// two entries. Returns false only when the array itself is null; a call with no arguments
        /// gets an empty array, adds nothing and returns true.
        /// </summary>
        public bool AddFromTables(params Object[] TableNames)
        {
            if (TableNames == null)
            {
                return false;
            }

            foreach (Object TableName in TableNames)
            {
                DbTableNames.Add(TableName);
            }
            
            return true;
        }

        /// <summary>
        /// Same as AddFromTables, but fills TableNames2.
        /// </summary>
        public bool AddFromTables2(params Object[] TableNames)
        {
            if (TableNames == null)
            {
                return false;
            }

            foreach (Object TableName in TableNames)
            {
                DbTableNames2.Add(TableName);
            }

            return true;
        }


        /// <summary>
        /// The column methods below each append one pair to their own DbTableColumns list.
        /// </summary>
        public void AddSelectColumn(String TableName, String ColumnName)
        {
            DbSelectTableColumns.Add(TableName, ColumnName);
        }

        public void AddSelectColumn2(String TableName, String ColumnName)
        {
            DbSelectTableColumns2.Add(TableName, ColumnName);
        }

        public void AddGroupByTableColumn(String TableName, String ColumnName)
        {
            DbGroupByTableColumns.Add(TableName, ColumnName);
        }

        public void AddOrderByTableColumn(String TableName, String ColumnName)
        {
            DbOrderByTableColumns.Add(TableName, ColumnName);
        }

        /// <summary>
        /// The QueryType, InputType and OutputType classes below hold string constants of the
        /// matching kinds.
        /// </summary>
        public void SetQueryInfo(String QueryType, String InputType, String OutputType, ExecuteType ExecType)
        {
            DbQueryType = QueryType;
            DbInputType = InputType;
            DbOutputType = OutputType;
            DbExecuteType = ExecType;
        }
    }

    /// <summary>
    /// Insert description: one table, its column values and an optional DataSet; not derived from
    /// QueryBase, so it has no criteria.
    /// </summary>
    [Serializable]
    public class DbInsertInfo
    {
        private DbColumnValues DbInsertColumnValues = new DbColumnValues();
        private String DbInputType;
        private String DbInsertTable;
        private DataSet DbDSInsertColumnValues;
        public ExecuteType DbExecuteType;
        private String DbConnectionKey;

        /// <summary>
        /// Empties only the column values; table, input type, DataSet, execute type and connection
        /// key stay as they were.
        /// </summary>
        public void Clear()
        {
            DbInsertColumnValues.Clear();
        }

        public String ConnectionKey
        {
            get { return DbConnectionKey; }
            set { DbConnectionKey = value; }
        }

        public ExecuteType ExecuteType
        {
            get { return DbExecuteType; }
            set { DbExecuteType = value; }
        }

        public String InputType
        {
            get { return DbInputType; }
            set { DbInputType = value; }
        }

        public DataSet DSColumnValues
        {
            get { return DbDSInsertColumnValues; }
            set { DbDSInsertColumnValues = value; }
        }

        /// <summary>
        /// The comparisons are exact: "", null, "NULL" and "null" become the text NULL, "''"
        /// becomes "' '", and any other text is kept, so "Null" and "abc" are stored as given. Type
        /// is always NotSpecify here.
        /// </summary>
        public void AddColumnValue(String ColumnName, String Value)
        {
            // Value is the empty. make the insert statment like this
            // ...... value column name = null, ......
            if (Value == "" || Value == null || Value == "NULL" || Value == "null")
            {
                DbInsertColumnValues.Add(ColumnName, "NULL", ColumnType.NotSpecify);
            }
            else if (Value == "''")
            {
                DbInsertColumnValues.Add(ColumnName, "' '", ColumnType.NotSpecify);
            }
            else
            {
                DbInsertColumnValues.Add(ColumnName, Value, ColumnType.NotSpecify);
            }
        }

        /// <summary>
        /// Same mapping as the two-argument overload, but the caller's Type is stored with the
        /// value.
        /// </summary>
        public void AddColumnValue(String ColumnName, String Value, ColumnType Type)
        {
            // Value is the empty. make the insert statment like this
            // ...... value column name = null, ......
            if (Value == "" || Value == null || Value == "NULL" || Value == "null")
            {
                DbInsertColumnValues.Add(ColumnName, "NULL", Type);
            }
            else if (Value == "''")
            {
                DbInsertColumnValues.Add(ColumnName, "' '", Type);
            }
            else
            {
                DbInsertColumnValues.Add(ColumnName, Value, Type);
            }
        }

        /// <summary>
        /// Only null is mapped to "NULL"; every other object is stored as it is. A string argument
        /// binds to the string overloads instead, so this one sees an empty string only when it is
        /// passed typed as Object.
        /// </summary>
        public void AddColumnValue(String ColumnName, Object Value, ColumnType Type)
        {
            if (Value == null)
            {
                DbInsertColumnValues.Add(ColumnName, "NULL", Type);
                return;
            }
            DbInsertColumnValues.Add(ColumnName, Value, Type);
        }

        /// <summary>
        /// Adds a column whose value goes to the database as the parameter @ColumnName, not as SQL
        /// text: Value is the plain value (text without quotes) and Type gives the parameter's
        /// type (Varchar, Integer, Double, DateTime or Binary).
        /// </summary>
        public void AddParameter(String ColumnName, Object Value, ColumnType Type)
        {
            // Stores Value as given with IsParameter set, with no "NULL" mapping.
            DbInsertColumnValues.Add(ColumnName, Value, Type, true);
        }

        /// <summary>
        /// Returns the live list, so changes through it affect this insert description.
        /// </summary>
        public DbColumnValues ColumnValues
        {
            get { return DbInsertColumnValues; }
        }

        public String InsertTable
        {
            get { return DbInsertTable; }
            set { DbInsertTable = value; }
        }
    }

    /// <summary>
    /// Update description: one table, its new column values, the inherited criteria, function
    /// parameters and optional DataSets for the data and the criteria.
    /// </summary>
    [Serializable]
    public class DbUpdateInfo : QueryBase
    {
        private DbColumnValues DbUpdateColumnValues = new DbColumnValues();

        private String DbInputType;
        private String DbUpdateTable;

        private DataSet DbDataSetUpdateData;
        private DataSet DbDataSetCriterias;
        public ExecuteType DbExecuteType;
        private String DbStoredProcedure;
        /// <summary>
        /// Function parameters are kept apart from the column values that AddColumnValue fills.
        /// </summary>
        private ArrayList DbParameters = new ArrayList();

        private String DbConnectionKey;

        public ArrayList Parameters
        {
            get { return DbParameters; }
            set { DbParameters = value; }
        }

        public String StoredProcedure
        {
            get { return DbStoredProcedure; }
            set { DbStoredProcedure = value; }
        }

        public void AddParameter(String ColumnName, String Value, ColumnType Type)
        {
            DbColumnValue parameter = new DbColumnValue();
            parameter.ColumnName = ColumnName;
            parameter.Value = Value;
            parameter.Type = Type;
            DbParameters.Add(parameter);
        }

        /// <summary>
        /// Empties column values, criteria and parameters; the table name, DataSets, stored
        /// procedure and connection key stay as they were.
        /// </summary>
        public void Clear()
        {
            DbUpdateColumnValues.Clear();
            DbCriterias.Clear();
            DbParameters.Clear();
        }

        public String ConnectionKey
        {
            get { return DbConnectionKey; }
            set { DbConnectionKey = value; }
        }

        public ExecuteType ExecuteType
        {
            get { return DbExecuteType; }
            set { DbExecuteType = value; }
        }

        public DataSet DSCriterias
        {
            get { return DbDataSetCriterias; }
            set { DbDataSetCriterias = value; }
        }

        public DataSet DSUpdateData
        {
            get { return DbDataSetUpdateData; }
            set { DbDataSetUpdateData = value; }
        }

        public String InputType
        {
            get { return DbInputType; }
            set { DbInputType = value; }
        }

        /// <summary>
        /// Only null is mapped to "NULL"; other objects are stored as they are, as in DbInsertInfo.
        /// </summary>
        public void AddColumnValue(String ColumnName, Object Value, ColumnType Type)
        {
            if (Value == null)
            {
                DbUpdateColumnValues.Add(ColumnName, "NULL", Type);
                return;
            }
            DbUpdateColumnValues.Add(ColumnName, Value, Type);
        }

        /// <summary>
        /// Same exact-match mapping as DbInsertInfo: "", null, "NULL", "null" become NULL, "''"
        /// becomes "' '", and Type is NotSpecify.
        /// </summary>
        public void AddColumnValue(String ColumnName, String Value)
        {
            if (Value == "" || Value == null || Value == "NULL" || Value == "null")
            {
                DbUpdateColumnValues.Add(ColumnName, "NULL", ColumnType.NotSpecify);
            }
            else if (Value == "''")
            {
                DbUpdateColumnValues.Add(ColumnName, "' '", ColumnType.NotSpecify);
            }
            else
            {
                DbUpdateColumnValues.Add(ColumnName, Value, ColumnType.NotSpecify);
            }
        }

        /// <summary>
        /// Same mapping, keeping the caller's Type.
        /// </summary>
        public void AddColumnValue(String ColumnName, String Value, ColumnType Type)
        {
            if (Value == "" || Value == null || Value == "NULL" || Value == "null")
            {
                DbUpdateColumnValues.Add(ColumnName, "NULL", Type);
            }
            else if (Value == "''")
            {
                DbUpdateColumnValues.Add(ColumnName, "' '", Type);
            }
            else
            {
                DbUpdateColumnValues.Add(ColumnName, Value, Type);
            }
        }

        public DbColumnValues ColumnValues
        {
            get { return DbUpdateColumnValues; }
        }

        public ArrayList Criterias
        {
            get { return DbCriterias; }
        }

        /// <summary>
        /// Passes through to DbColumnValues, so its bounds rules apply: indexes at or past Count
        /// are ignored.
        /// </summary>
        public void Remove(int Index)
        {
            DbUpdateColumnValues.Remove(Index);
        }

        public void Change(int Index, String ColumnName, String Value)
        {
            DbUpdateColumnValues.Change(Index, ColumnName, Value);
        }

        /// <summary>
        /// Returns null for an index at or past Count.
        /// </summary>
        public Object GetAt(int Index)
        {
            return DbUpdateColumnValues.GetAt(Index);
        }

        public String UpdateTable
        {
            get { return DbUpdateTable; }
            set { DbUpdateTable = value; }
        }
    }

    /// <summary>
    /// Delete description: one table, the inherited criteria and an optional criteria DataSet;
    /// Clear empties only the criteria.
    /// </summary>
    [Serializable]
    public class DbDeleteInfo : QueryBase
    {
        private String DbInputType;
        private String DbDeleteTable;

        private DataSet DbDataSetCriterias;

        public ExecuteType DbExecuteType;

        private String DbConnectionKey;

        public void Clear()
        {
            DbCriterias.Clear();
        }

        public String ConnectionKey
        {
            get { return DbConnectionKey; }
            set { DbConnectionKey = value; }
        }

        public ExecuteType ExecuteType
        {
            get { return DbExecuteType; }
            set { DbExecuteType = value; }
        }

        public String InputType
        {
            get { return DbInputType; }
            set { DbInputType = value; }
        }

        public DataSet DSCriterias
        {
            get { return DbDataSetCriterias; }
            set { DbDataSetCriterias = value; }
        }

        public ArrayList Criterias
        {
            get { return DbCriterias; }
        }

        public String DeleteTable
        {
            get { return DbDeleteTable; }
            set { DbDeleteTable = value; }
        }
    }

    /// <summary>
    /// None is null, not an empty string.
    /// </summary>
    public class QueryType
    {
        public const String None = null;

        public const String SingleTableQuery = "SINGLE_TABLE_QUERY";

        public const String InnerJoin = "INNER_JOIN";

        public const String Union = "UNION";

        public const String LeftOuterJoin = "LEFT_OUTER_JOIN";

        public const String RightOuterJoin = "RIGHT_OUTER_JOIN";
    }

    /// <summary>
    /// Names the two forms of input a description can carry.
    /// </summary>
    public class InputType
    {
        public const String NoneDataSet = "NoneDataSet";

        public const String DataSet = "DataSet";
    }

    /// <summary>
    /// Names the two forms a query result can be returned in.
    /// </summary>
    public class OutputType
    {
        public const String XmlData = "XmlData";

        public const String DataSet = "DataSet";
    }

    /// <summary>
    /// Column type names as text; UUID maps to the name UniqueIdentifier.
    /// </summary>
    public class ColumnDataType
    {
        public const String UUID = "UniqueIdentifier";

        public const String Varchar = "Varchar";

        public const String DateTime = "DateTime";
    }

    /// <summary>
    /// Pair
    /// </summary>
    public class PairInfo
    {
        /// <summary>
        /// A PairInfo built with no arguments starts hidden and unnamed; the named constructor
        /// makes it visible.
        /// </summary>
        private bool _Visible = false;
        private String _PairName;
        private ArrayList _PairDataArray = new ArrayList();

        public PairInfo() { }

        public PairInfo(String PairName)
        {
            _PairName = PairName;
            _Visible = true;
        }

        /// <summary>
        /// reperesent pair name
        /// </summary>
        public String PairName
        {
            get { return _PairName; }
            set { _PairName = value; }
        }

        /// <summary>
        ///  reperesent pair data visible or not
        /// </summary>
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        /// <summary>
        /// Appends one PairData in call order, with no sorting and no duplicate check.
        /// </summary>
        public void AddPairData(double Frequency, double Value)
        {
            PairData data = new PairData();
            data.Frequency = Frequency;
            data.Value = Value;
            _PairDataArray.Add(data);
        }

        /// <summary>
        /// Returns the live list of PairData entries.
        /// </summary>
        public ArrayList PairDataArray
        {
            get { return _PairDataArray; }
        }
    }
}
