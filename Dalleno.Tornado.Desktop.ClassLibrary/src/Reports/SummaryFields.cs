/*
 * Declares a flat set of string constants whose values each equal the constant's own name. They
 * are grouped into seven-field sets: Date, CircuitID, TestLimit, Result, Length, Type and AXT.
 * Thirty-one sets carry a numeric suffix from 0 through 30, one set carries no suffix, and a
 * single Project constant ends the class. No method here reads or combines them, so the class only
 * supplies fixed keys: a caller that joins a prefix and an index gets the same text as the
 * matching constant. Because they are const, their values are fixed at compile time and can appear
 * in switch case labels and attribute arguments.
 */
namespace Dalleno.Tornado.Desktop.ClassLibrary.Reports
{
    /// <summary>
    /// It has no access modifier, so as a top-level class it is internal and visible only inside
    /// this assembly. It holds no instance state, and its members are reached through the type
    /// name, as in SummaryFields.Result0.
    /// </summary>
    class SummaryFields
    {
        /// <summary>
        /// Index 0 set. Every numbered set lists its seven constants in the same order: Date,
        /// CircuitID, TestLimit, Result, Length, Type, AXT. Each value is the prefix followed by
        /// the decimal index, so Date0 holds "Date0".
        /// </summary>
        public const string Date0 = "Date0";
        public const string CircuitID0 = "CircuitID0";
        public const string TestLimit0 = "TestLimit0";
        /// <summary>
        /// The values are hand-written literals, not nameof expressions, so renaming a constant
        /// with a refactoring tool leaves its old text in place. The name-equals-value pattern
        /// holds only while both are edited together.
        /// </summary>
        public const string Result0 = "Result0";
        public const string Length0 = "Length0";
        public const string Type0 = "Type0";
        /// <summary>
        /// AXT0 ends set 0 and keeps its capitalized name as its value. C# string equality and
        /// switch matching are ordinal and case-sensitive, so "axt0" would not match it.
        /// </summary>
        public const string AXT0 = "AXT0";
        /// <summary>
        /// Index 1 set matches index 0 field for field and differs only in the suffix, so
        /// TestLimit1 holds "TestLimit1" and differs from TestLimit0 only in its last character.
        /// </summary>
        public const string Date1 = "Date1";
        public const string CircuitID1 = "CircuitID1";
        public const string TestLimit1 = "TestLimit1";
        public const string Result1 = "Result1";
        public const string Length1 = "Length1";
        public const string Type1 = "Type1";
        public const string AXT1 = "AXT1";
        public const string Date2 = "Date2";
        public const string CircuitID2 = "CircuitID2";
        public const string TestLimit2 = "TestLimit2";
        public const string Result2 = "Result2";
        public const string Length2 = "Length2";
        public const string Type2 = "Type2";
        public const string AXT2 = "AXT2";
        public const string Date3 = "Date3";
        public const string CircuitID3 = "CircuitID3";
        public const string TestLimit3 = "TestLimit3";
        public const string Result3 = "Result3";
        public const string Length3 = "Length3";
        public const string Type3 = "Type3";
        public const string AXT3 = "AXT3";
        public const string Date4 = "Date4";
        public const string CircuitID4 = "CircuitID4";
        public const string TestLimit4 = "TestLimit4";
        public const string Result4 = "Result4";
        public const string Length4 = "Length4";
        public const string Type4 = "Type4";
        public const string AXT4 = "AXT4";
        public const string Date5 = "Date5";
        public const string CircuitID5 = "CircuitID5";
        public const string TestLimit5 = "TestLimit5";
        public const string Result5 = "Result5";
        public const string Length5 = "Length5";
        public const string Type5 = "Type5";
        public const string AXT5 = "AXT5";
        public const string Date6 = "Date6";
        public const string CircuitID6 = "CircuitID6";
        public const string TestLimit6 = "TestLimit6";
        public const string Result6 = "Result6";
        public const string Length6 = "Length6";
        public const string Type6 = "Type6";
        public const string AXT6 = "AXT6";
        public const string Date7 = "Date7";
        public const string CircuitID7 = "CircuitID7";
        public const string TestLimit7 = "TestLimit7";
        public const string Result7 = "Result7";
        public const string Length7 = "Length7";
        public const string Type7 = "Type7";
        public const string AXT7 = "AXT7";
        public const string Date8 = "Date8";
        public const string CircuitID8 = "CircuitID8";
        public const string TestLimit8 = "TestLimit8";
        public const string Result8 = "Result8";
        public const string Length8 = "Length8";
        public const string Type8 = "Type8";
        public const string AXT8 = "AXT8";
        public const string Date9 = "Date9";
        public const string CircuitID9 = "CircuitID9";
        public const string TestLimit9 = "TestLimit9";
        public const string Result9 = "Result9";
        public const string Length9 = "Length9";
        public const string Type9 = "Type9";
        public const string AXT9 = "AXT9";
        /// <summary>
        /// From index 10 the suffix has two digits, but the value is still plain concatenation. In
        /// C#, CircuitID + 10 yields "CircuitID10", which equals CircuitID10. There is no zero
        /// padding, so index 1 gives "CircuitID1", not "CircuitID01".
        /// </summary>
        public const string Date10 = "Date10";
        public const string CircuitID10 = "CircuitID10";
        public const string TestLimit10 = "TestLimit10";
        public const string Result10 = "Result10";
        public const string Length10 = "Length10";
        public const string Type10 = "Type10";
        public const string AXT10 = "AXT10";
        public const string Date11 = "Date11";
        public const string CircuitID11 = "CircuitID11";
        public const string TestLimit11 = "TestLimit11";
        public const string Result11 = "Result11";
        public const string Length11 = "Length11";
        public const string Type11 = "Type11";
        public const string AXT11 = "AXT11";
        public const string Date12 = "Date12";
        public const string CircuitID12 = "CircuitID12";
        public const string TestLimit12 = "TestLimit12";
        public const string Result12 = "Result12";
        public const string Length12 = "Length12";
        public const string Type12 = "Type12";
        public const string AXT12 = "AXT12";
        public const string Date13 = "Date13";
        public const string CircuitID13 = "CircuitID13";
        public const string TestLimit13 = "TestLimit13";
        public const string Result13 = "Result13";
        public const string Length13 = "Length13";
        public const string Type13 = "Type13";
        public const string AXT13 = "AXT13";
        public const string Date14 = "Date14";
        public const string CircuitID14 = "CircuitID14";
        public const string TestLimit14 = "TestLimit14";
        public const string Result14 = "Result14";
        public const string Length14 = "Length14";
        public const string Type14 = "Type14";
        public const string AXT14 = "AXT14";
        public const string Date15 = "Date15";
        public const string CircuitID15 = "CircuitID15";
        public const string TestLimit15 = "TestLimit15";
        public const string Result15 = "Result15";
        public const string Length15 = "Length15";
        public const string Type15 = "Type15";
        public const string AXT15 = "AXT15";
        public const string Date16 = "Date16";
        public const string CircuitID16 = "CircuitID16";
        public const string TestLimit16 = "TestLimit16";
        public const string Result16 = "Result16";
        public const string Length16 = "Length16";
        public const string Type16 = "Type16";
        public const string AXT16 = "AXT16";
        public const string Date17 = "Date17";
        public const string CircuitID17 = "CircuitID17";
        public const string TestLimit17 = "TestLimit17";
        public const string Result17 = "Result17";
        public const string Length17 = "Length17";
        public const string Type17 = "Type17";
        public const string AXT17 = "AXT17";
        public const string Date18 = "Date18";
        public const string CircuitID18 = "CircuitID18";
        public const string TestLimit18 = "TestLimit18";
        public const string Result18 = "Result18";
        public const string Length18 = "Length18";
        public const string Type18 = "Type18";
        public const string AXT18 = "AXT18";
        public const string Date19 = "Date19";
        public const string CircuitID19 = "CircuitID19";
        public const string TestLimit19 = "TestLimit19";
        public const string Result19 = "Result19";
        public const string Length19 = "Length19";
        public const string Type19 = "Type19";
        public const string AXT19 = "AXT19";
        public const string Date20 = "Date20";
        public const string CircuitID20 = "CircuitID20";
        public const string TestLimit20 = "TestLimit20";
        public const string Result20 = "Result20";
        public const string Length20 = "Length20";
        public const string Type20 = "Type20";
        public const string AXT20 = "AXT20";
        public const string Date21 = "Date21";
        public const string CircuitID21 = "CircuitID21";
        public const string TestLimit21 = "TestLimit21";
        public const string Result21 = "Result21";
        public const string Length21 = "Length21";
        public const string Type21 = "Type21";
        public const string AXT21 = "AXT21";
        public const string Date22 = "Date22";
        public const string CircuitID22 = "CircuitID22";
        public const string TestLimit22 = "TestLimit22";
        public const string Result22 = "Result22";
        public const string Length22 = "Length22";
        public const string Type22 = "Type22";
        public const string AXT22 = "AXT22";
        public const string Date23 = "Date23";
        public const string CircuitID23 = "CircuitID23";
        public const string TestLimit23 = "TestLimit23";
        public const string Result23 = "Result23";
        public const string Length23 = "Length23";
        public const string Type23 = "Type23";
        public const string AXT23 = "AXT23";
        /// <summary>
        /// This unsuffixed set sits between index 23 and index 24 in source order, and that
        /// placement has no effect on const values. Each value is the bare prefix shared by the
        /// numbered sets, so Length + "7" produces "Length7", the same text as Length7, and Type +
        /// 0 produces "Type0".
        /// </summary>
        public const string Date = "Date";
        public const string CircuitID = "CircuitID";
        public const string TestLimit = "TestLimit";
        public const string Result = "Result";
        public const string Length = "Length";
        public const string Type = "Type";
        public const string AXT = "AXT";
        /// <summary>
        /// Index 24 resumes the numbered sequence after the unsuffixed set, with the same seven
        /// fields in the same order as indexes 0 through 23.
        /// </summary>
        public const string Date24 = "Date24";
        public const string CircuitID24 = "CircuitID24";
        public const string TestLimit24 = "TestLimit24";
        public const string Result24 = "Result24";
        public const string Length24 = "Length24";
        public const string Type24 = "Type24";
        public const string AXT24 = "AXT24";
        public const string Date25 = "Date25";
        public const string CircuitID25 = "CircuitID25";
        public const string TestLimit25 = "TestLimit25";
        public const string Result25 = "Result25";
        public const string Length25 = "Length25";
        public const string Type25 = "Type25";
        public const string AXT25 = "AXT25";
        public const string Date26 = "Date26";
        public const string CircuitID26 = "CircuitID26";
        public const string TestLimit26 = "TestLimit26";
        public const string Result26 = "Result26";
        public const string Length26 = "Length26";
        public const string Type26 = "Type26";
        public const string AXT26 = "AXT26";
        public const string Date27 = "Date27";
        public const string CircuitID27 = "CircuitID27";
        public const string TestLimit27 = "TestLimit27";
        public const string Result27 = "Result27";
        public const string Length27 = "Length27";
        public const string Type27 = "Type27";
        public const string AXT27 = "AXT27";
        public const string Date28 = "Date28";
        public const string CircuitID28 = "CircuitID28";
        public const string TestLimit28 = "TestLimit28";
        public const string Result28 = "Result28";
        public const string Length28 = "Length28";
        public const string Type28 = "Type28";
        public const string AXT28 = "AXT28";
        public const string Date29 = "Date29";
        public const string CircuitID29 = "CircuitID29";
        public const string TestLimit29 = "TestLimit29";
        public const string Result29 = "Result29";
        public const string Length29 = "Length29";
        public const string Type29 = "Type29";
        public const string AXT29 = "AXT29";
        /// <summary>
        /// Index 30 is the highest suffix declared here. A key built from a prefix and an index of
        /// 31 or more matches none of these constants, and neither does a negative index, since a
        /// text such as "Date-1" appears nowhere in the class.
        /// </summary>
        public const string Date30 = "Date30";
        public const string CircuitID30 = "CircuitID30";
        public const string TestLimit30 = "TestLimit30";
        public const string Result30 = "Result30";
        public const string Length30 = "Length30";
        public const string Type30 = "Type30";
        public const string AXT30 = "AXT30";
        /// <summary>
        /// Project stands alone, with no index and no companion fields; like every other member,
        /// its value equals its name.
        /// </summary>
        public const string Project = "Project";
    }
}
