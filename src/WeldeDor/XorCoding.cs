/*
 * XORs UTF-8 bytes with a repeating UTF-8 key, so the same operation both encodes and decodes.
 * Encode turns a string into XORed bytes, Decode applies the key to raw bytes, and DecodeToUTF8
 * turns the decoded bytes back into text.
 */
using System.Text;

namespace WeldeDor
{
    public class XorCoding
    {
        public const string DefaultKey = "YOUR_XOR_KEY";

        public static byte[] Encode(string pText, string pKey)
        {
            // вектор исходного текста
            byte[] cByteArray = Encoding.UTF8.GetBytes(pText);

            // получаем вектор ключа
            byte[] cKeyBytes = Encoding.UTF8.GetBytes(pKey);

            // результирующий вектор
            byte[] cEncodeBytes = new byte[cByteArray.Length];

            for (int i = 0; i < cByteArray.Length; ++i)
            {
                // The key wraps by modulo: with a 3-byte key, byte index 3 reuses key byte 0. An
                // empty key throws DivideByZeroException when the text is non-empty.
                cEncodeBytes[i] = (byte)(cByteArray[i] ^ cKeyBytes[i % cKeyBytes.Length]);
            }

            return cEncodeBytes;
        }

        public static byte[] Decode(byte[] pData, string pKey)
        {
            // результирующий вектор
            byte[] cReturnData = new byte[pData.Length];

            byte[] cKeyBytes = Encoding.UTF8.GetBytes(pKey);

            for (int i = 0; i < pData.Length; ++i)
            {
                cReturnData[i] = (byte)(pData[i] ^ cKeyBytes[i % cKeyBytes.Length]);
            }

            return cReturnData;
        }

        public static string DecodeToUTF8(byte[] pData, string pKey) => Encoding.UTF8.GetString(Decode(pData, pKey));
    }
}
