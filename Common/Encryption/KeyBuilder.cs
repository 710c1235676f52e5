/*
 * Builds a fixed 8-byte key by recursion: starting from 64, each step adds 5 and emits one byte,
 * giving 69, 74 … 104. GetKeyBytes never reads sKey.
 */
using System;

namespace FenneLix.Common.Encryption
{
	public class KeyBuilder
	{
		private static string genKeyByteString (int noc, byte c)
		{
			c = System.Convert.ToByte(System.Convert.ToInt16 (c) + 5);
			string result = System.Text.Encoding.ASCII.GetString(new byte[]{ c }, 0, 1);
			noc--;

			if (noc > 0) {
				return result = result + genKeyByteString (noc, c);
			}

			return result;
		}


		public static byte[] GetKeyBytes (string sKey)
		{
			byte b = 64;
			string result = genKeyByteString (8, b);

			return System.Text.Encoding.ASCII.GetBytes (result);
		}
	}
}
