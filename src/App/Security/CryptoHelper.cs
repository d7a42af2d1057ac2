/*
 * Byte helpers in two groups: HasEntry and LoadBytes pass a password to eRJvX7hlST under the
 * shared lock e4GW2JEJM0, and the rest use Rijndael in CBC mode with a key and IV read from static
 * fields of eTXgEx3D84Cv5hOXl6.AppCore. HasEntry reports a non-null return. LoadBytes returns what
 * the call left in LastBytes. ComputeKeyHash gives the 16-byte MD5 of a stored string.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace App.Security
{
    internal class CryptoHelper
    {
        /// <summary>
        /// Reset to an empty array before each load, so a load that writes nothing returns zero
        /// bytes rather than earlier data.
        /// </summary>
        internal static byte[] LastBytes = new byte[0];

        public static bool HasEntry(byte[] passwd)
        {
            bool result;
            lock (eTXgEx3D84Cv5hOXl6.AppCore.e4GW2JEJM0)
            {
                result = (new eTXgEx3D84Cv5hOXl6.AppCore().eRJvX7hlST(null, typeof(Moswar.frmAbout), null, true, false, false, false, "", "", passwd, false, true, false) != null);
            }
            return result;
        }

        public static byte[] LoadBytes(byte[] passwd)
        {
            LastBytes = new byte[0];
            lock (eTXgEx3D84Cv5hOXl6.AppCore.e4GW2JEJM0)
            {
                new eTXgEx3D84Cv5hOXl6.AppCore().eRJvX7hlST(null, typeof(Moswar.frmAbout), null, true, false, false, false, "", "", passwd, false, false, true);
            }
            return LastBytes;
        }

        public static byte[] EncryptAes(byte[] clearData)
        {
            // The default block size is 128 bits with PKCS7 padding, so output is always padded to
            // the next 16-byte multiple: 20 bytes give 32, and exactly 16 also give 32.
            RijndaelManaged rm = new RijndaelManaged();
            rm.Mode = CipherMode.CBC;
            ICryptoTransform cx = rm.CreateEncryptor(eTXgEx3D84Cv5hOXl6.AppCore.e9NpYHU2DS, eTXgEx3D84Cv5hOXl6.AppCore.e9jphbGAq8);

            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, cx, CryptoStreamMode.Write);

            cs.Write(clearData, 0, clearData.Length);
            // FlushFinalBlock writes the padded last block, and without it ms would be missing
            // those final bytes.
            cs.FlushFinalBlock();

            byte[] encryptedData = ms.ToArray();
            ms.Close();
            return encryptedData;
        }

        public static byte[] DecryptAes(byte[] encryptedData)
        {
            try
            {
                RijndaelManaged rm = new RijndaelManaged();
                rm.Mode = CipherMode.CBC;
                ICryptoTransform dx = rm.CreateDecryptor(eTXgEx3D84Cv5hOXl6.AppCore.e9NpYHU2DS, eTXgEx3D84Cv5hOXl6.AppCore.e9jphbGAq8);

                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, dx, CryptoStreamMode.Write);

                cs.Write(encryptedData, 0, encryptedData.Length);
                cs.FlushFinalBlock();

                byte[] decryptedData = ms.ToArray();
                ms.Close();
                cs.Close();
                return decryptedData;
            }
            catch
            {
                // Any failure, such as bad padding from a wrong key or a null input, yields null
                // instead of an exception, so callers must check for null.
                return null;
            }
        }

        public static byte[] ComputeKeyHash()
        {
            MD5 md5Hasher = new MD5CryptoServiceProvider();
            byte[] hashedData = md5Hasher.ComputeHash(GetUnicodeBytes());
            return hashedData;
        }

        internal static byte[] GetUnicodeBytes()
        {
            // Encoding.Unicode is UTF-16 little-endian, with two bytes per character, so the hash
            // input is twice the string's length.
            return Encoding.Unicode.GetBytes(ekNgiVcW2iNYsONrc4.Strings.evxVPHj08C(252672));
        }
    }
}
