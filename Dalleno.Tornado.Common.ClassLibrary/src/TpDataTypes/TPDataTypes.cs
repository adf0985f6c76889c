/*
 * Plain serializable record classes, each identified by Oid keys. Two of them, the gain profile
 * and the project totals, also write and read their own fixed-order binary records. For those,
 * ReadFile must consume fields in exactly the order WriteFile produced them. The gain profile can
 * also order instances by stop frequency through IComparer.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{	
	#region TwistedPairCableManufacturer Class

	[Serializable()]
	public class TwistedPairCableManufacturer
	{
		public Oid TwistedPairCableManufacturerKey = new Oid();
		public string Name = "";
		public TwistedPairCableManufacturer()
		{
		}
	}

	#endregion
	
	#region SCT1000GainProfiles Class

	[Serializable()]
	public class SCT1000GainProfiles  : IComparer
	{
		public Oid SCT1000GainProfilesKey = new Oid();
		public Oid TwistedPairLimitKey = new Oid();
		public float StopFrequency;
		public SCT1000GainProfileEnum TransmitGainEnum;
		public SCT1000GainProfileEnum ReceiveGainEnum;
		public SCT1000GainProfiles()
		{
		}

		/// <summary>
		/// Record layout is the profile key, the limit key, a 4-byte float, then two Int16 values.
		/// ReadFile reads each key back as 16 bytes, so both key byte arrays must be 16 bytes long.
		/// </summary>
		public void WriteFile(ref BinaryWriter Writer)
		{
			Writer.Write(SCT1000GainProfilesKey.Value.ToByteArray());
			Writer.Write(TwistedPairLimitKey.Value.ToByteArray());
			Writer.Write(StopFrequency);
			// Both enums are narrowed to Int16, so only enum values within Int16 range come back
			// unchanged from ReadFile.
			Writer.Write((Int16)TransmitGainEnum);
			Writer.Write((Int16)ReceiveGainEnum);
			return;;
		}

		/// <summary>
		/// Each read follows the WriteFile order; reordering either method shifts every later
		/// field. If the stream ends early, ReadBytes returns fewer than 16 bytes and the Guid
		/// constructor rejects them, while ReadSingle and ReadInt16 throw EndOfStreamException.
		/// </summary>
		public void ReadFile(ref BinaryReader Reader)
		{
			SCT1000GainProfilesKey = new Oid(new Guid(Reader.ReadBytes(16)));
			TwistedPairLimitKey = new Oid(new Guid(Reader.ReadBytes(16)));
			StopFrequency = Reader.ReadSingle();
			TransmitGainEnum = (SCT1000GainProfileEnum)Reader.ReadInt16();
			ReceiveGainEnum = (SCT1000GainProfileEnum)Reader.ReadInt16();			
			return;
		}
		/// <summary>
		/// Explicit implementation, so it is only reachable through an IComparer reference, for
		/// example an instance passed to ArrayList.Sort. It orders ascending by StopFrequency: 2.5
		/// against 10.0 gives a negative result. Arguments of any other type fail the cast.
		/// </summary>
		int IComparer.Compare(Object x, Object y)
		{
			return ((SCT1000GainProfiles)x).StopFrequency.CompareTo(((SCT1000GainProfiles)y).StopFrequency);
		}
	}

	#endregion

	#region MeasurementType Class

	[Serializable()]
	public class MeasurementType
	{
		public Oid MeasurementTypeKey = new Oid();
		public string Name = "";
		public MeasurementType()
		{
		}
		public MeasurementType(Oid measurementTypeKey, string name)
		{
			MeasurementTypeKey = measurementTypeKey;
			Name = name;
		}
	}

	#endregion

	#region Client Class

	[Serializable()]
	public class Client
	{
		public Oid ClientKey = new Oid();
		/// <summary>
		/// Defaults to the local clock at construction, not at save time.
		/// </summary>
		public DateTime LastModified = DateTime.Now;
		public string Name = string.Empty;
		public string Address1 = string.Empty;
		public string Address2 = string.Empty;
		public string Country = string.Empty;
		public string City = string.Empty;
		public string State = string.Empty;
		public string PostalCode = string.Empty;
		public string Phone = string.Empty;
		public string Fax = string.Empty;
		public string Email = string.Empty;
		public string Contact = string.Empty;
        public string Company = string.Empty;
	}

	#endregion

	#region CableQuickPick Class

	[Serializable()]
	public class CableQuickPick
	{
		public Oid ProjectKey = new Oid();
		public Oid CableKey = new Oid();
	}

	#endregion

	#region CableIDTemplateFieldRange Class

	[Serializable()]
	public class CableIDTemplateFieldRange
	{
		public Oid CableIDTemplateFieldRangeKey = new Oid();
		public Oid CableIDTemplateFieldKey = new Oid();
		public string RangeStart = "";
		public string RangeEnd = "";
		public CableIDTemplateFieldRange()
		{
		}
		public CableIDTemplateFieldRange(Oid cableIDTemplateFieldRangeKey, Oid cableIDTemplateFieldKey, string rangeStart, string rangeEnd)
		{
			CableIDTemplateFieldRangeKey = cableIDTemplateFieldRangeKey;
			CableIDTemplateFieldKey = cableIDTemplateFieldKey;
			RangeStart = rangeStart;
			RangeEnd = rangeEnd;
		}
	}

	#endregion

	#region TwistedPairProject Class

	[Serializable()]
	public class TwistedPairProject
	{
		public Oid TwistedPairProjectKey = new Oid();
		public Oid ProjectKey = new Oid();
		public int TotalCableLength;
		public int TotalCableLengthFail;
		public int TotalCableLengthPass;
		public int TotalCableLinks;
		public int TotalCableLinksFail;
		public int TotalCableLinksPass;
		public TwistedPairProject()
		{
		}
		/// <summary>
		/// Record layout is two 16-byte keys followed by six Int32 totals, in field declaration
		/// order.
		/// </summary>
		public void WriteFile(ref BinaryWriter Writer)
		{
			Writer.Write(TwistedPairProjectKey.Value.ToByteArray());
			Writer.Write(ProjectKey.Value.ToByteArray());
			Writer.Write(TotalCableLength);
			Writer.Write(TotalCableLengthFail);
			Writer.Write(TotalCableLengthPass);
			Writer.Write(TotalCableLinks);
			Writer.Write(TotalCableLinksFail);
			Writer.Write(TotalCableLinksPass);
		}
		/// <summary>
		/// Must mirror WriteFile exactly: the two keys first, then the six totals in the same
		/// sequence.
		/// </summary>
		public void ReadFile(ref BinaryReader Reader)
		{
			TwistedPairProjectKey = new Oid(new Guid(Reader.ReadBytes(16)));
			ProjectKey = new Oid(new Guid(Reader.ReadBytes(16)));
			TotalCableLength = Reader.ReadInt32();
			TotalCableLengthFail = Reader.ReadInt32();
			TotalCableLengthPass = Reader.ReadInt32();
			TotalCableLinks = Reader.ReadInt32();
			TotalCableLinksFail = Reader.ReadInt32();
			TotalCableLinksPass = Reader.ReadInt32();
		}
	}

	#endregion
}
