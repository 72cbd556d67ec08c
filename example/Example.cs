/*
 * Encrypts each command-line argument with DES and DES3 using their built-in keys, then prints
 * each ciphertext beside its decryption.
 */
#:project ../src/Security.csproj
using System;
using JalmeTec.Encryption;

foreach (string text in args) {
	string des = DES.EncryptString (text);
	string des3 = DES3.EncryptString (text);
	Console.WriteLine (text);
	Console.WriteLine ($"  DES:  {des} -> {DES.DecryptString (des)}");
	Console.WriteLine ($"  DES3: {des3} -> {DES3.DecryptString (des3)}");
}
