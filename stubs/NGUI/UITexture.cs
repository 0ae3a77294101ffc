// Stands in for the NGUI UI plug-in: UITexture, the widget that shows a texture. Nothing is drawn;
// a widget keeps its size and what it shows.
using UnityEngine;

public class UITexture : MonoBehaviour
{
	private int m_Width = 100;
	private int m_Height = 100;
	private Texture m_Texture;

	public int width
	{
		get { return m_Width; }
		set { m_Width = value; }
	}

	public int height
	{
		get { return m_Height; }
		set { m_Height = value; }
	}

	public Texture mainTexture
	{
		get { return m_Texture; }
		set { m_Texture = value; }
	}
}
