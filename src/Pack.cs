using System;

/// <summary>
/// One pack on a connection: the message id and the protobuf-serialized body.
/// On the wire a pack is one frame: a 4-byte big-endian length of what follows, the 4-byte
/// big-endian message id, then the body bytes.
/// </summary>
public class Pack
{
	public const int HEADER_SIZE = 8;

	public uint id;
	public byte[] body;

	public Pack(uint id, byte[] body)
	{
		this.id = id;
		this.body = body != null ? body : new byte[0];
	}

	public byte[] ToFrame()
	{
		byte[] frame = new byte[HEADER_SIZE + body.Length];
		WriteUInt32(frame, 0, (uint)(4 + body.Length));
		WriteUInt32(frame, 4, id);
		Buffer.BlockCopy(body, 0, frame, HEADER_SIZE, body.Length);
		return frame;
	}

	public static void WriteUInt32(byte[] buf, int offset, uint value)
	{
		buf[offset] = (byte)(value >> 24);
		buf[offset + 1] = (byte)(value >> 16);
		buf[offset + 2] = (byte)(value >> 8);
		buf[offset + 3] = (byte)value;
	}

	public static uint ReadUInt32(byte[] buf, int offset)
	{
		return ((uint)buf[offset] << 24) | ((uint)buf[offset + 1] << 16) | ((uint)buf[offset + 2] << 8) | buf[offset + 3];
	}
}

/// <summary>
/// A pack the connection keeps after sending because the sender asked for an answer: it stays
/// kept until a pack with the same message id comes back, and NetworkConn.ResendPack sends it again
/// (for instance after a reconnect).
/// </summary>
public class ResendPack
{
	public Pack pack;
	public int resendCount;

	public ResendPack(Pack pack)
	{
		this.pack = pack;
	}
}
