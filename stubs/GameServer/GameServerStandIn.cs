// Stands in for the game's servers (the platform server and the game server): listens on
// 127.0.0.1, reads each pack the client sends (frame: 4-byte big-endian length of the rest,
// 4-byte big-endian message id, protobuf body), prints its message id, size and fields, keeps it so a
// test can read what the client sent, and sends the same pack back to the client.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
	/// <summary>One pack the stand-in received.</summary>
	public class ReceivedPack
	{
		public uint Id;
		public byte[] Body;
	}

	public class GameServerStandIn
	{
		private readonly int m_requestedPort;
		private TcpListener m_listener;
		private Thread m_acceptThread;
		private readonly List<TcpClient> m_clients = new List<TcpClient>();
		private readonly List<ReceivedPack> m_received = new List<ReceivedPack>();

		/// <param name="port">the port to listen on; 0 picks any free port (see Port)</param>
		public GameServerStandIn(int port)
		{
			m_requestedPort = port;
		}

		/// <summary>The port it listens on, once started.</summary>
		public int Port { get; private set; }

		public void Start()
		{
			m_listener = new TcpListener(IPAddress.Loopback, m_requestedPort);
			m_listener.Start();
			Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
			m_acceptThread = new Thread(AcceptLoop);
			m_acceptThread.IsBackground = true;
			m_acceptThread.Start();
			Console.WriteLine("[GameServer] listening on 127.0.0.1:" + Port);
		}

		public void Stop()
		{
			if (m_listener == null)
			{
				return;
			}
			m_listener.Stop();
			m_listener = null;
			lock (m_clients)
			{
				foreach (TcpClient client in m_clients)
				{
					client.Close();
				}
				m_clients.Clear();
			}
			m_acceptThread.Join(1000);
			Console.WriteLine("[GameServer] stopped");
		}

		/// <summary>A copy of the packs received so far, in arrival order.</summary>
		public List<ReceivedPack> Received
		{
			get
			{
				lock (m_received)
				{
					return new List<ReceivedPack>(m_received);
				}
			}
		}

		/// <summary>Waits until at least count packs have arrived; false on timeout.</summary>
		public bool WaitForPacks(int count, int timeoutMs)
		{
			DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
			lock (m_received)
			{
				while (m_received.Count < count)
				{
					int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
					if (left <= 0)
					{
						return false;
					}
					Monitor.Wait(m_received, left);
				}
			}
			return true;
		}

		private void AcceptLoop()
		{
			TcpListener listener = m_listener;
			while (true)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (SocketException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				lock (m_clients)
				{
					m_clients.Add(client);
				}
				Thread thread = new Thread(ClientLoop);
				thread.IsBackground = true;
				thread.Start(client);
			}
		}

		// The body's protobuf fields, read from the wire format alone: number=value, a length-delimited
		// field as text when it is printable, else as its size.
		private static string DescribeFields(byte[] body)
		{
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			int pos = 0;
			try
			{
				while (pos < body.Length)
				{
					ulong key = ReadVarint(body, ref pos);
					string value;
					switch (key & 7)
					{
						case 0:
							value = ReadVarint(body, ref pos).ToString();
							break;
						case 1:
							value = BitConverter.ToUInt64(body, pos).ToString();
							pos += 8;
							break;
						case 2:
							int length = (int)ReadVarint(body, ref pos);
							string s = System.Text.Encoding.UTF8.GetString(body, pos, length);
							value = s.IndexOf('\uFFFD') < 0 && !s.Any(char.IsControl) ? "\"" + s + "\"" : "<" + length + " bytes>";
							pos += length;
							break;
						case 5:
							value = BitConverter.ToUInt32(body, pos).ToString();
							pos += 4;
							break;
						default:
							return text + " (unreadable field type " + (key & 7) + ")";
					}
					text.Append(" ").Append(key >> 3).Append("=").Append(value);
				}
			}
			catch (ArgumentException)
			{
				return text + " (cut short)";
			}
			return text.Length == 0 ? "" : ", fields:" + text;
		}

		private static ulong ReadVarint(byte[] data, ref int pos)
		{
			ulong value = 0;
			for (int shift = 0; ; shift += 7)
			{
				if (pos >= data.Length)
				{
					throw new ArgumentException("varint cut short");
				}
				byte b = data[pos++];
				value |= (ulong)(b & 0x7f) << shift;
				if (b < 0x80)
				{
					return value;
				}
			}
		}

		private void ClientLoop(object state)
		{
			TcpClient client = (TcpClient)state;
			try
			{
				NetworkStream stream = client.GetStream();
				byte[] header = new byte[8];
				while (true)
				{
					stream.ReadExactly(header, 0, header.Length);
					uint length = ReadUInt32(header, 0);
					if (length < 4)
					{
						Console.WriteLine("[GameServer] bad frame length " + length + ", closing the client");
						break;
					}
					byte[] body = new byte[length - 4];
					stream.ReadExactly(body, 0, body.Length);
					uint id = ReadUInt32(header, 4);
					Console.WriteLine("[GameServer] received pack: message id " + id + ", " + body.Length + " bytes" + DescribeFields(body));
					lock (m_received)
					{
						m_received.Add(new ReceivedPack { Id = id, Body = body });
						Monitor.PulseAll(m_received);
					}
					byte[] frame = new byte[header.Length + body.Length];
					Buffer.BlockCopy(header, 0, frame, 0, header.Length);
					Buffer.BlockCopy(body, 0, frame, header.Length, body.Length);
					stream.Write(frame, 0, frame.Length);
				}
			}
			catch (IOException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			lock (m_clients)
			{
				m_clients.Remove(client);
			}
			client.Close();
		}

		private static uint ReadUInt32(byte[] buf, int offset)
		{
			return ((uint)buf[offset] << 24) | ((uint)buf[offset + 1] << 16) | ((uint)buf[offset + 2] << 8) | buf[offset + 3];
		}
	}
}
