/*
 * Encrypts and decrypts strings with AES in CBC mode with PKCS7 padding through PCLCrypto,
 * producing and consuming Base64 text. Key bytes are fixed at construction, either from the given
 * string or from a built-in array. Each call rebuilds the key object from those bytes. Both
 * methods return their input unchanged when it is null or empty, or when the crypto step throws,
 * so the result alone does not show whether the operation ran.
 */
using System;
using System.Text;
using PCLCrypto;

namespace ZenreVia.Helpers
{
    /// <summary>
    /// 对称加密
    /// </summary>
    public class SymmetricEncrypt
    {
        private byte[] _keyMaterial;

        /// <summary>
        /// 使用给定key初始化，否则使用默认key初始化
        /// </summary>
        public SymmetricEncrypt(string key = null)
        {
            if (!string.IsNullOrEmpty(key))
            {
                // Appends a fixed suffix, keeps the first 16 characters, then UTF-8 encodes them.
                // A key of 16 or more characters therefore uses only its first 16. Non-ASCII
                // characters take several UTF-8 bytes each, which makes the key material longer
                // than 16 bytes.
                _keyMaterial = Encoding.UTF8.GetBytes((key + "KEY_SALT_PLACEHOLDER").Substring(0, 16));
            }
            else
            {
                // Used when key is null or empty; Token creates its instance with null and so uses
                // this array.
                _keyMaterial = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            }
        }


        /// <summary>
        /// 加密
        /// </summary>
        public string EncryptString(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }

            try
            {
                // The provider and key object are rebuilt on every call. The instance keeps only
                // the raw key bytes between calls.
                var simKeyObj = PCLCrypto.WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(PCLCrypto.SymmetricAlgorithm.AesCbcPkcs7);
                var simKey = simKeyObj.CreateSymmetricKey(_keyMaterial);
                var content = System.Text.Encoding.UTF8.GetBytes(s);
                // The ciphertext bytes are Base64-encoded so the result can be stored or sent as
                // text; DecryptString reverses this first.
                var data = Convert.ToBase64String(PCLCrypto.WinRTCrypto.CryptographicEngine.Encrypt(simKey, content));
                return data;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            // Reached only after an exception, in which case the input string is returned as
            // given.
            return s;
        }

        /// <summary>
        /// 解密
        /// </summary>
        public string DecryptString(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return s;
            }

            try
            {
                var simKeyObj = PCLCrypto.WinRTCrypto.SymmetricKeyAlgorithmProvider.OpenAlgorithm(PCLCrypto.SymmetricAlgorithm.AesCbcPkcs7);
                var simKey = simKeyObj.CreateSymmetricKey(_keyMaterial);
                // Input that is not valid Base64 throws here. The catch below then returns the
                // input unchanged.
                var content = Convert.FromBase64String(s);
                var data = PCLCrypto.WinRTCrypto.CryptographicEngine.Decrypt(simKey, content);
                // The decrypted bytes are read back as UTF-8, matching the encoding EncryptString
                // used.
                var data2 = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
                return data2;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            return s;
        }
    }
}
