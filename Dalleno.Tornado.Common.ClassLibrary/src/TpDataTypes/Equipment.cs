using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
	/// <summary>
	/// The primary and secondary devices and adaptors that a certification result was measured with, and the owner details of the primary device.
	/// </summary>
	[Serializable()]
	public class Equipment
	{
		public Oid EquipmentKey = new Oid();
		public int CableMediaTypeEnum;
		public Oid PrimaryKey = new Oid();
		public Oid SecondaryKey = new Oid();
		public Oid AdaptorPrimaryKey = new Oid();
		public Oid AdaptorSecondaryKey = new Oid();
		public string PrimarySerialNumber = "";
		public string PrimaryName = "";
		public Oid PrimaryVersionKey = new Oid();
		public string SecondarySerialNumber = "";
		public string SecondaryName = "";
		public Oid SecondaryVersionKey = new Oid();
		public string AdaptorPrimarySerialNumber = "";
		public string AdaptorPrimaryName = "";
		public Oid AdaptorPrimaryVersionKey = new Oid();
		public string AdaptorSecondarySerialNumber = "";
		public string AdaptorSecondaryName = "";
		public Oid AdaptorSecondaryVersionKey = new Oid();
		public string Name = "";
		public string Address1 = "";
		public string Address2 = "";
		public string City = "";
		public string State = "";
		public string County = "";
		public string PostalCode = "";
		public string Phone = "";
		public string Fax = "";
		public string Email = "";
		public string Comment = "";
		public Equipment()
		{
		}
	}
}
