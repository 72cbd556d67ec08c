/*
 * Checks the DES and DES3 string helpers in three ways: fixed ciphertexts for the built-in keys,
 * round trips with a caller's key, and empty output for null or empty input. The expected strings
 * hold only for the current built-in keys, so changing those keys breaks the known-answer tests.
 */
using System.Text;
using JalmeTec.Encryption;
using Xunit;

namespace JalmeTec.Encryption.Tests
{
	public class EncryptionTests
	{
		[Fact]
		public void DesBuiltInKeyGivesKnownAnswerAndBack ()
		{
			Assert.Equal ("Kfau1mhi0Vk=", DES.EncryptString ("hello"));
			Assert.Equal ("hello", DES.DecryptString ("Kfau1mhi0Vk="));
		}

		[Fact]
		public void Des3BuiltInKeyGivesKnownAnswerAndBack ()
		{
			Assert.Equal ("V+BmqNlaWGY=", DES3.EncryptString ("hello"));
			Assert.Equal ("hello", DES3.DecryptString ("V+BmqNlaWGY="));
		}

		[Fact]
		public void CallersKeyRoundTripsAndDiffersFromBuiltInKey ()
		{
			// An 8-byte ASCII key, the size DES takes.
			byte[] desKey = Encoding.ASCII.GetBytes ("MyKey123");
			string des = DES.EncryptString ("hello", desKey);
			// Differing from the built-in key's output shows the passed key is actually used.
			Assert.NotEqual (DES.EncryptString ("hello"), des);
			Assert.Equal ("hello", DES.DecryptString (des, desKey));

			// A 24-byte key, the three-key size DES3 takes.
			byte[] des3Key = Encoding.ASCII.GetBytes ("ThisIsMy24ByteKey1234567");
			string des3 = DES3.EncryptString ("hello", des3Key);
			Assert.NotEqual (DES3.EncryptString ("hello"), des3);
			Assert.Equal ("hello", DES3.DecryptString (des3, des3Key));
		}

		[Theory]
		[InlineData (null)]
		[InlineData ("")]
		public void NullOrEmptyInputGivesEmpty (string input)
		{
			Assert.Equal (string.Empty, DES.EncryptString (input));
			Assert.Equal (string.Empty, DES.DecryptString (input));
			Assert.Equal (string.Empty, DES3.EncryptString (input));
			Assert.Equal (string.Empty, DES3.DecryptString (input));
		}
	}
}
