using System;
using System.IO;
using ProtoCmd;

/// <summary>
/// One command as it travels between client and server: the command number and the protobuf body
/// that DTOSerializer wrote (GameNetwork.AnalysisMessage decodes it).
/// On the wire a message is one frame: [int32 length][int32 CmdNumber][body], both integers
/// little-endian; length counts the bytes after itself, that is 4 for the command plus the body.
/// The game server stand-in frames its messages with this same code.
/// </summary>
public class Message
{
    public CmdNumber cmd;
    public byte[] data;

    public Message(CmdNumber cmd, byte[] data)
    {
        this.cmd = cmd;
        this.data = data ?? new byte[0];
    }

    public byte[] ToFrame()
    {
        byte[] frame = new byte[8 + data.Length];
        WriteInt32(frame, 0, 4 + data.Length);
        WriteInt32(frame, 4, (int)cmd);
        Buffer.BlockCopy(data, 0, frame, 8, data.Length);
        return frame;
    }

    /// <summary>
    /// Reads one whole frame, however the stream splits it. Returns null when the stream ends
    /// between frames; a stream that ends inside a frame throws EndOfStreamException.
    /// </summary>
    public static Message ReadFrame(Stream stream)
    {
        byte[] head = new byte[8];
        if (!ReadFully(stream, head, 0, true))
        {
            return null;
        }
        int length = ReadInt32(head, 0);
        if (length < 4)
        {
            throw new InvalidDataException("frame length " + length);
        }
        byte[] body = new byte[length - 4];
        ReadFully(stream, body, 0, false);
        return new Message((CmdNumber)ReadInt32(head, 4), body);
    }

    static bool ReadFully(Stream stream, byte[] buffer, int offset, bool endAllowed)
    {
        while (offset < buffer.Length)
        {
            int n = stream.Read(buffer, offset, buffer.Length - offset);
            if (n <= 0)
            {
                if (endAllowed && offset == 0)
                {
                    return false;
                }
                throw new EndOfStreamException("stream ended inside a frame");
            }
            offset += n;
        }
        return true;
    }

    static void WriteInt32(byte[] buffer, int offset, int value)
    {
        buffer[offset] = (byte)value;
        buffer[offset + 1] = (byte)(value >> 8);
        buffer[offset + 2] = (byte)(value >> 16);
        buffer[offset + 3] = (byte)(value >> 24);
    }

    static int ReadInt32(byte[] buffer, int offset)
    {
        return buffer[offset] | (buffer[offset + 1] << 8) | (buffer[offset + 2] << 16) | (buffer[offset + 3] << 24);
    }
}
