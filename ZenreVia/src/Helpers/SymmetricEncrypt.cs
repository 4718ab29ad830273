/*
 * Encrypts and decrypts strings with AES in CBC mode with PKCS7 padding via PCLCrypto, exchanging
 * ciphertext as Base64 text. The constructor fixes the key bytes once, and each call opens the
 * algorithm and builds the key again from them. Empty input and any failure return the input
 * unchanged.
 */
using System;
using System.Text;
using PCLCrypto;
using static PCLCrypto.WinRTCrypto;

namespace ZenreVia.Helpers
{
    /// <summary>
    /// 加密
    /// </summary>
    public class SymmetricEncrypt
    {
        public SymmetricEncrypt(string key = null)
        {
            if (!string.IsNullOrEmpty(key))
            {
                // The key is joined with a fixed suffix and cut to its first 16 characters, so
                // characters past the 16th are ignored.
                _keyMaterial = Encoding.UTF8.GetBytes((key+"KEY_SALT_PLACEHOLDER").Substring(0,16));
                return;
            }

            _keyMaterial = new byte[] { 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0 };
        }

        private byte[] _keyMaterial;

        /// <summary>
        /// 加密
        /// </summary>
        public string EncryptString(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            try
            {
                ISymmetricKeyAlgorithmProvider objAES = SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7);

                ICryptographicKey key = objAES.CreateSymmetricKey(_keyMaterial);

                byte[] toEncryptByte = Encoding.UTF8.GetBytes(s);
                byte[] encryptByte = CryptographicEngine.Encrypt(key, toEncryptByte);
                string result = Convert.ToBase64String(encryptByte);

                return result;
            }
            catch (Exception ex)
            {
                // Errors are only written to the console, so a failed encryption returns the
                // original plaintext.
                System.Console.WriteLine(ex);
            }

            return s;
        }

        public string DecryptString(string s)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            try
            {
                ISymmetricKeyAlgorithmProvider objAES = SymmetricKeyAlgorithmProvider.OpenAlgorithm(SymmetricAlgorithm.AesCbcPkcs7);
                ICryptographicKey key = objAES.CreateSymmetricKey(_keyMaterial);
                // Text that is not valid Base64, or fails in Decrypt, ends in the catch, and s
                // itself is returned.
                byte[] toDecryptByte = Convert.FromBase64String(s);
                byte[] decryptByte = CryptographicEngine.Decrypt(key, toDecryptByte);
                string result = Encoding.UTF8.GetString(decryptByte, 0, decryptByte.Length);

                return result;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
            }
            return s;
        }
    }
}
