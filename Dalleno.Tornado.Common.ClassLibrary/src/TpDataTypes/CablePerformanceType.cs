using System;
using System.Xml.Serialization;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// Contains names of performance categories defined in each standard using the enumerations also define in the standard.
	/// </summary>
	[Serializable]
	public class CablePerformanceType
	{

		public	int		CablePerformanceTypeKey;
		public	int		StandardsBodyKey;


		public	KeyGenerator.Oid		CablePerformancePrimaryKey	= new KeyGenerator.Oid();

		public CablePerformanceType()
		{
			
		}

	}
}
