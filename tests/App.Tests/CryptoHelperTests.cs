using System.Security.Cryptography;
using System.Text;
using App.Security;
using Xunit;

namespace App.Tests
{
    public class CryptoHelperTests
    {
        [Fact]
        public void AesRoundTripsWholeBlocks()
        {
            byte[] twenty = Encoding.ASCII.GetBytes("twenty bytes of data");
            byte[] sixteen = new byte[16];
            byte[] encrypted = CryptoHelper.EncryptAes(twenty);

            // Twenty bytes pad to two 16-byte blocks. A full 16-byte block still gains a whole
            // padding block, giving 32.
            Assert.Equal(32, encrypted.Length);
            Assert.Equal(32, CryptoHelper.EncryptAes(sixteen).Length);
            // Equal input gives equal output, so nothing random is mixed in per call.
            Assert.Equal(encrypted, CryptoHelper.EncryptAes(twenty));
            Assert.Equal(twenty, CryptoHelper.DecryptAes(encrypted));
            Assert.Equal(sixteen, CryptoHelper.DecryptAes(CryptoHelper.EncryptAes(sixteen)));
            // Five bytes is not a whole block, and DecryptAes returns null rather than throwing.
            Assert.Null(CryptoHelper.DecryptAes(new byte[5]));
        }

        [Fact]
        public void KeyHashIsMd5OverLittleEndianUnicodeWithoutBom()
        {
            string text = ekNgiVcW2iNYsONrc4.Strings.evxVPHj08C(252672);
            byte[] bytes = CryptoHelper.GetUnicodeBytes();

            // Two bytes per char with no byte order mark, low byte first.
            Assert.Equal(2 * text.Length, bytes.Length);
            Assert.Equal((byte)text[0], bytes[0]);
            Assert.Equal((byte)(text[0] >> 8), bytes[1]);
            byte[] hash = CryptoHelper.ComputeKeyHash();
            Assert.Equal(16, hash.Length);
            Assert.Equal(MD5.Create().ComputeHash(bytes), hash);
        }
    }
}
