/*
 * Builds a hardware fingerprint string from WMI queries and compares it with a stored one.
 * GetMachineId runs RunQuery several times into one StringBuilder: network adapter MAC addresses,
 * then computer manufacturer and model, OS serial number and install date, and the serial of the
 * volume holding the Windows directory. Each value is followed by '?', and an empty segment closes
 * the adapter group. MatchesHardware splits both strings on '?', accepts a shared MAC, and
 * otherwise compares the remaining segments in order.
 */
namespace SysaVo.ChartFX.Base
{
	using System;
	using System.Windows.Forms;
	using System.Resources;
	using System.Security.Principal;
	using System.Diagnostics.CodeAnalysis;
	using System.Globalization;
	using Microsoft.Win32;
	using System.Security;
	using System.Security.Cryptography;
	using System.IO;
	using System.Text;
	using System.Drawing.Text;
    using System.Management;

	internal struct MachineInfo {


		private enum QueryOptions {
			None = 0,
			FirstOnly = 1,
			Trim = 2
			}


		private delegate void QueryCallback( WmiQueryArgs e );



		/// <summary>
		/// Always appends '?' after the value, so a missing, non-string or failing property still
		/// leaves an empty segment and keeps later positions aligned.
		/// </summary>
		private static void AppendProperty( ManagementObject manObj, string sKey, StringBuilder seek, QueryOptions sceneMode ) {
			try {
				string key = (string)manObj[ sKey ];
				if ( ( sceneMode & QueryOptions.Trim ) != 0 )
					key = key.Trim();
				seek.Append( key );
			} catch
			{}
			seek.Append("?");
		}
		
		
		/// <summary>
		/// When FirstOnly is clear, the loop stops after the first object that passes precheck.
		/// When it is set, each passing object is appended, and one extra '?' ends the group with
		/// an empty segment. Returns the callback's Result, or null when no callback is given.
		/// </summary>
		private static object RunQuery( string sWhere, string fieldOne, string fieldTwo, StringBuilder seek, QueryOptions sceneMode, QueryCallback precheck ) {

			ManagementObjectSearcher searcher = new ManagementObjectSearcher( @"root\cimv2", sWhere	);
			WmiQueryArgs e = null;

			if ( precheck != null )
				e = new WmiQueryArgs();

			foreach ( ManagementObject obj in searcher.Get()) {
				if ( precheck != null ) {
					e.Current = obj;
					precheck( e );
					if ( e.Skip )
						continue;
				}

				AppendProperty( obj, fieldOne, seek, sceneMode );
				if ( fieldTwo != null )
					AppendProperty( obj, fieldTwo, seek, sceneMode );
				if ( ( sceneMode & QueryOptions.FirstOnly ) == 0 )
					break;

			}

			if ( ( sceneMode & QueryOptions.FirstOnly ) != 0 )
				seek.Append("?");

			searcher.Dispose();

			return precheck != null ? e.Result : null;
		}


		/// <summary>
		/// Skips adapters whose Manufacturer or MACAddress is null or empty; any read failure also
		/// skips the adapter.
		/// </summary>
		private static void FilterNetworkAdapter( WmiQueryArgs e ) {
			string s;
			try {
				s = (string)e.Current["Manufacturer"];
				string ssmac = (string)e.Current["MACAddress"];
			
				e.Skip = s == null || s.Length == 0 || ssmac == null || ssmac.Length == 0;
				return;

			} catch  { }

			e.Skip = true;
		}


		/// <summary>
		/// RunQuery calls this with QueryOptions.None, so only the first operating system object
		/// sets Result.
		/// </summary>
		private static void CaptureWindowsDirectory( WmiQueryArgs e ) {
			try {
				e.Result = (string)e.Current["WindowsDirectory"];
			} catch { }
		}

		
		internal static string GetWebPlatformId() {
			return "Web";
		}


		/// <summary>
		/// Output looks like "mac1?mac2??manuf?model?serial?install?volume?". Any WMI exception
		/// makes the whole id null.
		/// </summary>
		internal static string GetMachineId() {

			StringBuilder ssfull = new StringBuilder();
			string where = null;

			try {

				// Network adapters
				RunQuery( "select MACAddress,Manufacturer from win32_networkadapter where Manufacturer<>'Microsoft'", "MACAddress", null, ssfull, QueryOptions.FirstOnly, new QueryCallback( FilterNetworkAdapter ));

				// Operating system
				RunQuery( "select Manufacturer,Model from win32_computersystem", "Manufacturer", "Model", ssfull, QueryOptions.Trim, null );
				where = (string)RunQuery( "select WindowsDirectory,SerialNumber,InstallDate from win32_operatingsystem", "SerialNumber", "InstallDate", ssfull, QueryOptions.None, new QueryCallback( CaptureWindowsDirectory ));

				// File system
				if ( where != null ) {
					// Uses the first two characters of the Windows directory as the drive name,
					// for example "C:" from "C:\Windows".
					string dt = string.Format( CultureInfo.CurrentCulture, "select VolumeSerialNumber from win32_logicaldisk where DriveType=3 and Name='{0}{1}'", where[0], where[1] );
					RunQuery( dt, "VolumeSerialNumber", null, ssfull, QueryOptions.None, null );
				}
			} catch {
				return null;
			}

			return ssfull.ToString();

		}


		/// <summary>
		/// Returns true for an exact match or when both strings share any segment before their
		/// first empty one. A null current id passes unless Recheck is set.
		/// </summary>
		internal static bool MatchesHardware( LicenseFlags knownSum, string inSum, ref LicenseFlags licError ) {
			
			// Cook up a "seek string" where the key might be present
			//
			string st;
			if ( ( knownSum & LicenseFlags.WebPlatform ) != 0 )
				st = GetWebPlatformId();
			else
				st = GetMachineId();

			// This is fail-free case
			//
			if ( st == null )
				return ( knownSum & LicenseFlags.Recheck ) == 0 ? true : false;


			if ( st == inSum )
				return true;

			// Compare the parts of the stored string with the current one.
			// 
			string[] bb = inSum.Split('?');
			string[] ev = st.Split('?');
			int c, d;
			int i;
			int e, e1;
			string s;
			int g;

			// Drops the trailing empty segment left by the final '?'. If no empty segment is
			// found, the MAC group is treated as empty.
			c = bb.Length - 1;
			if ( bb[c] != "" )
				c++;

			d = ev.Length - 1;
			if ( ev[d] != "" )
				d++;

			g = e = e1 =0;
			for ( i=0; i<c; i++ ) {
				if ( bb[i] == "" ) {
					e = i;
					break;
				}
			}

			for ( i=0; i<d; i++ ) {
				if ( ev[i] == "" ) {
					e1 = i;
					break;
				}
			}

			// First compare common system serial numbers
			for ( i=0; i<e; i++ ) {
				s = bb[i];
				for ( int q=0; q<e1; q++ ) {
					if ( s == ev[q] )
						return true;
				}
			}

			// Now see where the comparison starts to fail
			g = 1;
			// Compares segments case-insensitively in order. On the first mismatch, its 1-based
			// position is shifted into licError; a mismatch at the second segment, for example,
			// sets 2 << 20. Extra segments on the longer side are ignored.
			i = e + 1;
			int q1 = e1 + 1;
			while ( i < c && q1 < d ) {
				if ( String.Compare(bb[ i ], ev[ q1 ], true) != 0 ) {
					licError |= (LicenseFlags)(g << 20);
					return false;
				}
				i++;
				q1++;
				g++;
			}

			return true;
		}



		#region Query arguments
		/// <summary>
		/// One instance is reused for every object in a query, so Skip is reset by the filter each
		/// time and Result keeps the last value set.
		/// </summary>
		private class WmiQueryArgs : EventArgs {
			internal ManagementObject Current = null;
			internal bool Skip = false;
			internal object Result = null;
		}
		#endregion
	}}
