// Stands in for the Unity engine's API: the asset and renderer types the project touches
// (ScriptableObject, Material, Texture, Texture2D, RenderTexture, Camera, Screen, Rect, Profiler).
// Nothing is drawn: a texture is a blank placeholder of its size, a camera renders blank pixels,
// and so pixels read from the screen or a render texture are blank.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
	public class ScriptableObject : Object
	{
	}

	public class Material : Object
	{
		private int m_RenderQueue = 2000;

		/// <summary>The queue the material draws in; 2000 is Unity's "Geometry" queue.</summary>
		public int renderQueue
		{
			get { return m_RenderQueue; }
			set { m_RenderQueue = value; }
		}
	}

	public class Texture : Object
	{
		private int m_Width;
		private int m_Height;

		public virtual int width
		{
			get { return m_Width; }
			set { m_Width = value; }
		}

		public virtual int height
		{
			get { return m_Height; }
			set { m_Height = value; }
		}
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>Reads the area of the active render target (the screen when none is active) into the
		/// texture at (destX, destY); what it reads is blank.</summary>
		public void ReadPixels(Rect source, int destX, int destY)
		{
		}

		public void Apply()
		{
		}

		/// <summary>The texture as a PNG file: its size, every pixel blank (transparent black).</summary>
		public byte[] EncodeToPNG()
		{
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
			byte[] header = new byte[13];
			WriteInt(header, 0, width);
			WriteInt(header, 4, height);
			header[8] = 8;  // bits per channel
			header[9] = 6;  // RGBA
			WriteChunk(png, "IHDR", header);
			// Each row is a filter byte (0) followed by four zero bytes a pixel.
			byte[] raw = new byte[height * (1 + width * 4)];
			MemoryStream compressed = new MemoryStream();
			using (ZLibStream z = new ZLibStream(compressed, CompressionLevel.Optimal, true))
			{
				z.Write(raw, 0, raw.Length);
			}
			WriteChunk(png, "IDAT", compressed.ToArray());
			WriteChunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		private static void WriteChunk(Stream s, string type, byte[] data)
		{
			byte[] len = new byte[4];
			WriteInt(len, 0, data.Length);
			s.Write(len, 0, 4);
			byte[] typeBytes = Encoding.ASCII.GetBytes(type);
			s.Write(typeBytes, 0, 4);
			s.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFFu;
			crc = Crc(crc, typeBytes);
			crc = Crc(crc, data);
			byte[] crcBytes = new byte[4];
			WriteInt(crcBytes, 0, (int)(crc ^ 0xFFFFFFFFu));
			s.Write(crcBytes, 0, 4);
		}

		private static uint Crc(uint crc, byte[] data)
		{
			foreach (byte b in data)
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
				{
					crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
				}
			}
			return crc;
		}

		private static void WriteInt(byte[] buffer, int offset, int value)
		{
			buffer[offset] = (byte)(value >> 24);
			buffer[offset + 1] = (byte)(value >> 16);
			buffer[offset + 2] = (byte)(value >> 8);
			buffer[offset + 3] = (byte)value;
		}
	}

	/// <summary>A texture a camera renders into.</summary>
	public class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>The render target that ReadPixels reads from; null is the screen.</summary>
		public static RenderTexture active { get; set; }

		public void Release()
		{
		}
	}

	/// <summary>The screen the game draws on: 1280 by 720 pixels.</summary>
	public static class Screen
	{
		public static int width
		{
			get { return 1280; }
		}

		public static int height
		{
			get { return 720; }
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	/// <summary>A camera. Render draws into targetTexture; the stand-in draws nothing, so the
	/// target stays blank.</summary>
	public class Camera : Behaviour
	{
		public RenderTexture targetTexture { get; set; }

		public void Render()
		{
		}
	}

	/// <summary>Unity's profiler; the project only names the type.</summary>
	public sealed class Profiler
	{
		private Profiler()
		{
		}
	}
}
