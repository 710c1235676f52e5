/*
 * Holds three separate ways to turn text or files into ciphertext and back. Encrypt and Decrypt
 * form a pair for strings: ASCII bytes go through Rijndael with the key and IV from GenKey and
 * GenVi, and the result travels as Base64. EncryptFile and DecryptFile form a pair for files: they
 * use DES with one fixed ASCII string as both key and IV. CypherText shifts ASCII characters by a
 * random offset and puts the offset in front of them.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenneLix.Common.Encryption
{
	public class EncryptionUtil
	{
		private static byte[] GenKey ()
		{
			return new byte[16];
		}


		private static byte[] GenVi ()
		{
			return new byte[16];
		}
		
		
		public static string GenerateKey ()
		{
			DESCryptoServiceProvider DESProvider = (DESCryptoServiceProvider)
				DES.Create ();
			
			// Returns the 8-byte key that DES.Create generated at random, converted to text as
			// ASCII.
			return ASCIIEncoding.ASCII.GetString (DESProvider.Key);
		}


		public static string Decrypt (string source)
		{
			SymmetricAlgorithm sa;
			sa = SymmetricAlgorithm.Create (CRYPTONAME_RIJNDAEL);
			byte[] results = System.Convert.FromBase64String (source);

			MemoryStream MS = new MemoryStream (results);

			CryptoStream cs = new CryptoStream (MS, sa.CreateDecryptor (
				GenKey (), GenVi ()), CryptoStreamMode.Read);

			// The plaintext is never longer than the ciphertext, so results.Length leaves enough
			// room; any bytes left unused stay 0 and are handled below.
			byte[] de = new byte[results.Length];
			cs.Read (de, 0, de.Length);
			string decrypt = new ASCIIEncoding ().GetString (de);
			MS.Close ();
			cs.Close ();
			// remove unsused 0x00 bytes 
			// added for encryption block size
			StringBuilder sb = new StringBuilder (decrypt);
			// Walks back from the end over the 0 bytes and makes them spaces so Trim drops them;
			// Trim also removes spaces at either end of the original text.
			for (int i = sb.Length - 1;
			     i >= 0 && sb [i] == 0;
			     i--) {
				sb [i] = ' ';
			}

			return sb.ToString ().Trim ();
		}


		public static void DecryptFile (string sInputFilename, string sOutputFilename)
		{
			string sKey = "CHANGEME";
			
			DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider()	{
					Key = System.Text.Encoding.ASCII.GetBytes (sKey), 
					IV = System.Text.Encoding.ASCII.GetBytes (sKey) 
			};

			FileStream fsread = new FileStream (sInputFilename, FileMode.Open, FileAccess.Read);
			ICryptoTransform desdecrypt = DESProvider.CreateDecryptor ();
			CryptoStream cryptostreamDecr = new CryptoStream (fsread, desdecrypt, CryptoStreamMode.Read);
			Stream sw = new FileStream (sOutputFilename, FileMode.Create, FileAccess.Write);
			
			// CopyTo reads fsread to its end through the decryptor, so padding is stripped before
			// the data reaches sw.
			cryptostreamDecr.CopyTo (sw);
			sw.Flush ();
			sw.Close ();
			fsread.Close ();
		}


		public static string Encrypt (string source)
		{
			SymmetricAlgorithm sa;
			sa = SymmetricAlgorithm.Create (CRYPTONAME_RIJNDAEL);
			byte[] source2 = new ASCIIEncoding ().GetBytes (source);
			MemoryStream MS = new MemoryStream ();

			CryptoStream cs = new CryptoStream (MS, sa.CreateEncryptor (
				GenKey (), GenVi ()), CryptoStreamMode.Write);

			cs.Write (source2, 0, source2.Length);
			// Pads and writes the last block; calling MS.ToArray before this would leave that
			// block out.
			cs.FlushFinalBlock ();
			string result = System.Convert.ToBase64String (MS.ToArray ());
			MS.Close ();
			cs.Close ();

			return result;
		}


		public static void EncryptFile (string sInputFilename, string sOutputFilename)
		{
			string sKey = "CHANGEME";

			FileStream fsInput = new FileStream (sInputFilename, FileMode.Open, FileAccess.Read);
			FileStream fsOutput = new FileStream (sOutputFilename, FileMode.Create, FileAccess.Write);
			
			DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider()	{
				Key = ASCIIEncoding.ASCII.GetBytes (sKey),
				IV = ASCIIEncoding.ASCII.GetBytes (sKey) 
			};
			
			ICryptoTransform desencrypt = DESProvider.CreateEncryptor ();
			CryptoStream cryptostreamEncr = new CryptoStream (fsOutput, desencrypt, CryptoStreamMode.Write);
			byte[] bytearrayinput = new byte[fsInput.Length];
			
			fsInput.Read (bytearrayinput, 0, bytearrayinput.Length);
			cryptostreamEncr.Write (bytearrayinput, 0, bytearrayinput.Length);
			// Closing the crypto stream flushes the final padded block into fsOutput before that
			// file is closed.
			cryptostreamEncr.Close ();
			fsInput.Close ();
			fsOutput.Close ();
		}


		public static string CypherText (bool encrypt, string source)
		{
			System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding ();

			if (encrypt) {
				// Encrypt the Text portion of the Password.
				int offSet = new System.Random ().Next (1, 6);
				byte[] byteText = asciiEncoding.GetBytes (source);
				byte[] byteTextResult = new byte[byteText.Length];
				int i;

				for (i = 0; i < byteText.Length; i++) {
					int byteVal = System.Convert.ToInt16 (byteText [i]) + offSet;
					// Masking with 0x7F wraps the sum into the range 0–127, e.g. '~' (126) + 5 =
					// 131 becomes 3.
					byteTextResult [i] = System.Convert.ToByte (byteVal & 0x7F);
				}

				char[] charText = asciiEncoding.GetChars (byteTextResult);

				// Encrypt the hint.
				byte[] byteHint = asciiEncoding.GetBytes (HINT_CHAR);
				// The hint 'H' (72) is shifted by the same offset, so the second output character
				// minus the first gives the offset back.
				char[] charHint = asciiEncoding.GetChars (
				                      new byte[]{ System.Convert.ToByte (
				                          System.Convert.ToInt16 (byteHint [0]) + offSet) });

				string sEncryptionResult, sTextResult = new StringBuilder ().Append (charText).ToString ();

				sEncryptionResult = new StringBuilder ().Append (charHint).ToString ();

				// Return the password.  
				return HINT_CHAR + sEncryptionResult + sTextResult;
			}
			
			byte[] byteEncrypted = asciiEncoding.GetBytes (source);

			// Needs the two hint characters plus at least one text character.
			if (byteEncrypted.Length < 3) {
				throw new Exception (INVALID_ENCRYPTED_PASSWORD_FORMAT);
			}

			// Base on the hint, decrypt the password.
			byte[] byteDecryted = new byte[byteEncrypted.Length - 2];
			int offSetDecrypt = byteEncrypted [1] - byteEncrypted [0];

			for (int i = 2; i < byteEncrypted.Length; i++) {
				int byteVal = System.Convert.ToInt16 (byteEncrypted [i]) - offSetDecrypt;
				// Subtracting and masking again undoes the wrap, e.g. 3 − 5 = −2, and −2 & 0x7F =
				// 126.
				byteDecryted [i - 2] = System.Convert.ToByte (byteVal & 0x7F);
			}

			char[] charDecrypted = asciiEncoding.GetChars (byteDecryted);
			string encToText = new System.Text.StringBuilder ().Append (charDecrypted).ToString ();

			return encToText;
		}


		private const string CRYPTONAME_RIJNDAEL = "Rijndael";
		private const string INVALID_ENCRYPTED_PASSWORD_FORMAT = "Invalid encrypted password format.";
		private const string HINT_CHAR = "H";
	}
}
