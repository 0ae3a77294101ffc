using System.Collections.Generic;

/// <summary>
/// One scene (court) the game can load.
/// </summary>
public class SceneData
{
	public uint id;
	public string name;
	public string icon;
}

/// <summary>
/// The scenes, from table CoreConst.DIR_XML_SCENE.
/// </summary>
public class SceneInfoConfig : ConfigBase
{
	public List<SceneData> SceneInfos;

	public SceneInfoConfig()
	{
		SceneInfos = ReadRows<SceneData>();
	}

	/// <summary>
	/// The scene with this id, or null if there is none.
	/// </summary>
	public SceneData GetSceneByID(uint id)
	{
		foreach (SceneData scene in SceneInfos)
		{
			if (scene.id == id)
			{
				return scene;
			}
		}
		return null;
	}
}
