using System;
using System.Security.Cryptography;
using System.Text;

namespace ELDENIA.Common.Random
{
	/// <summary>
	/// Makes random strings of lower-case letters and digits, safe to use as file names.
	/// </summary>
	public class RandomString
	{
		private const string gsChars = "abcdefghijklmnopqrstuvwxyz0123456789";
		private int giLength = 12;

		public RandomString()
		{
		}

		/// <summary>
		/// A new random string of twelve characters.
		/// </summary>
		public string Create()
		{
			byte[] labRandom = new byte[giLength];
			using (RandomNumberGenerator loGenerator = RandomNumberGenerator.Create())
			{
				loGenerator.GetBytes(labRandom);
			}

			StringBuilder lsbResult = new StringBuilder(giLength);
			foreach (byte lbValue in labRandom)
			{
				lsbResult.Append(gsChars[lbValue % gsChars.Length]);
			}
			return lsbResult.ToString();
		}
	}
}
