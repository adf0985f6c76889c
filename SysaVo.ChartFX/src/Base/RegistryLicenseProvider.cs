/*
 * Supplies the chart license through the component model license framework and caches one
 * ChartLicense in a static field. GetLicense rebuilds it when none is cached, or at design time
 * when DesignTimeRefresh is set. At other design-time calls it saves the cached key into the
 * context. When KeyNotFound is set without Invalid, it hands over CloneAsInvalid, which marks a
 * copy invalid only on every fifth call. The lookup method reads the default value of a registry
 * key under HKEY_CLASSES_ROOT\Licenses.
 */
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
	using System.Management;

	public sealed class RegistryLicenseProvider : LicenseProvider, ILicenseLookup {


		internal static ChartLicense CurrentLicense = null;


		/// <summary>
		/// Class constructor
		/// </summary>
		public RegistryLicenseProvider() {}
	
	
		public override License GetLicense( LicenseContext context, Type type, object instance, bool allowExceptions ) {

			// Check for common constraints
			//
			if ( CurrentLicense == null ||
				( ( CurrentLicense.StateFlags & LicenseFlags.DesignTimeRefresh ) != 0 && context.UsageMode == LicenseUsageMode.Designtime ) )
				CurrentLicense = LicenseService.GetLicense( context, type, instance, allowExceptions, this );
			else if ( context != null && context.UsageMode == LicenseUsageMode.Designtime )
				context.SetSavedLicenseKey( type, CurrentLicense.LicenseKey );
			else if ( ( CurrentLicense.StateFlags & ( LicenseFlags.Invalid | LicenseFlags.KeyNotFound ) )== LicenseFlags.KeyNotFound )
				CurrentLicense = CurrentLicense.CloneAsInvalid( true, false );

			return CurrentLicense;
		}


		#region ILicenseLookup Members
		/// <summary>
		/// The key path is Licenses\ plus a resource string, with subKey appended when given. Error
		/// flags are assigned rather than combined, so they replace the caller's value. A null
		/// default value still returns null, with ReadFailed and AccessDenied set.
		/// </summary>
		string ILicenseLookup.OZ( Type type, string subKey, ref LicenseFlags error ) {

			string c = LicenseService.GetResourceString( type, "License.txt" );
			string d = "Licenses\\"+ c;
			RegistryKey key = null;
			if ( subKey != null )
				d += "\\" + subKey;

			try {
				key = Registry.ClassesRoot.OpenSubKey( d );
			} 
			catch( Exception e ) {
				if ( e is SecurityException )
					error = LicenseFlags.AccessDenied;
				else
					error = LicenseFlags.ReadFailed | LicenseFlags.KeyNotFound;
				return null;
			}

			if ( key == null ) {
				error = LicenseFlags.KeyNotFound;
				return null;
			}

			string f;
			try {
				f = (string)key.GetValue( null );
				key.Close();

				// Check result
				//
				if ( f == null )
					error = LicenseFlags.ReadFailed | LicenseFlags.AccessDenied;

				return f;
			} catch {
				error = LicenseFlags.ReadFailed | LicenseFlags.AccessDenied | LicenseFlags.KeyNotFound;	
				return null;
			}
		}

		#endregion
	}}
