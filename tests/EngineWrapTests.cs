/*
 * Drives engine-side classes from Lua scripts and checks both the script's results and the C#
 * objects. The classes are the scene manager singleton, TweenNumber, Material, MediaPlayer and
 * ModelsShow. Objects reach a script as Lua globals through SetGlobals, and each test starts its
 * own Lua state.
 */
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

public class EngineWrapTests
{
	/// <summary>Makes each value a global of the Lua state under its name.</summary>
	static void SetGlobals(LuaScriptMgr mgr, params object[] nameValuePairs)
	{
		// The argument array must alternate name and value, since the loop reads element i + 1 for
		// each name.
		LuaTable globals = (LuaTable)mgr.DoString("return _G")[0];
		for (int i = 0; i < nameValuePairs.Length; i += 2)
		{
			globals[nameValuePairs[i]] = nameValuePairs[i + 1];
		}
	}

	[Fact]
	public void ChangeSceneRunsCallbackThenOnSceneLoad()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// A singleton left behind by an earlier test is destroyed first, so that before is false
		// and Instance visibly creates a new one.
		object[] r = mgr.DoString(@"
			if MonoSingleton_SceneManager.IsHasInstance() then
				MonoSingleton_SceneManager.Instance:Destroy()
			end
			local before = MonoSingleton_SceneManager.IsHasInstance()
			local sm = MonoSingleton_SceneManager.Instance
			local log = {}
			sm.OnSceneLoad = function() log[#log + 1] = 'OnSceneLoad' end
			local ok = sm:ChangeScene('Lobby', true, true, function() log[#log + 1] = 'callback' end)
			local refused = sm:ChangeScene('', false, false, function() log[#log + 1] = 'wrong' end)
			local op = sm:LoadSceneAsync('Court', function() log[#log + 1] = 'court' end)
			return before, MonoSingleton_SceneManager.IsHasInstance(), ok, refused, table.concat(log, ','), op");
		Assert.Equal(false, r[0]);
		Assert.Equal(true, r[1]);
		Assert.Equal(true, r[2]);
		Assert.Equal(false, r[3]);
		// Each load runs the caller's callback first and OnSceneLoad after it. The empty name is
		// refused, so its 'wrong' callback never runs.
		Assert.Equal("callback,OnSceneLoad,court,OnSceneLoad", r[4]);
		// The async load comes back already done, because the scene loader completes it before
		// returning.
		Assert.True(((SceneManager.AsyncOp)r[5]).isDone);
	}

	[Fact]
	public void TweenNumberFieldsAreSetAndReadFromLua()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		TweenNumber tween = new GameObject("score").AddComponent<TweenNumber>();
		bool finished = false;
		List<EventDelegate> onFinish = new List<EventDelegate>();
		onFinish.Add(new EventDelegate(() => finished = true));
		SetGlobals(mgr, "tween", tween, "easeOut", TweenNumber.Mode.EaseOut, "finishList", onFinish);
		object[] r = mgr.DoString(@"
			tween.prefix = '+'
			tween.suffix = ' pts'
			tween.updatePerc = 0.25
			tween.mode = easeOut
			tween.onFinish = finishList
			tween.targetValue = 42.9
			return tween.prefix, tween.suffix, tween.updatePerc, tostring(tween.mode), tween.onFinish == finishList");
		// A Lua number such as 0.25 comes back as a double, and tostring of the enum gives its
		// name.
		Assert.Equal(new object[] { "+", " pts", 0.25, "EaseOut", true }, r);
		// Setting targetValue to 42.9 displays "+42 pts", made of the prefix, the whole part of
		// the value and the suffix. The onFinish delegates have run by the time the script
		// returns.
		Assert.Equal("+42 pts", tween.text);
		Assert.True(finished);
	}

	[Fact]
	public void MaterialRenderQueueIsSetAndReadFromLua()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		Material material = new Material();
		SetGlobals(mgr, "material", material);
		object[] r = mgr.DoString(@"
			local before = material.renderQueue
			material.renderQueue = 3100.7
			return before, material.renderQueue");
		// The default queue is 2000, and the Lua number 3100.7 is stored as the int 3100.
		Assert.Equal(new object[] { 2000.0, 3100.0 }, r);
		Assert.Equal(3100, material.renderQueue);
	}

	[Fact]
	public void MediaPlayerLoadsAndModelsShowRendersFromLua()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		string video = Path.GetTempFileName();
		MediaPlayer player = new GameObject("video").AddComponent<MediaPlayer>();
		MediaPlayer missing = new GameObject("video2").AddComponent<MediaPlayer>();
		ModelsShow show = new GameObject("show").AddComponent<ModelsShow>();
		show.nguiTexture = new GameObject("picture").AddComponent<UITexture>();
		show.nguiTexture.width = 320;
		show.nguiTexture.height = 240;
		SetGlobals(mgr, "player", player, "missing", missing, "show", show, "video", video);
		// Both states are checked after the temp file is deleted, so they must have been set
		// during Load. The existing temp file gives Ready, and the '.none' path, which does not
		// exist, gives Error.
		mgr.DoString(@"
			player:Load(video)
			missing:Load(video .. '.none')
			show:RefreshCamera()");
		File.Delete(video);
		Assert.Equal(MediaPlayer.State.Ready, player.state);
		Assert.Equal(MediaPlayer.State.Error, missing.state);
		Texture shown = show.nguiTexture.mainTexture;
		// RefreshCamera gives the UITexture a texture the same size as the widget, 320 by 240.
		Assert.Equal(320, shown.width);
		Assert.Equal(240, shown.height);
	}

	[Fact]
	public void DestroyedObjectsCompareAsNullInLua()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		MediaPlayer a = new GameObject("a").AddComponent<MediaPlayer>();
		MediaPlayer b = new GameObject("b").AddComponent<MediaPlayer>();
		SetGlobals(mgr, "a", a, "b", b);
		// The closure reads the globals a and b each time it is called, so every call sees their
		// current state.
		LuaFunction compare = (LuaFunction)mgr.DoString("return function() return a == b end")[0];
		Assert.Equal(false, compare.Call()[0]);
		UnityEngine.Object.Destroy(a.gameObject);
		// Destroying a's GameObject takes its component with it, but b is still alive, so the pair
		// is unequal. Once b is destroyed too, both compare as null and therefore as equal.
		Assert.Equal(false, compare.Call()[0]);
		UnityEngine.Object.Destroy(b);
		Assert.Equal(true, compare.Call()[0]);
	}
}
