using System.Collections;
using Dalleno.Tornado.Common.ClassLibrary;

namespace Dalleno.Tornado.Common.ClassLibrary
{
	/// <summary>
	/// This class is used for AXT data storing and retrieving around and printing.
	/// </summary>
	public class AXTDataInfo
	{
		public string TestType;
		public string EndType;
		public int DisturberCount;
        /// <summary>
        /// Holds AXTDisturberDataInfo items only; the lookups cast every element and would throw on
        /// any other type.
        /// </summary>
        public ArrayList DisturberDataInfoList = new ArrayList();
        public byte[] AXTGraphicData;
		public float[,] GraphicData; 
		public float[] LimitLineGraphicData;
		public float[] AverageLimitLineGraphicData;
		public float[] AverageLineGraphicData;
	
        public int PassFailEnum;	

		public AXTDataInfo()
		{
		}

		//************************************************************
		// This is a construct used to initialize AXT object with TestType and EndType.
		//************************************************************

		public AXTDataInfo(string TestType, string EndType)
		{
			this.TestType = TestType;
			this.EndType = EndType;
		}

        //************************************************************
        // This method will clear Disturber count and value.
        //************************************************************
        public void Clear()
        {
            DisturberCount = 0;
            DisturberDataInfoList.Clear();
            AXTGraphicData = null;
        }

        //************************************************************
        // This method used to find disturber data for current AXT object.
        //************************************************************

        public AXTDisturberDataInfo FindAXTDisturberData(string DisturberCertificationResultKey)
		{
			AXTDisturberDataInfo AXTDisturberData;

			int i;

			for (i = 0; i < DisturberDataInfoList.Count; i++)
			{
				AXTDisturberData = (AXTDisturberDataInfo)DisturberDataInfoList[i];

				if (AXTDisturberData.DisturberCertificationResultKey == DisturberCertificationResultKey)
				{
					return AXTDisturberData;
				}
			}

			return null;
		}

        //************************************************************
        // This method determines if none of the disturbers is checked as "used".
        //************************************************************

        public bool NoDisturberUsed()
		{
			AXTDisturberDataInfo AXTDisturberData;
			bool NoDisturberUsed = true;

			for (int i = 0; i < DisturberDataInfoList.Count; i++)
			{
				AXTDisturberData = (AXTDisturberDataInfo)DisturberDataInfoList[i];

				if (AXTDisturberData.Used)
				{
					NoDisturberUsed = false;
					break;
				}
			}

			return NoDisturberUsed;
		}

		/// <summary>
		/// 0 for "PS ANEXT", 1 for anything else.
		/// </summary>
		public int TestTypeInt
		{
			get
			{
				int tempInt;

				if (this.TestType == "PS ANEXT")
				{
					tempInt = 0;
				}
				else
				{
					tempInt = 1;
				}

				return tempInt;
			}
		}

		/// <summary>
		/// Unlike TestTypeInt this one starts at 1: End1 gives 1, and anything else gives 2.
		/// </summary>
		public int EndTypeInt
		{
			get
			{
				int tempInt;

				if (EndType == "End1")
				{
					tempInt = 1;
				}
				else
				{
					tempInt = 2;
				}

				return tempInt;
			}
		}






		//************************************************************
		// This two methods used to delete AXT disturber data.
		//************************************************************
	
		public void DeleteAXTDisturberData(string DisturberCertificationResultKey)
		{
			AXTDisturberDataInfo AXTDisturberData;

			for (int i = 0; i < DisturberDataInfoList.Count; i++)
			{
				AXTDisturberData = (AXTDisturberDataInfo)DisturberDataInfoList[i];

				if (AXTDisturberData.DisturberCertificationResultKey ==
					DisturberCertificationResultKey)
				{
					DisturberDataInfoList.RemoveAt(i);
					break;
				}
			}
		}	
	
		/// <summary>
		/// Same effect as Clear, including dropping AXTGraphicData.
		/// </summary>
		public void DeleteAllAXTDisturberData()
		{
			Clear();
		}	
	}
}
