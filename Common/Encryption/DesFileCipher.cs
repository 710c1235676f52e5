/*
 * Decrypts a DES-encrypted file into memory and returns it as a stream, a byte array or a string,
 * and encrypts a byte array into a file. getString and getBytes both go through getStream, which
 * takes its key and IV from KeyBuilder.GetKeyBytes. encrypt instead uses the caller's key bytes as
 * both key and IV.
 */
using System.IO;
using System.Security.Cryptography;

namespace FenneLix.Common.Encryption
{
	public class DesFileCipher
	{
		public static string getString (string sResourceFilename, string sKey)
		{
			return System.Text.Encoding.Default.GetString (DesFileCipher.getBytes (sResourceFilename, sKey));
		}


		public static byte[] getBytes (string sResourceFilename, string sKey)
		{
			// The cast holds because getStream returns a MemoryStream, and ToArray copies the
			// whole content whatever its Position.
			return ((MemoryStream)getStream (sResourceFilename, sKey)).ToArray ();
		}


		public static Stream getStream (string sResourceFilename, string sKey)
		{
			FileStream srcStream = new FileStream (sResourceFilename, FileMode.Open, FileAccess.Read);
			MemoryStream dstStream = new MemoryStream ();
			dstStream.SetLength(0L);
			
			DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider()
			{
				Key = KeyBuilder.GetKeyBytes (sKey), 
				IV = KeyBuilder.GetKeyBytes (sKey) 
			};
			
			ICryptoTransform transform = DESProvider.CreateDecryptor();
			CryptoStream decStream = new CryptoStream (dstStream, transform, CryptoStreamMode.Write);
			byte[] buffer = new byte[DesFileCipher.BYTE_BUFFER_LEN];
			long i = 0L;
			long j = srcStream.Length;
			
			while (i < j) {
				int k = srcStream.Read (buffer, 0, DesFileCipher.BYTE_BUFFER_LEN);
				decStream.Write (buffer, 0, k);
				i += k;
			}
			
			// Decrypts the held-back last block and strips its padding; without this call the tail
			// of the plaintext never reaches dstStream.
			decStream.FlushFinalBlock();
			srcStream.Close ();
			// Rewinds so the caller reads from the start; decStream stays open because closing it
			// would also close dstStream.
			dstStream.Position = 0L;
			return dstStream;
		}
		
		
		public static void encrypt (byte[] input, string sOutputFilename, byte[] sKey)
		{
			FileStream outputStream = new FileStream (sOutputFilename, FileMode.Create, FileAccess.Write);
			
			DESCryptoServiceProvider DESProvider = new DESCryptoServiceProvider()
			{
				Key = sKey, 
				IV = sKey 
			};

			ICryptoTransform transform = DESProvider.CreateEncryptor ();
			CryptoStream encStream = new CryptoStream (outputStream, transform, CryptoStreamMode.Write);

			encStream.Write (input, 0, input.Length);
			// Closing encStream pads and writes the final block into outputStream before the file
			// is closed.
			encStream.Close ();
			outputStream.Close ();
		}
		
		
		private const int BYTE_BUFFER_LEN = 100000;
	}
}
