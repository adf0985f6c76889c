using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Encryption
{
	/// <summary>
	/// Class for encrypting and decrypting strings using the Rijndael encryption cipher.
	/// </summary>
	public class RijndaelEncryption
	{

		#region Member Variables

		private RijndaelManaged Rijndael = new RijndaelManaged();

		private byte[] Key;
		private byte[] IV;

		/// <summary>
		/// Gets the key (password) associated each instance of the RijndaelManaged class.
		/// </summary>
		public byte[] EncryptionKey
		{
			get { return Key; }
		}

		/// <summary>
		/// Gets the initialization vector associated each instance of the RijndaelManaged class.
		/// </summary>
		public byte[] InitializationVector
		{
			get { return IV; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor.  Generates a random encryption Key and Initialization Vector to use.
		/// </summary>
		public RijndaelEncryption()
		{
			// The random key and IV must be kept by the caller through EncryptionKey and
			// InitializationVector. Without them, the text can only be decrypted by this instance.
			Rijndael.GenerateKey();
			Rijndael.GenerateIV();
			Key = Rijndael.Key;
			IV = Rijndael.IV;
		}

		/// <summary>
		/// Constructor.  Obtains an encryption ability based off a preset Key and Initialization Vector.
		/// </summary>
		/// <param name="parKey">The encryption key.</param>
		/// <param name="parInitializationVector">The initialization vector.</param>
		public RijndaelEncryption(byte[] parKey, byte[] parInitializationVector)
		{
			// The arrays are stored as given, not copied. Key and IV lengths are only checked when
			// an encryptor or decryptor is created, and any error there is swallowed.
			Key = parKey;
			IV = parInitializationVector;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Helper object for encrypting a string.
		/// </summary>
		public byte[] EncryptStringHelper(ref string StringToEncrypt)
		{
			try
			{

				ICryptoTransform tempEncryptor = Rijndael.CreateEncryptor(Key, IV);

				MemoryStream tempMemoryStream = new MemoryStream();

				CryptoStream tempCryptoStream = new CryptoStream(tempMemoryStream, tempEncryptor, CryptoStreamMode.Write);

				UnicodeEncoding tempUnicodeEncoding = new UnicodeEncoding();

				byte[] tempBytesToEncrypt = tempUnicodeEncoding.GetBytes(StringToEncrypt);

				tempCryptoStream.Write(tempBytesToEncrypt, 0, tempBytesToEncrypt.Length);

				// FlushFinalBlock writes the padded last block. Without it, the output would be
				// truncated and could not be decrypted.
				tempCryptoStream.FlushFinalBlock();

				return tempMemoryStream.ToArray();

			}
			catch { }

			return null;
		}

		/// <summary>
		/// Encrypts the specified string and returns it.
		/// </summary>
		public string EncryptString(ref string StringToEncrypt)
		{

			UnicodeEncoding tempUnicodeEncoding = new UnicodeEncoding();

			// If encryption fails, the helper returns null, and GetString then throws here instead
			// of returning null.
			return tempUnicodeEncoding.GetString(EncryptStringHelper(ref StringToEncrypt));

		}

		/// <summary>
		/// Helper object for decrypting a string.
		/// </summary>
		private byte[] DecryptStringHelper(ref string EncryptedString)
		{
			try
			{
				UnicodeEncoding tempUnicodeEncoding = new UnicodeEncoding();

				ICryptoTransform tempDecryptor = Rijndael.CreateDecryptor(Key, IV);

				// This only restores the ciphertext when EncryptedString came from EncryptString,
				// which turned cipher bytes into text with the same UTF-16 encoding.
				byte[] tempEncryptedBytes = tempUnicodeEncoding.GetBytes(EncryptedString);

				MemoryStream tempMemoryStream = new MemoryStream(tempEncryptedBytes);

				CryptoStream tempCryptoStream = new CryptoStream(tempMemoryStream, tempDecryptor, CryptoStreamMode.Read);

				// Plaintext is never longer than its ciphertext, because padding only adds bytes.
				// A buffer the size of the ciphertext is therefore large enough.
				byte[] tempDecryptedBytes = new byte[tempEncryptedBytes.Length];

				// One Read call must return every decrypted byte. The result is then trimmed to
				// the count actually read.
				int tempIntBytesRead = tempCryptoStream.Read(tempDecryptedBytes, 0, tempDecryptedBytes.Length);

				Array.Resize(ref tempDecryptedBytes, tempIntBytesRead);

				return tempDecryptedBytes;
			}
			catch { }

			return null;
		}

		/// <summary>
		/// Decrypts the specified string and returns it.
		/// </summary>
		public string DecryptString(ref string EncryptedString)
		{
			UnicodeEncoding tempUnicodeEncoding = new UnicodeEncoding();

			// A null from a failed decryption makes GetString throw here.
			return tempUnicodeEncoding.GetString(DecryptStringHelper(ref EncryptedString));
		}

		/// <summary>
		/// Encrypts a string and writes the string to a file.
		/// </summary>
		/// <param name="StringToEncrypt">The string to encrypt.</param>
		/// <param name="FilePath">The file to write the encrypted string to.</param>
		/// <returns>True if the file was written; otherwise false.</returns>
		public bool EncryptStringAndWriteToFile(ref string StringToEncrypt, string FilePath)
		{
			try
			{
				// FileMode.Create truncates an existing file. If encryption then fails, the null
				// array throws and the method returns false, leaving that file empty.
				using (FileStream tempFileStream = File.Open(FilePath, FileMode.Create))
				{
					byte[] tempEncryptedBytes = EncryptStringHelper(ref StringToEncrypt);

					tempFileStream.Write(tempEncryptedBytes, 0, tempEncryptedBytes.Length);
				}

				return true;
			}
			catch
			{
			}

			return false;
		}

		/// <summary>
		/// Reads an encrypted string from a file and decrypts it.
		/// </summary>
		/// <param name="DecryptedString">Receives the decrypted string.</param>
		/// <param name="FilePath">The file to read the encrypted string from.</param>
		/// <returns>True if the string was read and decrypted; otherwise false.</returns>
		public bool ReadFromFileAndDecryptString(out string DecryptedString, string FilePath)
		{
			try
			{
				using (FileStream tempFileStream = File.Open(FilePath, FileMode.Open))
				{

					int tempIntBufferSize = 16384;

					byte[] tempByteBuffer = new byte[tempIntBufferSize];

					int tempIntTotalBytesRead = 0;

					DecryptedString = "";

					UnicodeEncoding tempUnicodeEncoding = new UnicodeEncoding();

					do
					{
						tempIntTotalBytesRead = tempFileStream.Read(tempByteBuffer, 0, tempIntBufferSize);

						// Ciphertext bytes are decoded here as UTF-16 text, mirroring what
						// EncryptStringAndWriteToFile wrote, and are then re-encoded to bytes in
						// DecryptStringHelper. The loop stops after the first read shorter than
						// 16384 bytes.
						DecryptedString = DecryptedString + tempUnicodeEncoding.GetString(tempByteBuffer, 0, tempIntTotalBytesRead);

					} while (tempIntTotalBytesRead != 0 && tempIntTotalBytesRead == tempIntBufferSize);

					//now that we have the string read in from the file, we need to decrypt it

					byte[] tempBytes = DecryptStringHelper(ref DecryptedString);

					// If decryption fails, tempBytes is null and GetString throws. The outer catch
					// then reports false with an empty string.
					DecryptedString = tempUnicodeEncoding.GetString(tempBytes);
				}

				return true;
			}
			catch {}

			DecryptedString = "";

			return false;
		}

		#endregion

	}
}
