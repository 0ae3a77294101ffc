// Stands in for the Unity engine's API: UnityEngine.WWW, for file:// URLs only. The file is read
// when the request is made, so it is done at once; a texture is a blank placeholder of the
// image's size (a PNG's header size, else Unity's 8x8 "unreadable image" texture).
using System;
using System.IO;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		private readonly byte[] m_Bytes;
		private readonly string m_Error;

		public WWW(string url)
		{
			const string scheme = "file://";
			if (url == null || !url.StartsWith(scheme, StringComparison.OrdinalIgnoreCase))
			{
				m_Error = "unsupported URL (the stand-in reads file:// only): " + url;
				return;
			}
			string path = "/" + url.Substring(scheme.Length).TrimStart('/');
			if (Path.DirectorySeparatorChar == '\\' && path.Length > 2 && path[2] == ':')
			{
				path = path.Substring(1);
			}
			try
			{
				m_Bytes = File.ReadAllBytes(path);
			}
			catch (IOException e)
			{
				m_Error = "Couldn't open file " + path + ": " + e.Message;
			}
			catch (UnauthorizedAccessException e)
			{
				m_Error = "Couldn't open file " + path + ": " + e.Message;
			}
		}

		public bool isDone
		{
			get { return true; }
		}

		/// <summary>Null when the read worked, else what went wrong.</summary>
		public string error
		{
			get { return m_Error; }
		}

		public byte[] bytes
		{
			get { return m_Bytes ?? new byte[0]; }
		}

		public Texture2D texture
		{
			get
			{
				byte[] b = bytes;
				bool png = b.Length >= 24 && b[0] == 137 && b[1] == 80 && b[2] == 78 && b[3] == 71;
				if (!png)
				{
					return new Texture2D(8, 8);
				}
				return new Texture2D(ReadInt(b, 16), ReadInt(b, 20));
			}
		}

		private static int ReadInt(byte[] b, int offset)
		{
			return (b[offset] << 24) | (b[offset + 1] << 16) | (b[offset + 2] << 8) | b[offset + 3];
		}

		public void Dispose()
		{
		}
	}
}
