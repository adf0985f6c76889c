namespace SysaVo.ChartFX.Base
{
	using System;
	using System.Windows.Forms;
	using System.Resources;
	using System.ComponentModel;
	using System.Security.Principal;
	using System.Diagnostics.CodeAnalysis;
	using Microsoft.Win32;
	using System.Security;
	using System.Security.Cryptography;
	using System.IO;
    using System.Management;


	/// <summary>
	/// License read from an encoded license text. Normally, this class is not supposed to be instantiated.
	/// </summary>
	sealed class ChartLicense: License, ILicense {


		/// <summary>
		/// Type passed to LicenseService when the license text is validated.
		/// </summary>
		Type licensedType = null;


		/// <summary>
		/// License string at the present context
		/// </summary>
		internal string LicenseText = null;


		/// <summary>
		/// License string specification
		/// </summary>
		internal LicenseFlags StateFlags = 0;


		internal LicenseFlags ErrorState = 0;


		DateTime issueDate;


		internal int Revision;

		internal int ValidDays;

		internal int GraceDays = 0;


		internal char Tier;


		internal string ActiveKey = null;

		internal LicenseEdition Edition;

		internal string ProductKey = null;


		internal string AltKey = null;


		internal string Owner = null;


		internal string ExtraInfo = null;


		internal string HardwareId = null;

		private static int nagCount = 0;

		private static bool hardwareChecked = false;


		/// <summary>
		/// Class constructor.
		/// </summary>
		public ChartLicense( Type type, string sLic, bool bFullCheck, LicenseFlags licError ) : this( type ) {
			// LicenseText must be set before Validate runs, because Validate returns at once when
			// it is null.
			LicenseText = sLic;
			if ( licError != 0 )
				ErrorState |= licError;
			Validate( bFullCheck );
		}


		/// <summary>
		/// Class constructor.
		/// </summary>
		public ChartLicense( Type type ) {

			// Initialize the members
			licensedType = type;
			// Starts as NotLoaded. It is cleared only when Validate parses the whole payload, or
			// when ApplyState succeeds.
			ErrorState = LicenseFlags.NotLoaded;
			ValidDays = 30;
			Tier = 'T';
			Edition = LicenseEdition.Basic | LicenseEdition.Designer;

		}


		/// <summary>
		/// Lines up to the first empty line are a header and are skipped. Everything after that
		/// line is the key. If no empty line is found, or reading throws, no key is set and the
		/// license keeps its current state. The reader is closed at the end, together with the
		/// stream it wraps.
		/// </summary>
		public void LoadFromStream( System.IO.Stream b ) {
			System.IO.StreamReader c = new System.IO.StreamReader( b );
			string lic;			

			bool d = true;

			// Skip the header up to the first empty line
			//
			for(;;) {
				try {
					lic = c.ReadLine();
				} catch {
					break;
				}
				if ( lic == null )
					break;
				if ( lic.Length == 0 ) {
					d = false;
					break;
				}
			}

			if ( !d )
				SetKey( c.ReadToEnd() );

			c.Close();
		}


		/// <summary>
		/// Replaces the license text and runs a validation without the full hardware check.
		/// </summary>
		public void SetKey( string b ) {
			LicenseText = b;
			Validate( false );
		}

	
		/// <summary>
		/// The license string.
		/// </summary>
		public override string LicenseKey { get { return LicenseText; }}
		
		
		/// <summary>
		/// Dispose all resources
		/// </summary>
		public override void Dispose()  {
		}


		/// <summary>
		/// Parses the payload field by field. Each optional field is present only when its
		/// StateFlags bit is set, and the read order must match the order the writer used. Fields
		/// that are not kept are still read, so the reader stays aligned. An early return leaves
		/// Pending in ErrorState and NotLoaded in StateFlags.
		/// </summary>
		public void Validate( bool b ) {

			// Invalidate our members
			HardwareId = null;
			StateFlags |= LicenseFlags.NotLoaded;
			ErrorState |= LicenseFlags.Pending;

			if ( LicenseText == null )
				return;

			string c;
			bool d;
			LicenseFlags licError = 0;

			// A null result means the text was rejected. On success, c holds the base64 payload
			// and d requests the 60-day conversion.
			if ( LicenseService.ValidateLicenseText( licensedType, LicenseText, out c, out d, ref licError ) == null )
				return;

			// Convert the data to bytes
			//
			byte[] e;
			try {
				e = Convert.FromBase64String( c );
			} catch {
				return;
			}

			// Read the dreaded data
			//
			MemoryStream g = new MemoryStream( e, false );
			BinaryReader h = new BinaryReader( g );


			// Reserved for forward compatibility
			h.ReadInt32();

			// Fields sequence and types is critical !!			

			StateFlags |= (LicenseFlags)h.ReadInt32();

			// Issue date
			//
			if ( ( StateFlags & LicenseFlags.TimeLimited ) != 0 )
				issueDate = DateTime.FromOADate( h.ReadDouble() );

			// Revision
			if ( ( StateFlags & LicenseFlags.Revision ) != 0 )
				Revision = h.ReadInt32();

			// Expiration days
			if ( ( StateFlags & LicenseFlags.ValidDays ) != 0 )
				ValidDays = h.ReadInt32();
			else
				ValidDays = 0;

			// Reserved value, read only to stay aligned with the fields that follow.
			if ( ( StateFlags & LicenseFlags.Reserved1 ) != 0 )
				h.ReadInt32();

			// Licensee
			if ( ( StateFlags & LicenseFlags.Owner ) != 0 )
				Owner = h.ReadString();

			// Purchaser
			if ( ( StateFlags & LicenseFlags.Purchaser ) != 0 )
				h.ReadString();

			// Extra
			if ( ( StateFlags & LicenseFlags.Extra ) != 0 )
				ExtraInfo = h.ReadString();

			if ( ( StateFlags & LicenseFlags.Reserved2 ) != 0 )
				h.ReadInt32();

			// Tier
			if ( ( StateFlags & LicenseFlags.Tier ) != 0 ) {
				string lt = h.ReadString();
				// Only the first character of the tier string is kept.
				Tier = lt[0];
			}

			// Grace days
			if ( ( StateFlags & LicenseFlags.GraceDays ) != 0 )
				GraceDays = h.ReadInt32();
			else
				GraceDays = 0;
	
			// Manufacturer
			if ( ( StateFlags & LicenseFlags.Manufacturer ) != 0 ) {
				h.ReadString();
				h.ReadInt32();
			}

			// Distributor
			if ( ( StateFlags & LicenseFlags.Distributor ) != 0 )
				h.ReadString();

			// Checksum (version 5.x)
			//
			if ( ( StateFlags & LicenseFlags.LegacyChecksum ) != 0 )
				h.ReadString();

			// Checksum (version 6.x)
			//
			if ( ( StateFlags & LicenseFlags.HardwareId ) != 0 )
				HardwareId = h.ReadString();

			// Computer name
			if ( ( StateFlags & LicenseFlags.ComputerName ) != 0 )
				h.ReadString();

			// Version control
			if ( ( StateFlags & LicenseFlags.Edition ) != 0 )
				Edition = (LicenseEdition)h.ReadInt32();
			else
				Edition = 0;

			// Basic product
			if ( ( StateFlags & LicenseFlags.ProductKey ) != 0 )
				ProductKey = h.ReadString();

			// Designer product
			if ( ( StateFlags & LicenseFlags.AltKey ) != 0 )
				AltKey = h.ReadString();

			// Convert to a 60-day license
			//
			if ( d ) {
				// Overrides any ValidDays read above and forces the time check in ApplyState.
				ValidDays = 60;
				StateFlags |= LicenseFlags.TimeLimited | LicenseFlags.ValidDays;
			}


			// Parsing is complete. Pending is set so that ApplyState will run.
			ErrorState = 0;
			StateFlags |= ( LicenseFlags.EditionValid | LicenseFlags.Pending );


			// Close everything
			//
			h.Close();
			g.Close();

			// Deferred hardware check
			//
			if ( ( b || ( StateFlags & LicenseFlags.Recheck ) != 0 ) && HardwareId != null && !hardwareChecked ) {

				// On a mismatch with Recheck set during a non-full check, the license is marked
				// Invalid and KeyNotFound, and ApplyState then reports Invalid. Otherwise the
				// HardwareId error is recorded and ApplyState is skipped.
				if ( !MachineInfo.MatchesHardware( StateFlags, HardwareId, ref ErrorState ) ) {
					if ( ( StateFlags & LicenseFlags.Recheck ) != 0 && !b ) {
						StateFlags |= LicenseFlags.Invalid | LicenseFlags.KeyNotFound;
					} else {
						ErrorState |= LicenseFlags.HardwareId;
						return;
					}
				}
				// Static flag, so at most one hardware check runs per process once one has passed
				// or soft-failed.
				hardwareChecked = true;
			}


			ApplyState();

		}
		

		
		/// <summary>
		/// This method is called at ctor time and after the deserialization process is finished.
		/// </summary>
		public void ApplyState( ) {

			// Check For sufficient info
			//
			if ( ( StateFlags & LicenseFlags.Pending ) == 0 )
				return;

			// Pending is cleared first, so a repeated call does nothing until line 354 sets it
			// again.
			StateFlags &= ~LicenseFlags.Pending;

			// After the grace period the alternate key is used and the Designer edition is
			// required. During grace the Basic edition is required.
			bool e = IsGraceOver;

			if ( ( StateFlags & LicenseFlags.ProductKey ) != 0 )
				ActiveKey = ProductKey;

			if ( e )
				ActiveKey = AltKey;

			if ( e ) {

				if ( ( Edition & LicenseEdition.Designer ) == 0 )
					StateFlags &= ~LicenseFlags.EditionValid;

			} else if ( ( Edition & LicenseEdition.Basic ) == 0 )
				StateFlags &= ~LicenseFlags.EditionValid;


			// Expiry is checked only when both TimeLimited and ValidDays are set.
			if ( ( StateFlags & (LicenseFlags.TimeLimited | LicenseFlags.ValidDays) ) == ( LicenseFlags.TimeLimited | LicenseFlags.ValidDays ) && !IsWithinDays( ValidDays ) ) {
				ErrorState = LicenseFlags.TimeLimited;
				return;
			}

			if ( ( StateFlags & LicenseFlags.Invalid ) != 0 ) {
				ErrorState = LicenseFlags.Invalid;
				return;
			}

			StateFlags |= LicenseFlags.Pending;
			ErrorState = 0;
		}
		

		/// <summary>
		/// Check valid dates
		/// </summary>
		public bool IsWithinDays( int b ) {
			// Inclusive window. With 30 days, the issue day through issue day plus 30 passes. A
			// clock set before the issue date fails.
			DateTime c = DateTime.Now;
			return c >= issueDate && c <= issueDate.AddDays( b );
		}


		/// <summary>
		/// Grace expiration
		/// </summary>
		public bool IsGraceOver { get { return GraceDays == 0 ? false : !IsWithinDays( GraceDays ); }}


		/// <summary>
		/// Recheck is forced, so a machine id that cannot be read counts as a mismatch here.
		/// </summary>
		internal bool CanRun( ref bool b ){
			if ( ( StateFlags & LicenseFlags.Invalid ) != 0 )
				return false;

			LicenseFlags li = 0;
			return MachineInfo.MatchesHardware( StateFlags | LicenseFlags.Recheck, HardwareId, ref li );
		}


		internal ChartLicense CloneAsInvalid( bool b, bool bSilent ) {

			// Limit nag to once every 5 executions
			//
			if ( !bSilent && !ShouldRecheck() )
				return this;

			// When b is true, a copy is marked, so the original instance is left unchanged. The
			// marked instance becomes the provider's current license.
			ChartLicense c = b ? (ChartLicense)MemberwiseClone() : this;
			c.ErrorState |= LicenseFlags.Invalid;
			c.StateFlags |= LicenseFlags.Invalid;
			RegistryLicenseProvider.CurrentLicense = c;
			return c;
		}


		internal bool ShouldRecheck() {
			// Static counter shared by all instances. Calls 5, 10, 15 and so on return true.
			return ++nagCount % 5 == 0;
		}




		#region ILicense Members
		string ILicense.Extra { get {	return ExtraInfo; }}
		/// <summary>
		/// Any nonzero ValidDays counts as a trial.
		/// </summary>
		bool ILicense.Trial { get { return ValidDays != 0; }}
		bool ILicense.Expired { get { return !IsWithinDays( ValidDays ); }}


		#endregion
	}}
