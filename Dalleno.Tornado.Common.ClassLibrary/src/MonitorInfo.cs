/*
 * Collects diagnostic data as string key/value pairs held in two parallel lists. The pairs are
 * filled either by the property setters and SetVariableAndValue, or by ReadDataFromStream, which
 * replaces them with one record read from a binary stream. Callers then walk them by index with
 * OutputCount and OutputValue, or through KeyArray and ValueArray.
 */
namespace Dalleno.Tornado.Common.ClassLibrary
{
    using System;
    using System.IO;
    using System.Collections;
    using System.Windows.Forms;

    public class MonitorInfo
    {
        private System.String _File;		/* contains full file path name */

        private System.String _Function;
        private System.String _Description;
        private System.String _DateTime;

        /// <summary>
        /// Entry i of _KeyArray pairs with entry i of _ValueArray, and every add touches both
        /// lists, so their counts stay equal.
        /// </summary>
        private ArrayList _KeyArray;
        private ArrayList _ValueArray;

        public MonitorInfo()
        {
            _File = "";
            _Function = "";
            _Description = "";
            _DateTime = "";

            _KeyArray = new System.Collections.ArrayList();
            _ValueArray = new System.Collections.ArrayList();

            Initialize();

        }
        private void Initialize()
        {
        }
        public void ReadDataFromStream(ref BinaryReader Reader, out bool EndOfFile)
        {
            _KeyArray.Clear();
            _ValueArray.Clear();
            EndOfFile = false;
            // A record is an Int32 count followed by that many length-prefixed strings, key before
            // value. A count of zero or below leaves both lists empty.
            int Count = Reader.ReadInt32();
            for (int i = 0; i < Count; i++)
            {
                _KeyArray.Add(Reader.ReadString());
                _ValueArray.Add(Reader.ReadString());
            }

            // The flag is set once this record ends at the stream's length, so a caller can read
            // records in a loop until it is true. This needs a stream that reports its Length.
            if (Reader.BaseStream.Position >= Reader.BaseStream.Length)
            {
                EndOfFile = true;
            }
        }
        private void SetValue(System.String Key, System.String Value)
        {
            _KeyArray.Add(Key);
            _ValueArray.Add(Value);
        }
        public System.String File
        {
            get { return _File; }
            set 
            { 
                _File = value; 
                // The setter appends a pair instead of replacing one, so setting File twice leaves
                // two "File" entries.
                SetValue("File", _File);
            }
        }
        public System.String Function
        {
            get { return _Function; }
            set { 
                _Function = value;
                SetValue("Function", _Function);
            }
        }

        public System.String DateTime
        {
            get { return _DateTime; }
            set { 
                _DateTime = value;
                SetValue("DateTime", _DateTime);
            }
        }

        public System.String Description
        {
            get { return _Description; }
           set { 
                _Description = value;
                SetValue("Description", _Description);
            }
        }
        public void SetVariableAndValue(System.String Variable, 
            System.String Value)
        {
            _KeyArray.Add(Variable);
            _ValueArray.Add(Value);
        }
        public int OutputCount
        {
            get {return _KeyArray.Count;}
        }
        public System.String OutputValue(int KeyIndex)
        {
            // KeyIndex must be below OutputCount, or ArrayList throws ArgumentOutOfRangeException.
            return (System.String) _ValueArray[KeyIndex];
        }
        public ArrayList KeyArray
        {
            get {return _KeyArray;}
        }
        public ArrayList ValueArray
        {
            get {return _ValueArray;}
        }

        public void Clear()
        {
            // _File is not reset here and keeps its last value.
            _Function = "";
            _Description = "";
            _DateTime = "";
            _KeyArray.Clear();
            _ValueArray.Clear();
        }
    }
}
