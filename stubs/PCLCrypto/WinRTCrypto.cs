// Stands in for PCLCrypto (WinRTCrypto.SymmetricKeyAlgorithmProvider and CryptographicEngine): AES in CBC mode with
// PKCS#7 padding, handed on to System.Security.Cryptography. Where no IV is given, the IV is a block of zero bytes,
// as PCLCrypto uses then.
using System.Security.Cryptography;

namespace PCLCrypto
{
    /// <summary>
    /// Holds a single value here, while the real PCLCrypto enum lists many more algorithms and
    /// modes, so OpenAlgorithm has nothing to choose between.
    /// </summary>
    public enum SymmetricAlgorithm { AesCbcPkcs7 }

    public interface ICryptographicKey
    {
    }

    public interface ISymmetricKeyAlgorithmProvider
    {
        ICryptographicKey CreateSymmetricKey(byte[] keyMaterial);
    }

    public interface ISymmetricKeyAlgorithmProviderFactory
    {
        ISymmetricKeyAlgorithmProvider OpenAlgorithm(SymmetricAlgorithm algorithm);
    }

    public interface ICryptographicEngine
    {
        byte[] Encrypt(ICryptographicKey key, byte[] data, byte[] iv = null);
        byte[] Decrypt(ICryptographicKey key, byte[] data, byte[] iv = null);
    }

    public static class WinRTCrypto
    {
        public static ISymmetricKeyAlgorithmProviderFactory SymmetricKeyAlgorithmProvider { get; } = new AesCbcPkcs7Provider();

        public static ICryptographicEngine CryptographicEngine { get; } = new AesCbcPkcs7Provider();
    }

    class AesKey : ICryptographicKey
    {
        public byte[] KeyMaterial;
    }

    class AesCbcPkcs7Provider : ISymmetricKeyAlgorithmProviderFactory, ISymmetricKeyAlgorithmProvider, ICryptographicEngine
    {
        public ISymmetricKeyAlgorithmProvider OpenAlgorithm(SymmetricAlgorithm algorithm)
        {
            return this;
        }

        public ICryptographicKey CreateSymmetricKey(byte[] keyMaterial)
        {
            return new AesKey { KeyMaterial = (byte[])keyMaterial.Clone() };
        }

        static Aes Open(ICryptographicKey key)
        {
            var aes = Aes.Create();
            aes.Key = ((AesKey)key).KeyMaterial;
            return aes;
        }

        public byte[] Encrypt(ICryptographicKey key, byte[] data, byte[] iv = null)
        {
            using (var aes = Open(key))
                return aes.EncryptCbc(data, iv ?? new byte[aes.BlockSize / 8], PaddingMode.PKCS7);
        }

        public byte[] Decrypt(ICryptographicKey key, byte[] data, byte[] iv = null)
        {
            using (var aes = Open(key))
                return aes.DecryptCbc(data, iv ?? new byte[aes.BlockSize / 8], PaddingMode.PKCS7);
        }
    }
}
