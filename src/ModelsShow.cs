using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows 3D models in the UI: a camera of its own renders the models into a texture, and the
/// NGUI texture widget shows that texture.
/// </summary>
public class ModelsShow : MonoBehaviour
{
	public List<ModelShowItem> models = new List<ModelShowItem>();
	public UITexture nguiTexture;

	private Camera m_Camera;

	/// <summary>
	/// Renders the models again: the camera's target is made the size of the widget (anew when
	/// the size changed), rendered, and shown on the widget.
	/// </summary>
	public void RefreshCamera()
	{
		if (nguiTexture == null)
		{
			Debug.LogError("ModelsShow " + name + ": no nguiTexture to show the models on");
			return;
		}
		if (m_Camera == null)
		{
			GameObject go = new GameObject("ModelsShowCamera");
			go.transform.parent = transform;
			m_Camera = go.AddComponent<Camera>();
		}
		RenderTexture target = m_Camera.targetTexture;
		if (target == null || target.width != nguiTexture.width || target.height != nguiTexture.height)
		{
			target = new RenderTexture(nguiTexture.width, nguiTexture.height, 24);
			m_Camera.targetTexture = target;
		}
		m_Camera.Render();
		nguiTexture.mainTexture = target;
	}

	/// <summary>Moves the shown models to the place t (each goes under it) and renders them again.</summary>
	public void ChangeModePos(Transform t)
	{
		foreach (ModelShowItem item in models)
		{
			if (item != null && item.model != null)
			{
				item.model.parent = t;
			}
		}
		RefreshCamera();
	}
}
