using System.Collections.Generic;

namespace weltano
{
    /// <summary>
    /// 字节队列：收到的字节排队，取出完整的回复帧
    /// </summary>
    public class ByteQueue
    {
        private List<byte> m_buffer = new List<byte>();

        public void Enqueue(byte[] buffer)
        {
            m_buffer.AddRange(buffer);
        }

        /// <summary>
        /// Drops the bytes before the first 0xFE head, then tells whether one whole frame stands
        /// at the front.
        /// </summary>
        public bool Find()
        {
            int head = m_buffer.IndexOf(0xFE);
            if (head < 0)
            {
                m_buffer.Clear();
                return false;
            }
            m_buffer.RemoveRange(0, head);
            return m_buffer.Count >= 4 && m_buffer.Count >= GetLength();
        }

        /// <summary>
        /// The length field counts the bytes after FE up to the last data byte, so the frame has
        /// two more: the head and the XOR byte.
        /// </summary>
        public int GetLength()
        {
            return ((m_buffer[2] << 8) | m_buffer[3]) + 2;
        }

        public void Dequeue(byte[] buffer, int offset, int count)
        {
            m_buffer.CopyTo(0, buffer, offset, count);
            m_buffer.RemoveRange(0, count);
        }
    }
}
