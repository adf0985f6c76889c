/*
 * Signs and verifies license text with RSA over SHA-1, and decides whether a component gets a
 * ChartLicense. RsaSigner wraps one RSACryptoServiceProvider: AcquireProvider builds it, retrying
 * under numbered or random key container names that are stored in the registry when creation
 * fails, and the XML constructors load a key into it. LicenseService.GetLicense takes a saved key
 * from the LicenseContext at run time, or else asks the ILicenseLookup for license text through
 * ResolveLicenseKey. ValidateLicenseText splits that text at the first CRLF and checks the
 * signature against key XML from the resource set, which has to be assigned through Resources
 * first.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Text;
using Microsoft.Win32;
using System.Diagnostics;
using System.Management;

namespace SysaVo.ChartFX.Base
{
	internal sealed class RsaSigner : IDisposable
	{
		/// <summary>
		/// Subkey under HKEY_LOCAL_MACHINE where a retried container name is stored; while it is
		/// null AcquireProvider gives up after the first failed CreateProvider and never renames
		/// the container.
		/// </summary>
		internal static string registryKeyPath = null;
		/// <summary>
		/// Shared by every RsaSigner; AcquireProvider overwrites it with a prefixed name when it
		/// retries, so later instances start from the renamed container.
		/// </summary>
		internal static string keyContainerName = "SysaVo_ChartFX";
		/// <summary>
		/// Nine characters long, which is why AcquireProvider parses the counter from Substring( 9
		/// ).
		/// </summary>
		private const string ContainerPrefix = "__##cfx__";
		private RSACryptoServiceProvider provider;

		/// <summary>
		/// Tries the default constructor first and uses the machine-store container in parm only if
		/// that throws; returns null when both throw. Failure to turn off key persistence is
		/// ignored.
		/// </summary>
		private static RSACryptoServiceProvider CreateProvider()
		{
			CspParameters parm;
			RSACryptoServiceProvider	result;

			parm				 = new CspParameters();
			parm.KeyContainerName = keyContainerName;
			parm.Flags			 = CspProviderFlags.UseMachineKeyStore;

			try
			{
				result = new RSACryptoServiceProvider();
			}
			catch
			{
				try
				{
					result = new RSACryptoServiceProvider( parm );
				}
				catch
				{
					return null;
				}
			}
			try
			{
				result.PersistKeyInCsp = false;
			}
			catch {}
			return result;
		}

		/// <summary>
		/// Any failure here is swallowed, including a missing subkey, where OpenSubKey returns null
		/// and SetValue throws; the key is closed only if it was opened.
		/// </summary>
		private static void SaveKeyContainerName()
		{
			RegistryKey key;

			key = null;
			try
			{
				key = Registry.LocalMachine.OpenSubKey( registryKeyPath, true );
				key.SetValue( "CryptoKeyName", keyContainerName );
			}
			catch {}
			if ( key != null )
				key.Close();
		}

		/// <summary>
		/// Retry example: a name of "__##cfx__4" becomes "__##cfx__5", and int.MaxValue wraps to 1.
		/// A name without the prefix, or with a suffix that does not parse, starts at "__##cfx__0".
		/// Each successful retry name is written to the registry.
		/// </summary>
		private static RSACryptoServiceProvider AcquireProvider()
		{
			RSACryptoServiceProvider	result;

			result = CreateProvider();
			if ( result != null )
				return result;
			if ( registryKeyPath == null )
				return null;
			{
				int		num;

				num = 0;
				if ( keyContainerName.StartsWith( "__##cfx__" ) )
				{
					try
					{
						num = int.Parse( keyContainerName.Substring( 9 ) );
						if ( num == int.MaxValue )
							num = 1;
						else
							num++;
					}
					catch {}
				}
				keyContainerName = string.Format( "{0}{1}", "__##cfx__", num );
				result = CreateProvider();
				if ( result != null )
				{
					SaveKeyContainerName();
					return result;
				}
				else
				{
					// The random-suffix attempt happens only when the counter ended at zero, so a
					// numbered name that fails again yields null with no further tries.
					if ( num == 0 )
					{
						Random	random;

						random = new Random();
						keyContainerName = string.Format( "{0}{1}", "__##cfx__", random.Next() );
						result = CreateProvider();
						if ( result != null )
						{
							SaveKeyContainerName();
							return result;
						}
					}
				}
				return null;
			}
		}

		private static string ReadAllText( string snk )
		{
			StreamReader	reader;
			string			result;

			reader = File.OpenText( snk );
			result = reader.ReadToEnd();
			reader.Close();
			return result;
		}

		/// <summary>
		/// If AcquireProvider returns null, FromXmlString throws on the null reference and the
		/// catch returns null, the same as for malformed XML; VerifySignature then reports
		/// NoCryptoProvider.
		/// </summary>
		private static RSACryptoServiceProvider ProviderFromXml( string sFull )
		{
			RSACryptoServiceProvider	result;

			result = AcquireProvider();
			try
			{
				result.FromXmlString( sFull );
				return result;
			}
			catch
			{
				return null;
			}
		}

		private static RSACryptoServiceProvider ProviderFromFile( string snk )
		{
			string	xml;

			xml = ReadAllText( snk );
			return ProviderFromXml( xml );
		}

		/// <summary>
		/// The first file gets the public key only, the second the private parameters too;
		/// ExportKeys passes its xml and snk arguments in that order.
		/// </summary>
		private static void WriteKeys( RSACryptoServiceProvider rsa, string publicPath, string privatePath )
		{
			StreamWriter		writer;

			writer = File.CreateText( publicPath );
			writer.Write( rsa.ToXmlString( false ) );
			writer.Close();
			writer = File.CreateText( privatePath );
			writer.Write( rsa.ToXmlString( true ) );
			writer.Close();
		}

		/// <summary>
		/// Clear releases the provider's key, so the signer cannot sign or verify after this.
		/// </summary>
		public void Dispose()
		{
			if ( provider != null )
				provider.Clear();
		}

		public RsaSigner()
		{
			provider = AcquireProvider();
		}

		/// <summary>
		/// The argument is a file path whose contents are key XML, read by ProviderFromFile.
		/// </summary>
		public RsaSigner( string sFull )
		{
			provider = ProviderFromFile( sFull );
		}

		/// <summary>
		/// nUnused only tells this overload apart from the file-path constructor, which takes a
		/// single string.
		/// </summary>
		public RsaSigner( string sXML, int nUnused )
		{
			provider = ProviderFromXml( sXML );
		}

		public void ExportKeys( string xml, string snk )
		{
			WriteKeys( provider, xml, snk );
		}

		/// <summary>
		/// With bPlusLicense the result is base64 license, CRLF, base64 signature, the layout
		/// ValidateLicenseText splits; without it only the base64 signature is returned.
		/// </summary>
		public string SignToString( byte[] bLicense, bool bPlusLicense )
		{
			SHA1CryptoServiceProvider	sh;
			byte[]						bArray;
			StringWriter				writer;
			string						str2;

			sh = new SHA1CryptoServiceProvider();
			bArray = provider.SignData( bLicense, sh );
			writer = new StringWriter();
			str2 = Convert.ToBase64String( bArray );
			if ( bPlusLicense )
			{
				string	str;

				str = Convert.ToBase64String( bLicense );
				writer.Write( str );
				writer.Write( "\r\n" );
			}
			writer.Write( str2 );
			writer.Close();
			sh.Clear();
			return writer.ToString();
		}

		/// <summary>
		/// Rewinds to the start and reads the whole stream in one Read call into a buffer sized
		/// from Length cast to int.
		/// </summary>
		public string SignStream( Stream stream, bool include )
		{
			int 		nLength;
			byte[]		bLicense;

			nLength = (int)stream.Length;
			bLicense = new byte[ nLength ];
			stream.Position = 0;
			stream.Read( bLicense, 0, nLength );
			return SignToString( bLicense, include );
		}

		/// <summary>
		/// Returns 0 when the signature matches, 2 on a signature mismatch and 1 for every other
		/// failure; errCode is written only on failure. ValidateLicenseText relies on 2 to decide
		/// whether to try the alternate key.
		/// </summary>
		public int VerifySignature( string sLicenseCheck, string sSignature, ref LicenseFlags errCode )
		{
			byte[]						bLicenseCheck;
			byte[]						bSignature;
			SHA1CryptoServiceProvider	hash;
			byte[]						bHash;
			bool						bResult;
			int							result;

			try
			{
				bLicenseCheck = Convert.FromBase64String( sLicenseCheck );
				bSignature = Convert.FromBase64String( sSignature );
			}
			catch
			{
				errCode = LicenseFlags.BadEncoding;
				return 1;
			}
			try
			{
				hash = new SHA1CryptoServiceProvider();
			}
			catch
			{
				errCode = LicenseFlags.NoHashProvider;
				return 1;
			}
			result = 0;
			if ( provider == null )
			{
				errCode = LicenseFlags.NoCryptoProvider;
				result = 1;
			}
			else
			{
				try
				{
					bHash = hash.ComputeHash( bLicenseCheck );
					// The OID names SHA-1, the same algorithm that computes bHash and that
					// SignToString signs with.
					bResult = provider.VerifyHash( bHash, "1.3.14.3.2.26", bSignature );
					if ( bResult )
					{
						result = 0;
					}
					else
					{
						errCode = LicenseFlags.BadSignature;
						result = 2;
					}
				}
				catch
				{
					errCode = LicenseFlags.VerifyError;
					result = 1;
				}
			}
			hash.Clear();
			return result;
		}
 	}

	/// <summary>
	/// Holds only static members, so all state here is shared process-wide.
	/// </summary>
	internal struct LicenseService
	{
		/// <summary>
		/// Selects the LicenseJava.xml key resource instead of License.xml in ValidateLicenseText.
		/// </summary>
		internal static bool useJavaLicense = false;
		private static ResourceSet resourceSet;

		/// <summary>
		/// At design time, and at run time when the context has no saved key, the license text
		/// comes from the lookup and must pass ValidateLicenseText. At run time with a saved key, a
		/// ChartLicense is built from that key without checking it here. Failure throws
		/// LicenseException only when isDesignTime is true; otherwise it returns null.
		/// </summary>
		public static ChartLicense GetLicense( LicenseContext context, Type requestingType, object instance, bool isDesignTime, LicenseProvider provider )
		{
			bool	bStatic;
			bool	bTriggerException;
			string	sLicenseKey;

			LicenseUsageMode	mode;

			bStatic = true;
			bTriggerException = false;
			mode = LicenseUsageMode.Runtime;
			if ( context != null )
				mode = context.UsageMode;
			bStatic = ( mode == LicenseUsageMode.Designtime );
			sLicenseKey = null;
			if ( !bStatic )
			{
				if ( context != null )
					sLicenseKey = context.GetSavedLicenseKey( requestingType, null );
				if ( sLicenseKey == null )
				{
					// Only a runtime request without a saved key may fall back to the caller-token
					// search below.
					bTriggerException = ( mode == LicenseUsageMode.Runtime );
					bStatic = true;
				}
			}
			else
				sLicenseKey = null;
			if ( bStatic )
			{
				LicenseFlags	errCode;
				string	version;
				string	sso;
				string	caller;

				errCode = 0;
				version = ResolveLicenseKey( requestingType, provider as ILicenseLookup, out sso, ref errCode, null );
				caller = null;
				if ( version == null )
				{
					if ( bTriggerException )
					{
						StackTrace		stack;
						int 		num;

						// Finds the first frame that is a constructor of requestingType; the frame
						// after it belongs to the code that called that constructor, and that
						// code's assembly supplies the token.
						stack = new StackTrace();
						for ( num = 0; num < stack.FrameCount; num++ )
						{
							StackFrame			frame;
							MethodBase		method;

							frame = stack.GetFrame( num );
							method = frame.GetMethod();
							if ( method.DeclaringType.Equals( requestingType ) && method.IsConstructor )
							{
								Assembly	assembly;
								AssemblyName	name;
								byte[]		bytes;
								StringBuilder	builder;

								frame = stack.GetFrame( num + 1 );
								assembly = frame.GetMethod().DeclaringType.Assembly;
								name = assembly.GetName();
								bytes = name.GetPublicKeyToken();
								if ( bytes == null )
									break;
								builder = new StringBuilder( bytes.Length );
								// Two lowercase hex digits per byte, so the bytes 0x0a, 0xff give
								// "0aff".
								for ( num = 0; num < bytes.Length; num++ )
								{
									builder.Append( bytes[ num ].ToString( "x2", CultureInfo.InvariantCulture ) );
								}
								caller = builder.ToString();
								version = ResolveLicenseKey( requestingType, provider as ILicenseLookup, out sso, ref errCode, caller );
								break;
							}
						}
					}
				}
				if ( version != null )
				{
					ChartLicense	provider1;
					
					provider1 = new ChartLicense( requestingType, version, bStatic, 0 );
					if ( caller != null )
					{
						// A license found through the caller token counts only if its ExtraInfo
						// names that exact token; otherwise null is returned at once, without
						// throwing even when isDesignTime is set.
						if ( ( provider1.ExtraInfo == null ) || ( provider1.ExtraInfo.IndexOf( "caller=" + caller ) == -1 ) )
							return null;
						provider1.StateFlags |= LicenseFlags.CallerLicense;
						provider1.LicenseText = null;
						return provider1;
					}
					// A license carrying a caller= entry is refused when it was found without a
					// caller token.
					if ( ( ( provider1.ExtraInfo != null ) && ( provider1.ExtraInfo.IndexOf( "caller=" ) != -1 ) ) )
						return null;
					// DesignTimeOnly licenses are dropped in runtime mode, which then falls
					// through to the throw-or-null path.
					if ( ( ( mode == LicenseUsageMode.Runtime ) && ( ( provider1.StateFlags & LicenseFlags.DesignTimeOnly ) != 0 ) ) )
					{
						provider1 = null;
						errCode = LicenseFlags.RuntimeNotAllowed;
					}
					// Stores the validated license text in the context at design time, so a later
					// runtime request can take the saved-key path.
					if ( ( ( context != null ) && ( mode == LicenseUsageMode.Designtime ) ) )
						context.SetSavedLicenseKey( requestingType, version );
					if ( provider1 != null )
						return provider1;
				}
				if ( isDesignTime )
				{
					string	type;
					string	message;

					type = ( mode == LicenseUsageMode.Designtime ) ? "Design Time" : "Run Time";
					message = "Couldn't get " + type + " license for '" + requestingType.FullName + "'";
					throw new LicenseException( requestingType, instance, message );
				}
				return null;
			}
			// Reached only with a saved key in runtime mode, so the license is marked non-static.
			return new ChartLicense( requestingType, sLicenseKey, false, 0 );
		}

		/// <summary>
		/// Write-only; GetResource dereferences resourceSet, so this has to be set before any
		/// lookup.
		/// </summary>
		public static ResourceSet Resources
		{
			set
			{
				resourceSet = value;
			}
		}

		public static object GetResource( string name )
		{
			return ( resourceSet.GetObject( name ) );
		}

		/// <summary>
		/// The resource name is the type's full name, a dot and the key; for example type A.B with
		/// key License.xml looks up "A.B.License.xml". A null type uses the key alone.
		/// </summary>
		public static string GetResourceString( Type type, string key )
		{
			string	str;

			if ( type != null )
				str = type.FullName + "." + key;
			else
				str = key;
			return (string)GetResource( str );
		}

		/// <summary>
		/// The named resource holds RSA key XML; the signer is disposed before VerifySignature's
		/// code is passed back.
		/// </summary>
		private static int VerifyWithResource( string certificateResource, Type requestingType, string sLicenseCheck, string sSignature, ref LicenseFlags errCode )
		{
			string 	str;
			RsaSigner		key;
			int		num;

			str = GetResourceString( requestingType, certificateResource );
			key = new RsaSigner( str, 0 );
			num = key.VerifySignature( sLicenseCheck, sSignature, ref errCode );
			key.Dispose();
			return num;
		}

		/// <summary>
		/// Returns the whole input text on success and null otherwise. bAlt turns true whenever the
		/// first key gave a mismatch and the alternate key was tried, whatever that second check
		/// returns.
		/// </summary>
		internal static string ValidateLicenseText( Type type, string sLicenseCheck, out string plusLicense, out bool bAlt, ref LicenseFlags errCode )
		{
			int		num;
			string	signature;

			bAlt = false;
			num = sLicenseCheck.IndexOf( "\r\n" );
			if ( num == -1 )
			{
				errCode = LicenseFlags.MissingSignature;
				plusLicense = null;
				return null;
			}
			plusLicense = sLicenseCheck.Substring( 0, num );
			signature = sLicenseCheck.Substring( num + 2 );
			num = VerifyWithResource( useJavaLicense ? "LicenseJava.xml" : "License.xml", type, plusLicense, signature, ref errCode );
			if ( num == 2 )
			{
				// errCode is reset so that only the alternate check's outcome is reported.
				errCode = 0;
				bAlt = true;
				// A null type makes the alternate key resource name unprefixed.
				num = VerifyWithResource( "SysaVo.AlternateLicense.xml", null, plusLicense, signature, ref errCode );
			}
			if ( num == 0 )
			{
				return sLicenseCheck;
			}
			return null;
		}

		/// <summary>
		/// A null result from the lookup stops before any signature check; otherwise the outcome is
		/// ValidateLicenseText's, and its bAlt output is discarded.
		/// </summary>
		internal static string ResolveLicenseKey( Type requestingType, ILicenseLookup lookup, out string plusLicense, ref LicenseFlags errCode, string caller )
		{
			string	result;
			bool	flag;

			result = lookup.OZ( requestingType, caller, ref errCode );
			if ( result == null )
			{
				plusLicense = null;
				return null;
			}
			return ValidateLicenseText( requestingType, result, out plusLicense, out flag, ref errCode );
		}
	}
}
