/*
 * Checks that the game's config tables can be read from Lua scripts, and that errors name their
 * cause. Most tests start a fresh Lua state with LuaTestEnv.Start, then either run a chunk with
 * DoString or turn a chunk into a function with LuaTestEnv.Func. That function receives C# config
 * objects as its varargs. The assertions check the values the script returns and, where the script
 * edits a C# list or static field, that object itself. Lua numbers come back as double, so whole
 * numbers are expected as 3.0 and the like.
 */
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using telnorix.proto.msg;
using Xunit;

public class ConfigTests
{
	[Fact]
	public void EachConfigFindsARowByIdAndNothingForAnUnknownId()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		LuaFunction f = LuaTestEnv.Func(mgr, @"
			local scenes, buffs, privileges = ...
			local badges, icons, audio = BadgeRecommendConfig.New(), PlayerIconConfig.New(), RoleAudioMsgConfig.New()
			return {
				scene = scenes:GetSceneByID(2).name, noScene = scenes:GetSceneByID(99) == nil,
				badge = badges:GetConfig(101).level3, noBadge = badges:GetConfig(99) == nil,
				buffType = buffs:GetType(2), buffSType = buffs:GetSType(2), buff = buffs:GetBuffInfo(3),
				noBuff = buffs:GetType(99) + buffs:GetSType(99), noBuffInfo = buffs:GetBuffInfo(99) == nil,
				icon = icons:GetPlayerIconConfig()[2].icon, noIcon = icons:GetPlayerIconConfig()[99] == nil,
				audio = audio:GetRoleAudioMsg(101), noAudio = audio:GetRoleAudioMsg(99) == nil,
				privilege = privileges:GetPlatformPrivilegeDataByID(1).Name,
				noPrivilege = privileges:GetPlatformPrivilegeDataByID(99) == nil,
				link = privileges:GetPlatformLinkDataByID(2).Link, noLink = privileges:GetPlatformLinkDataByID(99) == nil,
			}");
		// The three configs become the chunk's `...` in order, and the single returned Lua table
		// is element 0 of the results.
		LuaTable t = (LuaTable)f.Call(new SceneInfoConfig(), new BuffOutFightConfig(), new PlatformPrivilegeConfig())[0];

		Assert.Equal("Rooftop", t["scene"]);
		Assert.Equal("1001,1002,1003", t["badge"]);
		Assert.Equal(1.0, t["buffType"]);
		Assert.Equal(2.0, t["buffSType"]);
		// The buff row arrives as the BuffData object itself rather than as a Lua table, so its
		// uint field is compared as 2u.
		Assert.Equal(2u, ((BuffOutFightConfig.BuffData)t["buff"]).type);
		Assert.Equal("head_captain", t["icon"]);
		Assert.Equal(new[] { "audio/role101_pass", "audio/role101_nice" }, ((List<RoleAudioMsg>)t["audio"]).ConvertAll(m => m.audio_src));
		Assert.Equal("QQ Launch Privilege", t["privilege"]);
		Assert.Equal("https://game.weixin.qq.com/privilege", t["link"]);
		// GetType(99) + GetSType(99) adding up to 0 shows that an unknown id gives 0 from these
		// two getters, not nil; adding nil would raise a Lua error instead.
		Assert.Equal(0.0, t["noBuff"]);
		foreach (string missing in new[] { "noScene", "noBadge", "noBuffInfo", "noIcon", "noAudio", "noPrivilege", "noLink" })
		{
			// The key is passed as the failure message, so a failed check names the lookup that
			// did not come back empty.
			Assert.True((bool)t[missing], missing);
		}
	}

	[Fact]
	public void ScriptsWalkAndEditSceneAndAttrNameLists()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// Lua reads the C# list by calling its indexer getter get_Item directly. The gym row is
		// added and removed again, so the scene list ends as it started; the first attribute row
		// is removed and then appended at the end.
		LuaFunction f = LuaTestEnv.Func(mgr, @"
			local scenes, attrs = ...
			local list, names = scenes.SceneInfos, {}
			for i = 0, list.Count - 1 do names[#names + 1] = list:get_Item(i).name end
			local gym = SceneData.New()
			gym.id = 7
			list:Add(gym)
			local at, added = list:IndexOf(gym), list.Count
			list:Remove(gym)
			local first = attrs:get_Item(0)
			attrs:RemoveAt(0)
			local without = attrs.Count
			local contained = attrs:Contains(first)
			attrs:Add(first)
			return table.concat(names, ','), at, added, list.Count, without, contained, attrs:IndexOf(first)");
		// The attribute rows are read straight from their table, so the script edits this very
		// List that the asserts inspect afterwards.
		List<AttrNameData> attrNames = ConfigBase.ReadRows<AttrNameData>(CoreConst.DIR_XML_ATTRNAME);
		object[] r = f.Call(new SceneInfoConfig(), attrNames);

		// Trace: three scene names are read, and the added gym lands at index 3 with Count 4.
		// Removing it brings Count back to 3. The attribute list drops to 3, no longer contains
		// the row, and the re-added row sits at index 3.
		Assert.Equal(new object[] { "Street Court,Rooftop,Beach Court", 3.0, 4.0, 3.0, 3.0, false, 3.0 }, r);
		// Index 3 now holds the row the script moved from the front, which proves the Lua edits
		// changed the C# list itself.
		Assert.Equal("shoot_near", attrNames[3].symbol);
	}

	[Fact]
	public void RoleReadsAndSetsQualityAndGradeOfItsRoleInfo()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		LuaFunction f = LuaTestEnv.Func(mgr, @"
			local role = Role.New(...)
			local quality = role:GetQuality()
			role:SetQuality(5)
			return role.ID, quality, role:GetGrade(), role:GetQuality(), role:RoleType(), role:Getproficiency(), role:OwnLimitTime()");
		RoleInfo info = new RoleInfo { id = 102, quality = 3, grade = 7, proficiency = 40 };

		Assert.Equal(new object[] { 102.0, 3.0, 7.0, 5.0, 2.0, 40.0, 0.0 }, f.Call(info));
		Assert.Equal(5u, info.quality);
	}

	[Fact]
	public void ScriptsReadAndTuneCoreConst()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// The script writes real static fields that later tests also read, so their values are
		// saved here and put back in the finally block.
		int pt3 = CoreConst.PT_3;
		IM.Number radius = CoreConst.BACK_TO_BACK_FAN_RADIUS;
		try
		{
			object[] r = mgr.DoString(@"
				local before = CoreConst.PT_3
				CoreConst.PT_3 = 4
				CoreConst.BACK_TO_BACK_FAN_RADIUS = CoreConst.OPEN_SHOOT_FAN_RADIUS
				return before, CoreConst.PT_3, CoreConst.DIR_XML_SCENE, tostring(CoreConst.BACK_TO_BACK_FAN_RADIUS), CoreConst.IS_READ_TXT_CONFIG");

			Assert.Equal(new object[] { 3.0, 4.0, "Scene", "3", false }, r);
			Assert.Equal(4, CoreConst.PT_3);
			Assert.Equal(CoreConst.OPEN_SHOOT_FAN_RADIUS, CoreConst.BACK_TO_BACK_FAN_RADIUS);
			// CoreConst exposes statics only, so calling New from Lua raises a LuaException.
			Assert.Contains("does not have a constructor", Assert.Throws<LuaException>(() => mgr.DoString("CoreConst.New()")).Message);
		}
		finally
		{
			CoreConst.PT_3 = pt3;
			CoreConst.BACK_TO_BACK_FAN_RADIUS = radius;
		}
	}

	[Fact]
	public void LuaConfigMgrFindsConfigRowsByTypeNameAndKey()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// A config is named either by its full type name or by its row type. Keys are
		// comma-separated member names whose values come first in the table, in order. An optional
		// last string picks one member of the found row.
		object[] r = mgr.DoString(@"
			local T = 'telnorix.proto.config.QualifyingBuyTimesConfig'
			local row = LuaConfigMgr.GetConfigDataLuaTable(T, 'buy_times', {2})
			local additions = LuaConfigMgr.GetConfigDataIList('PlatformPrivilegeData', 'ID', {1, 'Additions'})
			local matchs = LuaConfigMgr.GetConfigDataIEnumerable('PlatformPrivilegeData', 'ID', {1, 'Matchs'})
			local badges = LuaConfigMgr.GenerateuintDict(BadgeRecommendConfig.New():GetAllConfigs())
			return row.consume_value,
				LuaConfigMgr.GetConfigDataUInt32(T, 'buy_times', {3, 'consume_value'}),
				LuaConfigMgr.GetConfigDataInt32(T, 'buy_times,consume_type', {1, 2, 'consume_value'}),
				additions[2].Key .. ':' .. additions[2].Value, tostring(matchs[2]), badges[102].level1,
				LuaConfigMgr.GetConfigDataLuaTable(T, 'buy_times', {9}) == nil,
				LuaConfigMgr.GetConfigDataUInt32(T, 'buy_times', {9, 'consume_value'}),
				LuaConfigMgr.GetConfigDataIList('PlatformPrivilegeData', 'ID', {9, 'Additions'}) == nil");

		// Trace: buy_times 2 gives consume_value 40 and buy_times 3 gives 80, while buy_times 1
		// with consume_type 2 gives 20. For the missing key 9, the table and list getters give nil
		// and GetConfigDataUInt32 gives 0.
		Assert.Equal(new object[] { 40.0, 80.0, 20.0, "3:5", "MT_ULTIMATE21", "2001", true, 0.0, true }, r);
	}

	[Fact]
	public void LuaConfigMgrRejectsUnknownTypesMembersAndMissingKeys()
	{
		LuaScriptMgr mgr = LuaTestEnv.Start();
		// Each row holds a call that must fail and a piece of text its LuaException message must
		// contain.
		string[,] cases =
		{
			{ "LuaConfigMgr.GetConfigDataLuaTable('NoSuchConfig', 'id', {1})", "unknown config type NoSuchConfig" },
			{ "LuaConfigMgr.GetConfigDataLuaTable('PlatformLinkData', 'Id', {1})", "has no member Id" },
			{ "LuaConfigMgr.GetConfigDataLuaTable('PlatformLinkData', 'ID', {})", "no value given for key ID" },
			{ "LuaConfigMgr.GetConfigDataUInt32('PlatformLinkData', 'ID', {1})", "no member of PlatformLinkData named" },
			{ "LuaConfigMgr.GetConfigDataIList('PlatformLinkData', 'ID', {1, 'Link'})", "Link of PlatformLinkData is no IList" },
		};
		for (int i = 0; i < cases.GetLength(0); i++)
		{
			Assert.Contains(cases[i, 1], Assert.Throws<LuaException>(() => mgr.DoString(cases[i, 0])).Message);
		}
	}

	[Fact]
	public void TablesThatAreMissingOrMalformedAreReportedByName()
	{
		// The file sits in the folder the config reader loads from, and the finally block deletes
		// it even when an assertion fails.
		string path = Path.Combine(ConfigBase.DataFolder, "ConfigTestsBad.xml");
		try
		{
			// Before the file is written, reading the table fails with FileNotFoundException
			// rather than giving an empty table.
			Assert.Throws<FileNotFoundException>(() => ConfigBase.ReadTable("ConfigTestsBad"));

			File.WriteAllText(path, "<ConfigTestsBad><row id=\"x1\" /></ConfigTestsBad>");
			// Rows are counted from 1, and a value that does not parse to its member's type is
			// reported with the attribute as written.
			Assert.Equal("config table ConfigTestsBad row 1: id=\"x1\" is not a UInt32",
				Assert.Throws<InvalidDataException>(() => ConfigBase.ReadRows<SceneData>("ConfigTestsBad")).Message);

			File.WriteAllText(path, "<ConfigTestsBad><row id=\"1\" title=\"a\" /></ConfigTestsBad>");
			Assert.Equal("config table ConfigTestsBad row 1: title is no member of SceneData",
				Assert.Throws<InvalidDataException>(() => ConfigBase.ReadRows<SceneData>("ConfigTestsBad")).Message);

			// The row element is never closed, so the XML itself is malformed; only the message
			// prefix is checked, because the rest comes from the XML reader.
			File.WriteAllText(path, "<ConfigTestsBad><row id=\"1\"></ConfigTestsBad>");
			Assert.StartsWith("config table ConfigTestsBad: ", Assert.Throws<InvalidDataException>(() => ConfigBase.ReadTable("ConfigTestsBad")).Message);
		}
		finally
		{
			File.Delete(path);
		}
	}
}
