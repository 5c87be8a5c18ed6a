/*
 * Encrypts text with Rijndael under the key and IV given to the constructor and returns the
 * ciphertext as uppercase hex, and Decrypt reverses this. Decrypt turns each hex pair back into a
 * byte, decrypts those bytes and reads them as text. Both methods build a fresh cipher object on
 * each call, so the only shared state is the key, the IV and the size.
 */
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace QuasaVan
{
    public class Crypto
    {
        private byte[] key;
        private byte[] iv;
        private int keyByteLength;

        public Crypto(byte[] key_val, byte[] iv_value, int keyByteLength)
        {
            key = key_val;
            iv = iv_value;
            this.keyByteLength = keyByteLength;
        }


        public string Encrypt(string plain)
        {
            RijndaelManaged rijndael = new RijndaelManaged();
            // Block size and key size are both set from keyByteLength, so 16 gives 128 bits for
            // each, and the IV must then also be 16 bytes.
            rijndael.BlockSize = keyByteLength * 8;
            rijndael.KeySize = keyByteLength * 8;

            MemoryStream ContentMemoryStream = new MemoryStream();
            ICryptoTransform encryptor = rijndael.CreateEncryptor(key, iv);
            CryptoStream encStream = new CryptoStream(ContentMemoryStream, encryptor, CryptoStreamMode.Write);
            StreamWriter encryptWriter = new StreamWriter(encStream);
            encryptWriter.Write(plain.ToCharArray());
            encryptWriter.Flush();
            // Writes the last padded block; without it the buffer would lack the final block.
            encStream.FlushFinalBlock();

            byte[] buffer = new byte[ContentMemoryStream.Length];

            ContentMemoryStream.Position = 0;
            ContentMemoryStream.Read(buffer, 0, buffer.Length);

            ContentMemoryStream.Close();

            StringBuilder hex = new StringBuilder();

            foreach (byte b in buffer)
            {
                // Each byte becomes two uppercase hex digits, so 10 becomes "0A" and the output is
                // twice the ciphertext length.
                hex.AppendFormat(b.ToString("X2"));

            }
            return hex.ToString();
        }



        public string Decrypt(string enc)
        {
            byte[] CypherBytes = new byte[enc.Length / 2];
            int i = 0;
            int j = 0;
            while (i < enc.Length)
            {
                // An odd-length input makes the last Substring call throw, and a non-hex pair
                // makes byte.Parse throw.
                CypherBytes[j++] = byte.Parse(enc.Substring(i, 2), System.Globalization.NumberStyles.HexNumber);
                i += 2;
            }

            RijndaelManaged rijndael = new RijndaelManaged();
            rijndael.BlockSize = keyByteLength * 8;
            rijndael.KeySize = keyByteLength * 8;

            MemoryStream CypherStream = new MemoryStream(CypherBytes);
            ICryptoTransform decryptor = rijndael.CreateDecryptor(key, iv);
            CypherStream.Position = 0;
            CryptoStream decStream = new CryptoStream(CypherStream, decryptor, CryptoStreamMode.Read);



            StreamReader msreader = new StreamReader(decStream);


            string OpenMessage = msreader.ReadToEnd();

            msreader.Close();
            decStream.Close();

            return OpenMessage;
        }

    }
}
