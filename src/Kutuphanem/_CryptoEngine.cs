using System;
using System.Security.Cryptography;
using System.Text;

namespace Kutuphanem
{
    /// <summary>
    /// Triple DES over UTF-8 text, Base64 outside. The key is hashed with MD5 when useHashing is
    /// true; otherwise its bytes must be a valid Triple DES key.
    /// </summary>
    public class _CryptoEngine
    {
        private readonly string anahtar;

        public _CryptoEngine(string key)
        {
            anahtar = key;
        }

        public string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] veri = Encoding.UTF8.GetBytes(toEncrypt);
            using (TripleDESCryptoServiceProvider tdes = Sifreleyici(useHashing))
            using (ICryptoTransform donusum = tdes.CreateEncryptor())
                return Convert.ToBase64String(donusum.TransformFinalBlock(veri, 0, veri.Length));
        }

        /// <summary>
        /// With hataFirlat false, text that is not a cipher of this key (a missing or empty
        /// value) gives ""; with true, the error reaches the caller.
        /// </summary>
        public string Decrypt(string cipherString, bool useHashing, bool hataFirlat)
        {
            try
            {
                byte[] veri = Convert.FromBase64String(cipherString);
                using (TripleDESCryptoServiceProvider tdes = Sifreleyici(useHashing))
                using (ICryptoTransform donusum = tdes.CreateDecryptor())
                    return Encoding.UTF8.GetString(donusum.TransformFinalBlock(veri, 0, veri.Length));
            }
            catch (Exception) when (!hataFirlat)
            {
                return "";
            }
        }

        private TripleDESCryptoServiceProvider Sifreleyici(bool useHashing)
        {
            byte[] anahtarBaytlari = Encoding.UTF8.GetBytes(anahtar);
            if (useHashing)
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                    anahtarBaytlari = md5.ComputeHash(anahtarBaytlari);
            return new TripleDESCryptoServiceProvider { Key = anahtarBaytlari, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
        }
    }
}
