// Stand-in for the Windows Runtime namespace Windows.Security.Cryptography
// (CryptographicBuffer.CreateFromByteArray only).
using Windows.Storage.Streams;

namespace Windows.Security.Cryptography
{
    public static class CryptographicBuffer
    {
        /// <summary>
        /// A buffer holding a copy of the bytes.
        /// </summary>
        public static IBuffer CreateFromByteArray(byte[] value)
        {
            return new ByteBuffer((byte[])value.Clone());
        }
    }
}
