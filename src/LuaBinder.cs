/*
 * Registers Lua bindings for C# types on demand. A caller passes a type name to Bind. Bind records
 * the name in wrapList, builds a name-to-integer lookup on first need, and uses that integer to
 * pick the single Register call for the type. The state shared across calls is static: wrapList
 * stops a name from being handled twice, and typeMap is built once and then reused. Lookups depend
 * on exact string matches, so callers must pass names exactly as the map spells them, minus the
 * suffix.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using LuaInterface;

/// <summary>
/// Lua脚本中使用C#脚本库的绑定
/// </summary>
public static class LuaBinder
{
    /// <summary>
    /// Maps each wrap class name, with its Wrap suffix, to an integer used only as the switch label
    /// that selects its Register call. It stays null until a call with a new, non-null name gets
    /// past the early return in Bind.
    /// </summary>
    static Dictionary<string, int> typeMap;

    /// <summary>
    /// 解决动态创建的时候，直接添加这些类的warp文件，到这个里面
    /// </summary>
    public static List<string> wrapList = new List<string>();

    /// <summary>
    /// Registers the binding for one type name with the Lua state L, at most once per process. The
    /// caller passes the name without the "Wrap" suffix, for example "Role". A null name does
    /// nothing, so calling Bind(L) alone registers nothing.
    /// </summary>
    public static void Bind(IntPtr L, string type = null)
    {
        // Because wrapList is static and keyed by name only, a second call with "Role" returns
        // here even when L is a different Lua state. That state does not get the binding from this
        // method.
        if (type == null || wrapList.Contains(type))
            return;
        // The name is recorded before the lookup. A name with no map entry, such as "Foo", is
        // still added, so later calls with it stop at the check above and no further lookup is
        // tried.
        wrapList.Add(type);
        // Map keys carry the suffix, so "Role" becomes "RoleWrap" and maps to 388. An empty
        // string becomes "Wrap", which is not a key, so nothing is registered for it.
        type += "Wrap";
        // Filling the map lazily keeps the cost of the entries out of startup until a
        // binding is first needed.
        if (typeMap == null)
        {
            typeMap = new Dictionary<string, int>()
            {
                {"AttrNameDataListWrap", 25},
                {"BadgeRecommendBaseConfigWrap", 39},
                {"BadgeRecommendConfigWrap", 40},
                {"BuffOutFightConfigWrap", 57},
                {"CoreConstWrap", 85},
                {"CorpsActivityInfoWrap", 86},
                {"telnorix_proto_msg_CorpsChampionGameWrap", 157},
                {"telnorix_proto_msg_CorpsStoreLimitWrap", 158},
                {"telnorix_proto_msg_LeagueTypeWrap", 175},
                {"telnorix_proto_msg_MatchTypeWrap", 178},
                {"telnorix_proto_msg_NotifyTeamRoomTypeWrap", 180},
                {"telnorix_proto_msg_NpcInfoWrap", 181},
                {"telnorix_proto_msg_OperatingActivityConfigWrap", 182},
                {"telnorix_proto_msg_PlayerAdditionalInfoWrap", 189},
                {"telnorix_proto_msg_QualifyingStatsInfoWrap", 198},
                {"telnorix_proto_msg_RoomMemberInfoWrap", 203},
                {"telnorix_proto_msg_RoomUserStateWrap", 204},
                {"telnorix_proto_msg_TeamActionTypeWrap", 214},
                {"telnorix_proto_msg_VipInfoWrap", 217},
                {"LuaConfigMgrWrap", 280},
                {"LuaHelperWrap", 282},
                {"MatchCustomMsgWrap", 290},
                {"MatchMsgAlternativeTypeWrap", 291},
                {"MatchMsgRecvTypeWrap", 292},
                {"MaterialWrap", 293},
                {"MediaPlayerWrap", 294},
                {"ModelShowItem_CameraAlignmentTypeWrap", 300},
                {"ModelsShowWrap", 301},
                {"MonoSingleton_SceneManagerWrap", 303},
                {"NetworkConnWrap", 308},
                {"PlatformLinkDataWrap", 336},
                {"PlatformPrivilegeConfigWrap", 337},
                {"PlatformPrivilegeDataWrap", 338},
                {"PlatformPrivilegeManagerWrap", 339},
                {"PlayerIconConfigWrap", 341},
                {"ProfilerWrap", 351},
                {"RoleAudioMsgConfigWrap", 374},
                {"RoleAudioMsgWrap", 375},
                {"RoleWrap", 388},
                {"SceneDataListWrap", 390},
                {"SceneDataWrap", 391},
                {"SceneInfoConfigWrap", 392},
                {"SceneManagerWrap", 393},
                {"SDKStaticManagerWrap", 398},
                {"TweenNumberWrap", 463},
                {"VoteActivityWrap", 526},
            };
        }
        int index;
        // TryGetValue turns an unknown name such as "FooWrap" into a silent no-op, with no
        // exception and no log. A misspelled name therefore fails quietly, and it is also blocked
        // from any retry by the earlier Add.
        if (typeMap.TryGetValue(type, out index))
        {
            // Each map value has a case with the same number, so adding a binding needs an entry
            // in the map and a matching case here. An entry whose number has no case would pass
            // the lookup and then do nothing, since the switch has no default.
            switch (index)
            {
                // Every Register call receives the same L that Bind was given. Registration
                // therefore happens on whichever Lua state the caller passed in this call.
                case 25: AttrNameDataListWrap.Register(L); break;
                case 39: BadgeRecommendBaseConfigWrap.Register(L); break;
                case 40: BadgeRecommendConfigWrap.Register(L); break;
                case 57: BuffOutFightConfigWrap.Register(L); break;
                case 85: CoreConstWrap.Register(L); break;
                case 86: CorpsActivityInfoWrap.Register(L); break;
                // Prefixed keys are looked up the same way. The caller must pass the full name,
                // for example "telnorix_proto_msg_VipInfo", which becomes
                // "telnorix_proto_msg_VipInfoWrap" and then 217.
                case 157: telnorix_proto_msg_CorpsChampionGameWrap.Register(L); break;
                case 158: telnorix_proto_msg_CorpsStoreLimitWrap.Register(L); break;
                case 175: telnorix_proto_msg_LeagueTypeWrap.Register(L); break;
                case 178: telnorix_proto_msg_MatchTypeWrap.Register(L); break;
                case 180: telnorix_proto_msg_NotifyTeamRoomTypeWrap.Register(L); break;
                case 181: telnorix_proto_msg_NpcInfoWrap.Register(L); break;
                case 182: telnorix_proto_msg_OperatingActivityConfigWrap.Register(L); break;
                case 189: telnorix_proto_msg_PlayerAdditionalInfoWrap.Register(L); break;
                case 198: telnorix_proto_msg_QualifyingStatsInfoWrap.Register(L); break;
                case 203: telnorix_proto_msg_RoomMemberInfoWrap.Register(L); break;
                case 204: telnorix_proto_msg_RoomUserStateWrap.Register(L); break;
                case 214: telnorix_proto_msg_TeamActionTypeWrap.Register(L); break;
                case 217: telnorix_proto_msg_VipInfoWrap.Register(L); break;
                case 280: LuaConfigMgrWrap.Register(L); break;
                case 282: LuaHelperWrap.Register(L); break;
                case 290: MatchCustomMsgWrap.Register(L); break;
                case 291: MatchMsgAlternativeTypeWrap.Register(L); break;
                case 292: MatchMsgRecvTypeWrap.Register(L); break;
                case 293: MaterialWrap.Register(L); break;
                case 294: MediaPlayerWrap.Register(L); break;
                // Names that contain underscores must also be passed exactly as written. For
                // example, "ModelShowItem_CameraAlignmentType" becomes
                // "ModelShowItem_CameraAlignmentTypeWrap", which maps to 300 and reaches this
                // case.
                case 300: ModelShowItem_CameraAlignmentTypeWrap.Register(L); break;
                case 301: ModelsShowWrap.Register(L); break;
                case 303: MonoSingleton_SceneManagerWrap.Register(L); break;
                case 308: NetworkConnWrap.Register(L); break;
                case 336: PlatformLinkDataWrap.Register(L); break;
                case 337: PlatformPrivilegeConfigWrap.Register(L); break;
                case 338: PlatformPrivilegeDataWrap.Register(L); break;
                case 339: PlatformPrivilegeManagerWrap.Register(L); break;
                case 341: PlayerIconConfigWrap.Register(L); break;
                case 351: ProfilerWrap.Register(L); break;
                case 374: RoleAudioMsgConfigWrap.Register(L); break;
                case 375: RoleAudioMsgWrap.Register(L); break;
                // Tracing "Role": it is not in wrapList, so it is added, becomes "RoleWrap", maps
                // to 388, and registers here. A second Bind(L, "Role") returns at the first check.
                case 388: RoleWrap.Register(L); break;
                case 390: SceneDataListWrap.Register(L); break;
                case 391: SceneDataWrap.Register(L); break;
                case 392: SceneInfoConfigWrap.Register(L); break;
                case 393: SceneManagerWrap.Register(L); break;
                case 398: SDKStaticManagerWrap.Register(L); break;
                case 463: TweenNumberWrap.Register(L); break;
                // This is the last case. After any case runs, control leaves the switch and the
                // method returns.
                case 526: VoteActivityWrap.Register(L); break;
            }
        }
    }
}
