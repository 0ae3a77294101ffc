using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// One TCP connection to a game server (the platform server or the game server). Packs go out as
/// frames (see Pack); packs that come in are queued by the receive thread and handed to the
/// handlers registered for their message id when Update runs on the game's main thread, so Lua
/// handlers never run on another thread.
/// </summary>
public class NetworkConn
{
	public enum ConnType
	{
		PLAT,
		GAME,
	}

	public string name;
	public ConnType m_type;

	private TcpClient m_client;
	private NetworkStream m_stream;
	private Thread m_recvThread;
	private readonly object m_sendLock = new object();
	private readonly Queue<Pack> m_recvQueue = new Queue<Pack>();
	private readonly Dictionary<uint, Action<Pack>> m_handlers = new Dictionary<uint, Action<Pack>>();

	/// <summary>Packs sent with an answer expected, kept until a pack with the same id arrives.</summary>
	public readonly List<global::ResendPack> m_resendPacks = new List<global::ResendPack>();

	public NetworkConn(string name, ConnType type)
	{
		this.name = name;
		m_type = type;
	}

	public bool IsConnected
	{
		get
		{
			TcpClient client = m_client;
			return client != null && client.Connected;
		}
	}

	public bool Connect(string host, int port)
	{
		Close();
		TcpClient client = new TcpClient();
		try
		{
			client.Connect(host, port);
		}
		catch (SocketException e)
		{
			client.Close();
			UnityEngine.Debug.LogError(string.Format("NetworkConn {0}: cannot connect to {1}:{2}: {3}", name, host, port, e.Message));
			return false;
		}
		client.NoDelay = true;
		m_client = client;
		m_stream = client.GetStream();
		m_recvThread = new Thread(ReceiveLoop);
		m_recvThread.IsBackground = true;
		m_recvThread.Name = "NetworkConn " + name;
		m_recvThread.Start(client);
		UnityEngine.Debug.Log(string.Format("NetworkConn {0}: connected to {1}:{2}", name, host, port));
		return true;
	}

	public void Close()
	{
		TcpClient client = m_client;
		m_client = null;
		m_stream = null;
		if (client != null)
		{
			client.Close();
		}
		Thread thread = m_recvThread;
		m_recvThread = null;
		if (thread != null && thread != Thread.CurrentThread)
		{
			thread.Join(1000);
		}
	}

	/// <summary>
	/// Serializes msg with protobuf-net and sends it as one pack with the given message id.
	/// The first argument is reserved (every caller passes 0). With keepForAnswer the pack is kept
	/// in m_resendPacks until a pack with the same id comes back.
	/// </summary>
	public bool SendPack<T>(uint reserved, T msg, MsgID msgId, bool keepForAnswer)
	{
		byte[] body;
		using (MemoryStream ms = new MemoryStream())
		{
			ProtoBuf.Serializer.Serialize<T>(ms, msg);
			body = ms.ToArray();
		}
		Pack pack = new Pack((uint)msgId, body);
		if (keepForAnswer)
		{
			lock (m_resendPacks)
			{
				m_resendPacks.Add(new global::ResendPack(pack));
			}
		}
		return SendPack(pack);
	}

	/// <summary>Sends a built pack; false when the connection is not open or the write fails.</summary>
	public bool SendPack(Pack pack)
	{
		if (pack == null)
		{
			UnityEngine.Debug.LogError(string.Format("NetworkConn {0}: SendPack with no pack", name));
			return false;
		}
		NetworkStream stream = m_stream;
		if (stream == null || !IsConnected)
		{
			UnityEngine.Debug.LogError(string.Format("NetworkConn {0}: not connected, pack {1} not sent", name, pack.id));
			return false;
		}
		byte[] frame = pack.ToFrame();
		try
		{
			lock (m_sendLock)
			{
				stream.Write(frame, 0, frame.Length);
				stream.Flush();
			}
		}
		catch (Exception e)
		{
			if (e is IOException || e is ObjectDisposedException)
			{
				UnityEngine.Debug.LogError(string.Format("NetworkConn {0}: send of pack {1} failed: {2}", name, pack.id, e.Message));
				Close();
				return false;
			}
			throw;
		}
		return true;
	}

	/// <summary>Sends a kept pack again.</summary>
	public void ResendPack(global::ResendPack resend)
	{
		if (resend == null || resend.pack == null)
		{
			UnityEngine.Debug.LogError(string.Format("NetworkConn {0}: ResendPack with no pack", name));
			return;
		}
		resend.resendCount++;
		SendPack(resend.pack);
	}

	/// <summary>Adds a handler for the packs that arrive with this message id.</summary>
	public void RegisterHandler(uint msgId, Action<Pack> handler)
	{
		lock (m_handlers)
		{
			Action<Pack> old;
			m_handlers.TryGetValue(msgId, out old);
			m_handlers[msgId] = old + handler;
		}
	}

	public void UnregisterHandler(uint msgId, Action<Pack> handler)
	{
		lock (m_handlers)
		{
			Action<Pack> old;
			if (m_handlers.TryGetValue(msgId, out old))
			{
				Action<Pack> rest = old - handler;
				if (rest == null)
				{
					m_handlers.Remove(msgId);
				}
				else
				{
					m_handlers[msgId] = rest;
				}
			}
		}
	}

	/// <summary>
	/// Hands the packs received so far to their handlers, on the calling thread; returns how many
	/// packs were handled. The game calls it once a frame.
	/// </summary>
	public int Update()
	{
		int count = 0;
		while (true)
		{
			Pack pack;
			lock (m_recvQueue)
			{
				if (m_recvQueue.Count == 0)
				{
					break;
				}
				pack = m_recvQueue.Dequeue();
			}
			count++;
			lock (m_resendPacks)
			{
				m_resendPacks.RemoveAll(r => r.pack.id == pack.id);
			}
			Action<Pack> handler;
			lock (m_handlers)
			{
				m_handlers.TryGetValue(pack.id, out handler);
			}
			if (handler != null)
			{
				handler(pack);
			}
			else
			{
				UnityEngine.Debug.LogWarning(string.Format("NetworkConn {0}: no handler for pack {1}", name, pack.id));
			}
		}
		return count;
	}

	private void ReceiveLoop(object state)
	{
		TcpClient client = (TcpClient)state;
		try
		{
			NetworkStream stream = client.GetStream();
			byte[] header = new byte[Pack.HEADER_SIZE];
			while (true)
			{
				stream.ReadExactly(header, 0, header.Length);
				uint length = Pack.ReadUInt32(header, 0);
				if (length < 4)
				{
					UnityEngine.Debug.LogError(string.Format("NetworkConn {0}: bad frame length {1}", name, length));
					break;
				}
				byte[] body = new byte[length - 4];
				stream.ReadExactly(body, 0, body.Length);
				lock (m_recvQueue)
				{
					m_recvQueue.Enqueue(new Pack(Pack.ReadUInt32(header, 4), body));
				}
			}
		}
		catch (Exception e)
		{
			if (!(e is IOException || e is ObjectDisposedException || e is InvalidOperationException))
			{
				throw;
			}
		}
		client.Close();
	}
}
