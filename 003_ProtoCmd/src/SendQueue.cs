using System.Collections.Generic;
using System.Threading;

/// <summary>
/// The frames waiting to be written to the server (GameNetwork.m_SendQueue). The main thread
/// pushes, the send thread pops. Frames pushed while no connection is up wait for the next one;
/// ClearQueueList drops them.
/// </summary>
public class SendQueue
{
    Queue<byte[]> m_queue = new Queue<byte[]>();

    public void PushData(byte[] frame)
    {
        lock (m_queue)
        {
            m_queue.Enqueue(frame);
            Monitor.PulseAll(m_queue);
        }
    }

    /// <summary>
    /// The oldest frame, or null when none arrives within the timeout.
    /// </summary>
    public byte[] PopData(int timeoutMs)
    {
        lock (m_queue)
        {
            if (m_queue.Count == 0)
            {
                Monitor.Wait(m_queue, timeoutMs);
            }
            return m_queue.Count > 0 ? m_queue.Dequeue() : null;
        }
    }

    public void ClearQueueList()
    {
        lock (m_queue)
        {
            m_queue.Clear();
        }
    }
}
