// Stand-in for the Windows Runtime namespace Windows.Storage.Streams (IBuffer, DataReader):
// a buffer is a plain byte array.
namespace Windows.Storage.Streams
{
    /// <summary>
    /// Bytes of a notification or of a write.
    /// </summary>
    public interface IBuffer
    {
    }

    internal sealed class ByteBuffer : IBuffer
    {
        internal readonly byte[] Bytes;

        internal ByteBuffer(byte[] bytes)
        {
            Bytes = bytes;
        }
    }

    /// <summary>
    /// Reads the bytes of a buffer.
    /// </summary>
    public sealed class DataReader
    {
        private readonly byte[] m_Bytes;
        private int m_Pos;

        private DataReader(byte[] bytes)
        {
            m_Bytes = bytes;
        }

        public static DataReader FromBuffer(IBuffer buffer)
        {
            return new DataReader(((ByteBuffer)buffer).Bytes);
        }

        public uint UnconsumedBufferLength
        {
            get { return (uint)(m_Bytes.Length - m_Pos); }
        }

        public void ReadBytes(byte[] value)
        {
            System.Array.Copy(m_Bytes, m_Pos, value, 0, value.Length);
            m_Pos += value.Length;
        }
    }
}
