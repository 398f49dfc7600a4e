// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Common): keyed, reversible
// encryption of settings values. AES in CFB mode under the SHA-256 of the key, with a random IV
// in front, as one line of Base64. CFB needs no padding, so decoding with another key gives
// other text instead of an error.
using System;
using System.Security.Cryptography;
using System.Text;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>Keyed encryption of a text</summary>
    public class CryptoP1
    {
        private const int c_IVLength = 16;

        private byte[] m_Key;

        public CryptoP1(string inKey)
        {
            m_Key = SHA256.HashData(Encoding.UTF8.GetBytes(inKey));
        }

        public string Encode(string inText)
        {
            return Encode(inText, false);
        }

        /// <summary>AES is FIPS-approved, so both inFIPS values give the same form</summary>
        public string Encode(string inText, bool inFIPS)
        {
            using (Aes aAes = Aes.Create())
            {
                aAes.Key = m_Key;
                byte[] aIV = RandomNumberGenerator.GetBytes(c_IVLength);
                byte[] aCipher = aAes.EncryptCfb(Encoding.UTF8.GetBytes(inText), aIV, PaddingMode.None);
                byte[] aResult = new byte[c_IVLength + aCipher.Length];
                aIV.CopyTo(aResult, 0);
                aCipher.CopyTo(aResult, c_IVLength);
                return Convert.ToBase64String(aResult);
            }
        }

        public string Decode(string inText)
        {
            byte[] aData = Convert.FromBase64String(inText);
            using (Aes aAes = Aes.Create())
            {
                aAes.Key = m_Key;
                byte[] aPlain = aAes.DecryptCfb(aData.AsSpan(c_IVLength), aData.AsSpan(0, c_IVLength), PaddingMode.None);
                return Encoding.UTF8.GetString(aPlain);
            }
        }
    }

    /// <summary>Keyed encryption of a password (the same cipher as CryptoP1)</summary>
    public class CryptoP2 : CryptoP1
    {
        public CryptoP2(string inKey) : base(inKey)
        {
        }
    }
}
