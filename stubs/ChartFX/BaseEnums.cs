// Stand-in for the enumerations of the chart library core that SysaVo.ChartFX.Base names (written from their uses).
using System;

namespace SysaVo.ChartFX.Base
{
	[Flags]
	public enum LicenseEdition
	{
		Basic = 1 << 0,
		Designer = 1 << 1
	}

	[Flags]
	public enum LicenseFlags : long
	{
		AccessDenied = 1L << 0,
		AltKey = 1L << 1,
		BadEncoding = 1L << 2,
		BadSignature = 1L << 3,
		CallerLicense = 1L << 4,
		ComputerName = 1L << 5,
		DesignTimeOnly = 1L << 6,
		DesignTimeRefresh = 1L << 7,
		DevStudio = 1L << 8,
		Distributor = 1L << 9,
		Edition = 1L << 10,
		EditionValid = 1L << 11,
		Extra = 1L << 12,
		GraceDays = 1L << 13,
		HardwareId = 1L << 14,
		Invalid = 1L << 15,
		KeyNotFound = 1L << 16,
		LegacyChecksum = 1L << 17,
		Manufacturer = 1L << 18,
		MissingSignature = 1L << 19,
		NoCryptoProvider = 1L << 20,
		NoHashProvider = 1L << 21,
		NotLoaded = 1L << 22,
		Owner = 1L << 23,
		Pending = 1L << 24,
		ProductKey = 1L << 25,
		Purchaser = 1L << 26,
		ReadFailed = 1L << 27,
		Recheck = 1L << 28,
		Reserved1 = 1L << 29,
		Reserved2 = 1L << 30,
		Revision = 1L << 31,
		RuntimeNotAllowed = 1L << 32,
		Tier = 1L << 33,
		TimeLimited = 1L << 34,
		ValidDays = 1L << 35,
		VerifyError = 1L << 36,
		WebPlatform = 1L << 37,
		Expired = 1L << 38,
		NoData = 1L << 39,
		NonLocal = 1L << 40
	}

	public enum UIString
	{
		Id = 0,
		Name = 1,
		Object = 2,
		Text = 3,
		Tip = 4
	}

	public enum UIValue
	{
		BackColor = 0,
		Link = 1,
		Name = 2,
		ObjectColor = 3,
		ObjectFont = 4,
		TextColour = 5,
		Url = 6,
		Color = 7
	}

}
