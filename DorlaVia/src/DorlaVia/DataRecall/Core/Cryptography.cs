using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace DorlaVia.DataRecall.Core
{
    /// <summary>
    /// class includs algoritms to encrypt and decrypt text
    /// </summary>
    public class Cryptography
    {
        static private string[] alphabet = new string[]{"A" , "B" , "C" , "D" , "E" , "F" 
                                                           , "G" , "H" , "J" , "K" , "L" 
                                                           , "M" , "N" , "P" , "Q" , "R" , "S" 
                                                           , "T" , "U" , "V" , "W" , "X" , "Y" , "Z"};
        static private string[] numbers = new string[]{"1" , "2" , "3" , "4" , "5" , "6" 
                                                           , "7" , "8" , "9" , "0"};
        
        /// <summary>
        /// phrase to salt algorithm
        /// </summary>
        static private string passPhrase        = "<PASS_PHRASE>";
        /// <summary>
        /// salt value
        /// </summary>
        static private string saltValue         = "<SALT_VALUE>";
        /// <summary>
        /// hash algorithm
        /// </summary>
        static private string hashAlgorithm     = "SHA1";
        /// <summary>
        /// iterations of hashing
        /// </summary>
        static private int passwordIterations   = 2;
        /// <summary>
        /// init vector local salt
        /// </summary>
        static private string initVector        = "<INIT_VECTOR_16>";
        /// <summary>
        /// key size of hashing
        /// </summary>
        static private int keySize              = 256;

        /// <summary>
        /// constructor
        /// </summary>
        public Cryptography()
        {
        }

        /// <summary>
		/// Triple hash of the password
		/// </summary>
		/// <param name="password"></param>
		/// <returns></returns>
		public static string GetEncryptedText ( string password )
		{
			int sec = 3;
			string s = password ;

			while ( sec-- > 0 )
			{
				//Algoritm is for unicode, thus inserting GetBytes(s)
				byte[] bytes = (new UnicodeEncoding()).GetBytes( s );

				byte[] encr =  ((HashAlgorithm)CryptoConfig.CreateFromName("MD5")).ComputeHash(bytes);
				s = BitConverter.ToString(encr);
			}
			return  s;
		}

        /// <summary>
        /// generating of new password(for 1 level to open datafile)
        /// </summary>
        /// <returns></returns>
        public static string GenerateNewPassword()
        {
            string s = string.Empty;

            using (RandomNumberGenerator rand = RandomNumberGenerator.Create())
            {
			    // perebor 4-ех 
			    for (int i = 0 ; i < 4 ; i ++ )
			    {
				    // извлекаем букву из алфавита
				    s += alphabet[NextRandom(rand, alphabet.Length)];
				    // извлекаем число из диапазона чисел
				    s += numbers[NextRandom(rand, numbers.Length)];
			    }
            }
			return  s;
        }

        /// <summary>
        /// returns a random number from 0 up to maxValue (exclusive)
        /// </summary>
        private static int NextRandom(RandomNumberGenerator rand, int maxValue)
        {
            byte[] buffer = new byte[4];
            rand.GetBytes(buffer);
            return (int)(BitConverter.ToUInt32(buffer, 0) % (uint)maxValue);
        }

       	/// <summary>
        /// <param name="plainText">Value to be encrypted</param>
        /// <returns>Value containing encrypted information</returns>
		/// Encrypt: Encrypts the input string into an encoded string
		/// </summary>
		public static string Encrypt(string plainText)
        {
            string strReturn = "";
            try
            {
                if (plainText == null) return "";
                
                // Convert strings into byte arrays.
                // Let us assume that strings only contain ASCII codes.
                // If strings include Unicode characters, use Unicode, UTF7, or UTF8 
                // encoding.
                byte[] initVectorBytes  = Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes   = Encoding.ASCII.GetBytes(saltValue );
                
                // Convert our plaintext into a byte array.
                // Let us assume that plaintext contains UTF8-encoded characters.
				byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

                // First, we must create a password, from which the key will be derived.
                // This password will be generated from the specified passphrase and 
                // salt value. The password will be created using the specified hash 
                // algorithm. Password creation can be done in several iterations.
                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
                // Use the password to generate pseudo-random bytes for the encryption
                // key. Specify the size of the key in bytes (instead of bits).
                byte[] keyBytes = password.GetBytes(keySize / 8);

                // Create uninitialized Rijndael encryption object.
                RijndaelManaged symmetricKey = new RijndaelManaged();
                // It is reasonable to set encryption mode to Cipher Block Chaining
                // (CBC). Use default options for other symmetric key parameters.
                symmetricKey.Mode = CipherMode.CBC;
				
                // Generate encryptor from the existing key bytes and initialization 
                // vector. Key size will be defined based on the number of the key 
                // bytes.
                ICryptoTransform encryptor = 
                        symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

                // Define memory stream which will be used to hold encrypted data.
                MemoryStream memStream = new MemoryStream();

                // Define cryptographic stream.
                CryptoStream cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write);

                // Start encrypting.
				cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
				
                // Finish encrypting.
                cryptoStream.FlushFinalBlock();

                // Convert our encrypted data from a memory stream into a byte array.
                byte[] cipherTextBytes = memStream.ToArray();

                // Close both streams.
                memStream.Close();
                cryptoStream.Close();

                // Convert encrypted data into a base64-encoded string.
                strReturn = Convert.ToBase64String(cipherTextBytes);
            }
            catch {}

            return strReturn;
        }

		/// <summary>
        /// <param name="cipherText">Value to decrypt</param>
        /// <returns>Value containing decrypted information</returns>
		/// Decrypt: Takes an encrypted string and returns the unencrypted string
		/// </summary>
		public static string Decrypt(string cipherText)
        {
            string strReturn = "";
            try
            {
                if (cipherText == null) return "";
                
                // Convert strings defining encryption key characteristics into byte
                // arrays. Let us assume that strings only contain ASCII codes.
                // If strings include Unicode characters, use Unicode, UTF7, or UTF8
                // encoding.
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes  = Encoding.ASCII.GetBytes(saltValue);

                // Convert our ciphertext into a byte array.
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

                // First, we must create a password, from which the key will be 
                // derived. This password will be generated from the specified 
                // passphrase and salt value. The password will be created using
                // the specified hash algorithm. Password creation can be done in
                // several iterations.
                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
                // Use the password to generate pseudo-random bytes for the encryption
                // key. Specify the size of the key in bytes (instead of bits).
                byte[] keyBytes = password.GetBytes(keySize / 8);

                // Create uninitialized Rijndael encryption object.
                RijndaelManaged symmetricKey = new RijndaelManaged();
                // It is reasonable to set encryption mode to Cipher Block Chaining
                // (CBC). Use default options for other symmetric key parameters.
                symmetricKey.Mode = CipherMode.CBC;

                // Generate decryptor from the existing key bytes and initialization 
                // vector. Key size will be defined based on the number of the key 
                // bytes.
                ICryptoTransform decryptor = symmetricKey.CreateDecryptor( keyBytes, initVectorBytes);

                // Define memory stream which holds encrypted data.
                MemoryStream memStream = new MemoryStream(cipherTextBytes);
                // Define cryptographic stream.
                CryptoStream cryptoStream = new CryptoStream(memStream, decryptor, CryptoStreamMode.Read );
                
                // Since at this point we don't know what the size of decrypted data
                // will be, allocate the buffer long enough to hold ciphertext;
                // plaintext is never longer than ciphertext.
                byte[] plainTextBytes = new byte[cipherTextBytes.Length];

                // Start decrypting; a read may return only part of the data, so read until the end.
                int decryptedByteCount = 0, readCount;
                while ((readCount = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                    decryptedByteCount += readCount;
                
                // Close both streams.
                memStream.Close();
                cryptoStream.Close();

                // Convert decrypted data into a string. 
                strReturn = Encoding.UTF8.GetString( plainTextBytes, 0, decryptedByteCount);
            }
            catch {}

            return strReturn;
        }
    }
}
