namespace Dalleno.Tornado.Common.ClassLibrary
{
	public class PassFailComb
	{
		//<!-- Note: This comb enum could not modify, if do it please find all the hard code and modify it -->
		
		public const int End1PassAndEnd2Pass = 0;
		public const int End1FailAndEnd2Pass = 1;
		public const int End1PassAndEnd2Fail = 2;
		public const int End1FailAndEnd2Fail = 3;
		public const int End1PassAndEnd2Info = 4;
		public const int End1FailAndEnd2Info = 5;
		public const int End1InfoAndEnd2Pass = 6;
		public const int End1InfoAndEnd2Fail = 7;
		public const int End1InfoAndEnd2Info = 8;
	}
}
