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
    /// Built on the first call that gets past the repeat check, then reused for every later call
    /// and every Lua state. Each key must appear once: a repeated key makes the initializer throw
    /// ArgumentException on that first call.
    /// </summary>
    static Dictionary<string, int> typeMap;

    /// <summary>
    /// 解决动态创建的时候，直接添加这些类的warp文件，到这个里面
    /// </summary>
    public static List<string> wrapList = new List<string>();

    /// <summary>
    /// Registers the binding for one type name with the Lua state L, at most once per process. The
    /// caller passes the name without the "Wrap" suffix, for example "UILabel". A null name does
    /// nothing, so calling Bind(L) alone registers nothing.
    /// </summary>
    public static void Bind(IntPtr L, string type = null)
    {
        // The list is static and is not keyed by L. A type already bound for one Lua state is
        // skipped for every other state as well. Contains scans the whole list, so each call costs
        // time in proportion to the number of names already bound.
        if (type == null || wrapList.Contains(type))
            return;
        // The name is recorded before the lookup and before Register runs. A name that matches no
        // binding, or whose Register throws, still counts as done, and later calls with it return
        // early. Because wrapList is public, removing a name from it lets that type be registered
        // again.
        wrapList.Add(type);
        // Map keys carry the suffix, so "UILabel" becomes "UILabelWrap" and maps to 487. An empty
        // string becomes "Wrap", which is not a key, so nothing is registered for it.
        type += "Wrap";
        // Filling the map lazily keeps the cost of about 540 entries out of startup until a
        // binding is first needed.
        if (typeMap == null)
        {
            // Each number here must equal the case label that calls the matching Wrap class below;
            // the two tables are kept in step by hand. Order in the initializer does not matter,
            // so entries added out of alphabetical order at the end still work. Lookups are
            // ordinal and case-sensitive.
            typeMap = new Dictionary<string, int>()
            {
                {"ActiveConditionInfoWrap", 0},
                {"ActiveConditionWrap", 1},
                {"ActiveConfigDictionaryWrap", 2},
                {"ActiveConfigKeyValuePairWrapWrap", 3},
                {"ActiveConfigWrap", 4},
                {"ActivityConfigMsgKeyValueWrapWrap", 5},
                {"ActivityConfigWrap", 6},
                {"ActivityDataWrap", 7},
                {"ActivityScriptConfigMsgWrap", 8},
                {"AIConfigWrap", 9},
                {"AnimationBlendModeWrap", 10},
                {"AnimationClipWrap", 11},
                {"AnimationRespWrap", 12},
                {"AnimationStateWrap", 13},
                {"AnimationWrap", 14},
                {"AnimatorStateInfoWrap", 15},
                {"AnimatorWrap", 16},
                {"AnnouncementConfigWrap", 17},
                {"AnnouncementItemWrap", 18},
                {"AssetBundleWrap", 19},
                {"AsyncItemWrap", 20},
                {"AsyncOperationWrap", 21},
                {"AttrDataWrap", 22},
                {"AttributeTypeWrap", 23},
                {"AttrNameConfigWrap", 24},
                {"AttrNameDataListWrap", 25},
                {"AttrNameDataWrap", 26},
                {"AudioChannelListWrap", 27},
                {"AudioChannelWrap", 28},
                {"AudioClipWrap", 29},
                {"AudioListenerWrap", 30},
                {"AudioManagerWrap", 31},
                {"AudioSourceWrap", 32},
                {"AwardConfigListWrap", 33},
                {"AwardPackDataConfigWrap", 34},
                {"BadgeAttrBaseConfigWrap", 35},
                {"BadgeAttrConfigDictionaryWrap", 36},
                {"BadgeAttrConfigWrap", 37},
                {"BadgeBookListWrap", 38},
                {"BadgeRecommendBaseConfigWrap", 39},
                {"BadgeRecommendConfigWrap", 40},
                {"BadgeSlotBaseConfigDictionaryWrap", 41},
                {"BadgeSlotBaseConfigKeyValuePairWrap", 42},
                {"BadgeSlotBaseConfigWrap", 43},
                {"BadgeSlotConfigWrap", 44},
                {"BadgeSlotListWrap", 45},
                {"BadgeSystemInfoWrap", 46},
                {"BaseDataBuyConfigWrap", 47},
                {"BaseDataConfig2ListWrap", 48},
                {"BaseDataConfigWrap", 49},
                {"BehaviourWrap", 50},
                {"BezierAnimatorWrap", 51},
                {"BezierWrap", 52},
                {"BlendWeightsWrap", 53},
                {"BlockableWrap", 54},
                {"BoxColliderWrap", 55},
                {"BuffDataDicWrap", 56},
                {"BuffOutFightConfigWrap", 57},
                {"BuffOutFightConfig_BuffDataWrap", 58},
                {"BuyDataWrap", 59},
                {"CameraClearFlagsWrap", 60},
                {"CameraWrap", 61},
                {"CareerConfigWrap", 62},
                {"CDNActiveFileManagerWrap", 63},
                {"ChampionshipsMsgConfigWrap", 64},
                {"ChampionshipsMsgWrap", 65},
                {"ChapterConfigDictionaryWrap", 66},
                {"ChapterConfigKeyValuePairWrap", 67},
                {"ChapterDictionaryWrap", 68},
                {"ChapterKeyValuePairWrap", 69},
                {"ChapterWrap", 70},
                {"CharacterControllerWrap", 71},
                {"ChatBroadcastListWrap", 72},
                {"ChatBroadcastWrap", 73},
                {"ChatContentWrap", 74},
                {"ClientWrap", 75},
                {"ColliderWrap", 76},
                {"ColorWrap", 77},
                {"CommonConfigWrap", 78},
                {"CommonFunctionWrap", 79},
                {"ComponentWrap", 80},
                {"ConditionInfoListWrap", 81},
                {"ConditionInfoWrap", 82},
                {"ConditionTypeWrap", 83},
                {"ConditionValidatorWrap", 84},
                {"CoreConstWrap", 85},
                {"CorpsActivityInfoWrap", 86},
                {"CorpsDataConfigWrap", 87},
                {"CorpsIconInfoConfigWrap", 88},
                {"CorpsIconInfoListWrap", 89},
                {"CorpsIconInfoWrap", 90},
                {"CorpsRankAwardsInfoWrap", 91},
                {"CorpsSignInfoWrap", 92},
                {"DataByIdListWrap", 93},
                {"DataByIdWrap", 94},
                {"DaySignDataWrap", 95},
                {"DBG_0Wrap", 96},
                {"DBG_1Wrap", 97},
                {"DelegateWrap", 98},
                {"Dictionary_uint_VoteActivityContentWrap", 99},
                {"Dictionary_uint_VoteActivityLotteryWrap", 100},
                {"Dictionary_uint_VoteActivityWrap", 101},
                {"EnterainmentConfigListWrap", 102},
                {"EntertainmentCConfigWrap", 103},
                {"EnumWrap", 104},
                {"EquipInfoListWrap", 105},
                {"EquipInfoWrap", 106},
                {"EquipmentSlotListWrap", 107},
                {"EquipmentSlotWrap", 108},
                {"EventDelegateListWrap", 109},
                {"EventDelegateWrap", 110},
                {"ExerciseInfoKeyValuePairWrap", 111},
                {"ExerciseInfoListWrap", 112},
                {"ExerciseInfoWrap", 113},
                {"FashionAttrWrap", 114},
                {"FashionConfigWrap", 115},
                {"FashionDataWrap", 116},
                {"FashionExclusiveConfigWrap", 117},
                {"FashionExclusiveWrap", 118},
                {"FashionMakerConfigWrap", 119},
                {"FashionShopConfigItemDictionaryWrap", 120},
                {"FashionShopConfigItemListWrap", 121},
                {"FashionShopConfigItemWrap", 122},
                {"FashionShopConfigWrap", 123},
                {"FashionSlotProtoListWrap", 124},
                {"FashionSlotProtoWrap", 125},
                {"FightRoleListWrap", 126},
                {"telnorix_proto_config_AchievementLevelConfigWrap", 127},
                {"telnorix_proto_config_AwardConfigWrap", 128},
                {"telnorix_proto_config_AwardPackConfigWrap", 129},
                {"telnorix_proto_config_ChapterConfigWrap", 130},
                {"telnorix_proto_config_core_NPCConfigWrap", 131},
                {"telnorix_proto_config_DataConstructionWrap", 132},
                {"telnorix_proto_config_GenerateNewGoodsArgConfigWrap", 133},
                {"telnorix_proto_config_GoodsAttrConfigWrap", 134},
                {"telnorix_proto_config_GoodsCompositeConfigWrap", 135},
                {"telnorix_proto_config_GoodsUseConfigWrap", 136},
                {"telnorix_proto_config_LotteryConfigWrap", 137},
                {"telnorix_proto_config_OperatingActivityConfigWrap", 138},
                {"telnorix_proto_config_OperatingActivityInfoWrap", 139},
                {"telnorix_proto_config_OperatingActivityScriptConfigWrap", 140},
                {"telnorix_proto_config_QualifyingNewConfigWrap", 141},
                {"telnorix_proto_config_QualifyingNewerConfigWrap", 142},
                {"telnorix_proto_config_QualifyingNewerLeagueAwardsConfigWrap", 143},
                {"telnorix_proto_config_QualifyingNewerSeasonConfigWrap", 144},
                {"telnorix_proto_config_QualifyingNewSeasonConfigWrap", 145},
                {"telnorix_proto_config_SectionConfigWrap", 146},
                {"telnorix_proto_config_StoreRefreshConsumeConfigWrap", 147},
                {"telnorix_proto_config_TaskConfigWrap", 148},
                {"telnorix_proto_msg_ActivityInfoWrap", 149},
                {"telnorix_proto_msg_AdditionalExtraInfoWrap", 150},
                {"telnorix_proto_msg_BadgeBookWrap", 151},
                {"telnorix_proto_msg_BadgeCGWrap", 152},
                {"telnorix_proto_msg_BadgeSlotStatusWrap", 153},
                {"telnorix_proto_msg_BadgeSlotWrap", 154},
                {"telnorix_proto_msg_BullFightWrap", 155},
                {"telnorix_proto_msg_ChatChannelTypeWrap", 156},
                {"telnorix_proto_msg_CorpsChampionGameWrap", 157},
                {"telnorix_proto_msg_CorpsStoreLimitWrap", 158},
                {"telnorix_proto_msg_EnhanceExerciseRespWrap", 159},
                {"telnorix_proto_msg_EnhanceLevelRespWrap", 160},
                {"telnorix_proto_msg_EntertainmentConfigWrap", 161},
                {"telnorix_proto_msg_EquipmentOperationTypeWrap", 162},
                {"telnorix_proto_msg_EquipmentSlotIDWrap", 163},
                {"telnorix_proto_msg_EquipmentTypeWrap", 164},
                {"telnorix_proto_msg_ErrorIDWrap", 165},
                {"telnorix_proto_msg_FashionOperationTypeWrap", 166},
                {"telnorix_proto_msg_FightRoleWrap", 167},
                {"telnorix_proto_msg_FightStatusWrap", 168},
                {"telnorix_proto_msg_GenderTypeWrap", 169},
                {"telnorix_proto_msg_GoodsCategoryWrap", 170},
                {"telnorix_proto_msg_GoodsProtoWrap", 171},
                {"telnorix_proto_msg_GoodsQualityWrap", 172},
                {"telnorix_proto_msg_ImproveQualityRespWrap", 173},
                {"telnorix_proto_msg_InviteRoleRespWrap", 174},
                {"telnorix_proto_msg_LeagueTypeWrap", 175},
                {"telnorix_proto_msg_LotteryInfoWrap", 176},
                {"telnorix_proto_msg_MailInfoWrap", 177},
                {"telnorix_proto_msg_MatchTypeWrap", 178},
                {"telnorix_proto_msg_NewComerInfoWrap", 179},
                {"telnorix_proto_msg_NotifyTeamRoomTypeWrap", 180},
                {"telnorix_proto_msg_NpcInfoWrap", 181},
                {"telnorix_proto_msg_OperatingActivityConfigWrap", 182},
                {"telnorix_proto_msg_OperatingActivityInfoWrap", 183},
                {"telnorix_proto_msg_OperatingActivityScriptConfigWrap", 184},
                {"telnorix_proto_msg_OperatingActivityScriptInfoWrap", 185},
                {"telnorix_proto_msg_OperatingActivityWrap", 186},
                {"telnorix_proto_msg_OutletsStoreLimitWrap", 187},
                {"telnorix_proto_msg_PlatformPrivilegeWrap", 188},
                {"telnorix_proto_msg_PlayerAdditionalInfoWrap", 189},
                {"telnorix_proto_msg_PlayerDataWrap", 190},
                {"telnorix_proto_msg_PlayerVipOperationRespWrap", 191},
                {"telnorix_proto_msg_PositionTypeWrap", 192},
                {"telnorix_proto_msg_PvpLadderInfoWrap", 193},
                {"telnorix_proto_msg_PvpPlusInfoWrap", 194},
                {"telnorix_proto_msg_QualifyingInfoWrap", 195},
                {"telnorix_proto_msg_QualifyingNewerInfoWrap", 196},
                {"telnorix_proto_msg_QualifyingNewInfoWrap", 197},
                {"telnorix_proto_msg_QualifyingStatsInfoWrap", 198},
                {"telnorix_proto_msg_RechargeRetGoodsWrap", 199},
                {"telnorix_proto_msg_ResetRoleRespWrap", 200},
                {"telnorix_proto_msg_RoleInfoCoreWrap", 201},
                {"telnorix_proto_msg_RoleInfoWrap", 202},
                {"telnorix_proto_msg_RoomMemberInfoWrap", 203},
                {"telnorix_proto_msg_RoomUserStateWrap", 204},
                {"telnorix_proto_msg_ShootInfoWrap", 205},
                {"telnorix_proto_msg_SignInfoWrap", 206},
                {"telnorix_proto_msg_StoreGoodsInfoWrap", 207},
                {"telnorix_proto_msg_StoreInfoWrap", 208},
                {"telnorix_proto_msg_StoreTypeWrap", 209},
                {"telnorix_proto_msg_TaskDataWrap", 210},
                {"telnorix_proto_msg_TaskInfoWrap", 211},
                {"telnorix_proto_msg_TaskTypeWrap", 212},
                {"telnorix_proto_msg_TattooTypeWrap", 213},
                {"telnorix_proto_msg_TeamActionTypeWrap", 214},
                {"telnorix_proto_msg_TeamTypeWrap", 215},
                {"telnorix_proto_msg_UserInfoWrap", 216},
                {"telnorix_proto_msg_VipInfoWrap", 217},
                {"telnorix_proto_msg_vipOperTypeWrap", 218},
                {"telnorix_proto_msg_WatchTypeWrap", 219},
                {"FreeLimitTimeConfigWrap", 220},
                {"FreeLimitTimeDataWrap", 221},
                {"FriendInviteAwardsDataConfigWrap", 222},
                {"FriendInviteConfigDictionaryWrap", 223},
                {"FriendInviteConfigKeyValuePairWrap", 224},
                {"FriendInviteConfigListWrap", 225},
                {"FriendInviteConfigWrap", 226},
                {"FuncConditionWrap", 227},
                {"FunctionConditionConfigWrap", 228},
                {"GameManagerWrap", 229},
                {"GameModeConfigWrap", 230},
                {"GameModeWrap", 231},
                {"GameObjectPlaceholderWrap", 232},
                {"GameSceneWrap", 233},
                {"GameSystemWrap", 234},
                {"GameUtilsWrap", 235},
                {"GenerateNewGoodsArgConfigListWrap", 236},
                {"GlobalConstWrap", 237},
                {"GoalShowSlotProtoListWrap", 238},
                {"GoalShowSlotProtoWrap", 239},
                {"GoodsAttrConfigDictionaryWrap", 240},
                {"GoodsAttrConfigKeyValuePairWrap", 241},
                {"GoodsComposeBaseNewConfigWrap", 242},
                {"GoodsComposeNewConfigWrap", 243},
                {"GoodsConfigWrap", 244},
                {"GoodsDictionaryWrap", 245},
                {"GoodsKeyValuePairWrap", 246},
                {"GoodsListWrap", 247},
                {"GoodsWrap", 248},
                {"GuideModuleWrap", 249},
                {"GuideStepWrap", 250},
                {"GuideSystemWrap", 251},
                {"GuideTipWrap", 252},
                {"HeadIconConfigWrap", 253},
                {"IEnumeratorWrap", 254},
                {"IM_NumberWrap", 255},
                {"InputWrap", 256},
                {"IntListWrap", 257},
                {"ItemBaseWrap", 258},
                {"KeyCodeWrap", 259},
                {"KeyValueDataListWrap", 260},
                {"KeyValueDataWrap", 261},
                {"KeyValuePair_uint_VoteActivityContentWrap", 262},
                {"KeyValuePair_uint_VoteActivityLotteryWrap", 263},
                {"KeyValuePair_uint_VoteActivityWrap", 264},
                {"LadderConfigWrap", 265},
                {"LadderLevelWrap", 266},
                {"LadderRewardWrap", 267},
                {"LadderSeasonWrap", 268},
                {"LayerMaskWrap", 269},
                {"LightTypeWrap", 270},
                {"LightWrap", 271},
                {"List_FashionExclusiveWrap", 272},
                {"List_MatchCustomMsgWrap", 273},
                {"List_RoleAudioMsgWrap", 274},
                {"List_SkillGroupInfoWrap", 275},
                {"LocalizationWrap", 276},
                {"LoginIDManagerWrap", 277},
                {"LotteryConfigWrap", 278},
                {"LuaComponentWrap", 279},
                {"LuaConfigMgrWrap", 280},
                {"LuaFramework_WrapGridWrap", 281},
                {"LuaHelperWrap", 282},
                {"LuaUIManagerWrap", 283},
                {"MailInfoListWrap", 284},
                {"MainPlayerWrap", 285},
                {"MapConfigWrap", 286},
                {"MapGroupDataWrap", 287},
                {"MatchAwardListWrap", 288},
                {"MatchCustomMsgConfigWrap", 289},
                {"MatchCustomMsgWrap", 290},
                {"MatchMsgAlternativeTypeWrap", 291},
                {"MatchMsgRecvTypeWrap", 292},
                {"MaterialWrap", 293},
                {"MediaPlayerWrap", 294},
                {"MeshColliderWrap", 295},
                {"MeshFilterWrap", 296},
                {"MeshRendererWrap", 297},
                {"MeshWrap", 298},
                {"ModelShowItemWrap", 299},
                {"ModelShowItem_CameraAlignmentTypeWrap", 300},
                {"ModelsShowWrap", 301},
                {"MonoBehaviourWrap", 302},
                {"MonoSingleton_SceneManagerWrap", 303},
                {"MonthSignDataWrap", 304},
                {"MotionWrap", 305},
                {"MultiAwardListWrap", 306},
                {"MultiLabelWrap", 307},
                {"NetworkConnWrap", 308},
                {"NetworkManagerWrap", 309},
                {"NetworkProfilerWrap", 310},
                {"NewComerSignConfigWrap", 311},
                {"NewComerSignDataDictionaryWrap", 312},
                {"NewComerSignDataKeyValuePairWrap", 313},
                {"NewComerSignDataWrap", 314},
                {"NewComerTotalDataDictionaryWrap", 315},
                {"NewComerTotalDataKeyValuePairWrap", 316},
                {"NewComerTotalDataWrap", 317},
                {"NewComerTrialInfoWrap", 318},
                {"NewRoleManagerWrap", 319},
                {"NGUITextWrap", 320},
                {"NGUIText_AlignmentWrap", 321},
                {"NGUIToolsWrap", 322},
                {"NPCDataConfigWrap", 323},
                {"ObjectWrap", 324},
                {"OperatingActivityConfigMsgWrap", 325},
                {"OperatingActivityInfoConfigListWrap", 326},
                {"OperatingActivityInfoListWrap", 327},
                {"OperatingActivityScriptInfoMsgWrap", 328},
                {"ParabolaAnimationWrap", 329},
                {"ParticleAnimatorWrap", 330},
                {"ParticleEmitterWrap", 331},
                {"ParticleRendererWrap", 332},
                {"ParticleSystemRendererWrap", 333},
                {"ParticleSystemWrap", 334},
                {"PhysicsWrap", 335},
                {"PlatformLinkDataWrap", 336},
                {"PlatformPrivilegeConfigWrap", 337},
                {"PlatformPrivilegeDataWrap", 338},
                {"PlatformPrivilegeManagerWrap", 339},
                {"PlatNetworkWrap", 340},
                {"PlayerIconConfigWrap", 341},
                {"PlayerModelWrap", 342},
                {"PlayerPrefsWrap", 343},
                {"PlayModeWrap", 344},
                {"PositionTypeUintDictionaryWrap", 345},
                {"PracticePveDataWrap", 346},
                {"PractiseDataDictionaryWrap", 347},
                {"PractiseDataKeyValuePairWrap", 348},
                {"PractiseDataWrap", 349},
                {"PractiseData_TypeWrap", 350},
                {"ProfilerWrap", 351},
                {"PvpRegularInfoWrap", 352},
                {"QualifyingAwardsDataListWrap", 353},
                {"QualifyingAwardsDataWrap", 354},
                {"QualifyingConfigWrap", 355},
                {"QualifyingNewConfigWrap", 356},
                {"QualifyingNewerConfigWrap", 357},
                {"QualifyingStatsInfoListWrap", 358},
                {"QualityAttrCorConfigWrap", 359},
                {"QueueModeWrap", 360},
                {"RankConfigWrap", 361},
                {"RankSubTypeWrap", 362},
                {"RankTypeWrap", 363},
                {"RechargeDictionaryWrap", 364},
                {"RechargeInfoWrap", 365},
                {"RechargeKeyValuePairWrap", 366},
                {"RechargeWrap", 367},
                {"RendererWrap", 368},
                {"RenderSettingsWrap", 369},
                {"RenderTextureWrap", 370},
                {"ResourceLoadManagerWrap", 371},
                {"ResourcesWrap", 372},
                {"RobotPlayerListWrap", 373},
                {"RoleAudioMsgConfigWrap", 374},
                {"RoleAudioMsgWrap", 375},
                {"RoleBaseData2ListWrap", 376},
                {"RoleBaseDataDictionarryWrap", 377},
                {"RoleBaseDataKeyValuePairWrap", 378},
                {"RoleBaseDataWrap", 379},
                {"RoleGiftConfigWrap", 380},
                {"RoleInfoListWrap", 381},
                {"RoleLevelConfigWrap", 382},
                {"RoleListWrap", 383},
                {"RoleShapeConfigWrap", 384},
                {"RoleShapeDictionaryWrap", 385},
                {"RoleShapeKeyValuePairWrap", 386},
                {"RoleShapeWrap", 387},
                {"RoleWrap", 388},
                {"RoomMemberInfoListWrap", 389},
                {"SceneDataListWrap", 390},
                {"SceneDataWrap", 391},
                {"SceneInfoConfigWrap", 392},
                {"SceneManagerWrap", 393},
                {"SchedulerWrap", 394},
                {"ScreenWrap", 395},
                {"ScrollViewAsyncLoadItemWrap", 396},
                {"ScrollViewIncLoadWrap", 397},
                {"SDKStaticManagerWrap", 398},
                {"SectionConfigDictionaryWrap", 399},
                {"SectionDictionaryWrap", 400},
                {"SectionKeyValuePairWrap", 401},
                {"SectionWrap", 402},
                {"ShaderWrap", 403},
                {"ShareResWrap", 404},
                {"SignConfigWrap", 405},
                {"Singleton_AudioManagerWrap", 406},
                {"Singleton_CDNActiveFileManagerWrap", 407},
                {"Singleton_ConditionValidatorWrap", 408},
                {"Singleton_GuideSystemWrap", 409},
                {"Singleton_MainPlayerWrap", 410},
                {"Singleton_NetworkProfilerWrap", 411},
                {"Singleton_NewRoleManagerWrap", 412},
                {"Singleton_PlatNetworkWrap", 413},
                {"Singleton_ResourceLoadManagerWrap", 414},
                {"SkillAttrWrap", 415},
                {"SkillConfigWrap", 416},
                {"SkillConsumableListWrap", 417},
                {"SkillConsumableWrap", 418},
                {"SkillExTypeWrap", 419},
                {"SkillGroupInfoWrap", 420},
                {"SkillGroupsKeyValuePairWrap", 421},
                {"SkillLevelDictionaryWrap", 422},
                {"SkillLevelWrap", 423},
                {"SkillSlotProtoListWrap", 424},
                {"SkillSlotProWrap", 425},
                {"SkillTypeWrap", 426},
                {"SkillUpConfigWrap", 427},
                {"SkinnedMeshRendererWrap", 428},
                {"SleepTimeoutWrap", 429},
                {"SpaceWrap", 430},
                {"SphereColliderWrap", 431},
                {"SpringPanelWrap", 432},
                {"StarAttrConfigWrap", 433},
                {"StarAttrWrap", 434},
                {"StoreGoodsConfigWrap", 435},
                {"StoreGoodsDataListKeyValuePairWrap", 436},
                {"StoreGoodsDataListWrap", 437},
                {"StoreGoodsDataWrap", 438},
                {"StoreGoodsInfoListWrap", 439},
                {"StringListWrap", 440},
                {"StringUintDictionaryWrap", 441},
                {"StringUintKeyValuePairWrap", 442},
                {"stringWrap", 443},
                {"SuitAddnAttrDataWrap", 444},
                {"SystemInfoWrap", 445},
                {"System_ObjectWrap", 446},
                {"TalentConfigWrap", 447},
                {"TalentItemWrap", 448},
                {"TaskConfigListWrap", 449},
                {"TaskDataConfigWrap", 450},
                {"TaskDataListWrap", 451},
                {"TeamLevelConfigWrap", 452},
                {"TeamLevelDataWrap", 453},
                {"TextAssetWrap", 454},
                {"Texture2DWrap", 455},
                {"TextureWrap", 456},
                {"TouchPhaseWrap", 457},
                {"TrackedReferenceWrap", 458},
                {"TransformWrap", 459},
                {"TrialConfigWrap", 460},
                {"TrialDataListWrap", 461},
                {"TrialDataWrap", 462},
                {"TweenNumberWrap", 463},
                {"TweenPositionWrap", 464},
                {"TweenRotationWrap", 465},
                {"TweenScaleWrap", 466},
                {"TweenWidthWrap", 467},
                {"TypeWrap", 468},
                {"UIAnchorWrap", 469},
                {"UIAtlasWrap", 470},
                {"UIBasicSpriteWrap", 471},
                {"UIBasicSprite_FillDirectionWrap", 472},
                {"UIBasicSprite_FlipWrap", 473},
                {"UIButtonColorWrap", 474},
                {"UIButtonWrap", 475},
                {"UICameraWrap", 476},
                {"UICenterOnChildWrap", 477},
                {"UICloseOnClickWrap", 478},
                {"UIDragDropItemEventWrap", 479},
                {"UIDragDropItemWrap", 480},
                {"UIDragScrollViewWrap", 481},
                {"UIEventListenerWrap", 482},
                {"UIFontWrap", 483},
                {"UIForm_ShowHideDirectionWrap", 484},
                {"UIGrid_ArrangementWrap", 485},
                {"UIInputWrap", 486},
                {"UILabelWrap", 487},
                {"UILabel_EffectWrap", 488},
                {"UintBooleanKeyValuePairWrap", 489},
                {"UintBooleanListWrap", 490},
                {"UintDictionaryKeyValuePairWrap", 491},
                {"UintDictionaryWrap", 492},
                {"UintKeyValuePairWrap", 493},
                {"UintListWrap", 494},
                {"UIPanelWrap", 495},
                {"UIPopupListWrap", 496},
                {"UIProgressBarWrap", 497},
                {"UIRectWrap", 498},
                {"UIRect_AnchorPointWrap", 499},
                {"UIScrollBarWrap", 500},
                {"UIScrollViewWrap", 501},
                {"UIScrollView_DragEffectWrap", 502},
                {"UISliderWrap", 503},
                {"UISpriteDataWrap", 504},
                {"UISpriteWrap", 505},
                {"UITableWrap", 506},
                {"UITextureWrap", 507},
                {"UIToggleWrap", 508},
                {"UITweenerWrap", 509},
                {"UITweener_MethodWrap", 510},
                {"UIViewportWrap", 511},
                {"UIWidgetContainerWrap", 512},
                {"UIWidgetWrap", 513},
                {"UIWidget_PivotWrap", 514},
                {"UIWrapContentWrap", 515},
                {"UnityEngine_Experimental_Director_DirectorPlayerWrap", 516},
                {"UnityTimeWrap", 517},
                {"UtilsWrap", 518},
                {"UtilWrap", 519},
                {"VipDataWrap", 520},
                {"VipPrivilegeConfigWrap", 521},
                {"VipStateWrap", 522},
                {"VoteActivityConfigWrap", 523},
                {"VoteActivityContentWrap", 524},
                {"VoteActivityLotteryWrap", 525},
                {"VoteActivityWrap", 526},
                {"WidgetPlaceholderWrap", 527},
                {"YieldInstructionWrap", 528},
                {"ExerciseInfoListDictionaryWrap", 529},
                {"telnorix_proto_config_RankConfigWrap", 530},
                {"GameObjectWrap", 531},
                {"PracticePveConfigWrap", 532},
                {"PractiseConfigWrap", 533},
                {"RuntimePlatformWrap", 534},
                {"StoreGoodsDataListDictionaryWrap", 535},
                {"UIGridWrap", 536},
                {"UintDictionaryDictionaryWrap", 537},
            };
        }
        // Used only to pick the switch branch; it has no meaning outside this method.
        int index;
        // A name with no entry is dropped silently: no binding, no error, yet it stays in
        // wrapList.
        if (typeMap.TryGetValue(type, out index))
        {
            // Every index in the map has exactly one case. An index with no case would match
            // nothing and fall through silently.
            switch (index)
            {
                case 0: ActiveConditionInfoWrap.Register(L); break;
                case 1: ActiveConditionWrap.Register(L); break;
                case 2: ActiveConfigDictionaryWrap.Register(L); break;
                // The key ends in "WrapWrap", so the caller must pass
                // "ActiveConfigKeyValuePairWrap", with "Wrap" already in the name.
                case 3: ActiveConfigKeyValuePairWrapWrap.Register(L); break;
                case 4: ActiveConfigWrap.Register(L); break;
                // Same double suffix: the caller passes "ActivityConfigMsgKeyValueWrap".
                case 5: ActivityConfigMsgKeyValueWrapWrap.Register(L); break;
                case 6: ActivityConfigWrap.Register(L); break;
                case 7: ActivityDataWrap.Register(L); break;
                case 8: ActivityScriptConfigMsgWrap.Register(L); break;
                case 9: AIConfigWrap.Register(L); break;
                case 10: AnimationBlendModeWrap.Register(L); break;
                case 11: AnimationClipWrap.Register(L); break;
                case 12: AnimationRespWrap.Register(L); break;
                case 13: AnimationStateWrap.Register(L); break;
                case 14: AnimationWrap.Register(L); break;
                case 15: AnimatorStateInfoWrap.Register(L); break;
                case 16: AnimatorWrap.Register(L); break;
                case 17: AnnouncementConfigWrap.Register(L); break;
                case 18: AnnouncementItemWrap.Register(L); break;
                case 19: AssetBundleWrap.Register(L); break;
                case 20: AsyncItemWrap.Register(L); break;
                case 21: AsyncOperationWrap.Register(L); break;
                case 22: AttrDataWrap.Register(L); break;
                case 23: AttributeTypeWrap.Register(L); break;
                case 24: AttrNameConfigWrap.Register(L); break;
                case 25: AttrNameDataListWrap.Register(L); break;
                case 26: AttrNameDataWrap.Register(L); break;
                case 27: AudioChannelListWrap.Register(L); break;
                case 28: AudioChannelWrap.Register(L); break;
                case 29: AudioClipWrap.Register(L); break;
                case 30: AudioListenerWrap.Register(L); break;
                case 31: AudioManagerWrap.Register(L); break;
                case 32: AudioSourceWrap.Register(L); break;
                case 33: AwardConfigListWrap.Register(L); break;
                case 34: AwardPackDataConfigWrap.Register(L); break;
                case 35: BadgeAttrBaseConfigWrap.Register(L); break;
                case 36: BadgeAttrConfigDictionaryWrap.Register(L); break;
                case 37: BadgeAttrConfigWrap.Register(L); break;
                case 38: BadgeBookListWrap.Register(L); break;
                case 39: BadgeRecommendBaseConfigWrap.Register(L); break;
                case 40: BadgeRecommendConfigWrap.Register(L); break;
                case 41: BadgeSlotBaseConfigDictionaryWrap.Register(L); break;
                case 42: BadgeSlotBaseConfigKeyValuePairWrap.Register(L); break;
                case 43: BadgeSlotBaseConfigWrap.Register(L); break;
                case 44: BadgeSlotConfigWrap.Register(L); break;
                case 45: BadgeSlotListWrap.Register(L); break;
                case 46: BadgeSystemInfoWrap.Register(L); break;
                case 47: BaseDataBuyConfigWrap.Register(L); break;
                case 48: BaseDataConfig2ListWrap.Register(L); break;
                case 49: BaseDataConfigWrap.Register(L); break;
                case 50: BehaviourWrap.Register(L); break;
                case 51: BezierAnimatorWrap.Register(L); break;
                case 52: BezierWrap.Register(L); break;
                case 53: BlendWeightsWrap.Register(L); break;
                case 54: BlockableWrap.Register(L); break;
                case 55: BoxColliderWrap.Register(L); break;
                case 56: BuffDataDicWrap.Register(L); break;
                case 57: BuffOutFightConfigWrap.Register(L); break;
                case 58: BuffOutFightConfig_BuffDataWrap.Register(L); break;
                case 59: BuyDataWrap.Register(L); break;
                case 60: CameraClearFlagsWrap.Register(L); break;
                case 61: CameraWrap.Register(L); break;
                case 62: CareerConfigWrap.Register(L); break;
                case 63: CDNActiveFileManagerWrap.Register(L); break;
                case 64: ChampionshipsMsgConfigWrap.Register(L); break;
                case 65: ChampionshipsMsgWrap.Register(L); break;
                case 66: ChapterConfigDictionaryWrap.Register(L); break;
                case 67: ChapterConfigKeyValuePairWrap.Register(L); break;
                case 68: ChapterDictionaryWrap.Register(L); break;
                case 69: ChapterKeyValuePairWrap.Register(L); break;
                case 70: ChapterWrap.Register(L); break;
                case 71: CharacterControllerWrap.Register(L); break;
                case 72: ChatBroadcastListWrap.Register(L); break;
                case 73: ChatBroadcastWrap.Register(L); break;
                case 74: ChatContentWrap.Register(L); break;
                case 75: ClientWrap.Register(L); break;
                case 76: ColliderWrap.Register(L); break;
                case 77: ColorWrap.Register(L); break;
                case 78: CommonConfigWrap.Register(L); break;
                case 79: CommonFunctionWrap.Register(L); break;
                case 80: ComponentWrap.Register(L); break;
                case 81: ConditionInfoListWrap.Register(L); break;
                case 82: ConditionInfoWrap.Register(L); break;
                case 83: ConditionTypeWrap.Register(L); break;
                case 84: ConditionValidatorWrap.Register(L); break;
                case 85: CoreConstWrap.Register(L); break;
                case 86: CorpsActivityInfoWrap.Register(L); break;
                case 87: CorpsDataConfigWrap.Register(L); break;
                case 88: CorpsIconInfoConfigWrap.Register(L); break;
                case 89: CorpsIconInfoListWrap.Register(L); break;
                case 90: CorpsIconInfoWrap.Register(L); break;
                case 91: CorpsRankAwardsInfoWrap.Register(L); break;
                case 92: CorpsSignInfoWrap.Register(L); break;
                case 93: DataByIdListWrap.Register(L); break;
                case 94: DataByIdWrap.Register(L); break;
                case 95: DaySignDataWrap.Register(L); break;
                case 96: DBG_0Wrap.Register(L); break;
                case 97: DBG_1Wrap.Register(L); break;
                case 98: DelegateWrap.Register(L); break;
                case 99: Dictionary_uint_VoteActivityContentWrap.Register(L); break;
                case 100: Dictionary_uint_VoteActivityLotteryWrap.Register(L); break;
                case 101: Dictionary_uint_VoteActivityWrap.Register(L); break;
                case 102: EnterainmentConfigListWrap.Register(L); break;
                case 103: EntertainmentCConfigWrap.Register(L); break;
                case 104: EnumWrap.Register(L); break;
                case 105: EquipInfoListWrap.Register(L); break;
                case 106: EquipInfoWrap.Register(L); break;
                case 107: EquipmentSlotListWrap.Register(L); break;
                case 108: EquipmentSlotWrap.Register(L); break;
                case 109: EventDelegateListWrap.Register(L); break;
                case 110: EventDelegateWrap.Register(L); break;
                case 111: ExerciseInfoKeyValuePairWrap.Register(L); break;
                case 112: ExerciseInfoListWrap.Register(L); break;
                case 113: ExerciseInfoWrap.Register(L); break;
                case 114: FashionAttrWrap.Register(L); break;
                case 115: FashionConfigWrap.Register(L); break;
                case 116: FashionDataWrap.Register(L); break;
                case 117: FashionExclusiveConfigWrap.Register(L); break;
                case 118: FashionExclusiveWrap.Register(L); break;
                case 119: FashionMakerConfigWrap.Register(L); break;
                case 120: FashionShopConfigItemDictionaryWrap.Register(L); break;
                case 121: FashionShopConfigItemListWrap.Register(L); break;
                case 122: FashionShopConfigItemWrap.Register(L); break;
                case 123: FashionShopConfigWrap.Register(L); break;
                case 124: FashionSlotProtoListWrap.Register(L); break;
                case 125: FashionSlotProtoWrap.Register(L); break;
                case 126: FightRoleListWrap.Register(L); break;
                case 127: telnorix_proto_config_AchievementLevelConfigWrap.Register(L); break;
                case 128: telnorix_proto_config_AwardConfigWrap.Register(L); break;
                case 129: telnorix_proto_config_AwardPackConfigWrap.Register(L); break;
                case 130: telnorix_proto_config_ChapterConfigWrap.Register(L); break;
                case 131: telnorix_proto_config_core_NPCConfigWrap.Register(L); break;
                case 132: telnorix_proto_config_DataConstructionWrap.Register(L); break;
                case 133: telnorix_proto_config_GenerateNewGoodsArgConfigWrap.Register(L); break;
                case 134: telnorix_proto_config_GoodsAttrConfigWrap.Register(L); break;
                case 135: telnorix_proto_config_GoodsCompositeConfigWrap.Register(L); break;
                case 136: telnorix_proto_config_GoodsUseConfigWrap.Register(L); break;
                case 137: telnorix_proto_config_LotteryConfigWrap.Register(L); break;
                case 138: telnorix_proto_config_OperatingActivityConfigWrap.Register(L); break;
                case 139: telnorix_proto_config_OperatingActivityInfoWrap.Register(L); break;
                case 140: telnorix_proto_config_OperatingActivityScriptConfigWrap.Register(L); break;
                case 141: telnorix_proto_config_QualifyingNewConfigWrap.Register(L); break;
                case 142: telnorix_proto_config_QualifyingNewerConfigWrap.Register(L); break;
                case 143: telnorix_proto_config_QualifyingNewerLeagueAwardsConfigWrap.Register(L); break;
                case 144: telnorix_proto_config_QualifyingNewerSeasonConfigWrap.Register(L); break;
                case 145: telnorix_proto_config_QualifyingNewSeasonConfigWrap.Register(L); break;
                case 146: telnorix_proto_config_SectionConfigWrap.Register(L); break;
                case 147: telnorix_proto_config_StoreRefreshConsumeConfigWrap.Register(L); break;
                case 148: telnorix_proto_config_TaskConfigWrap.Register(L); break;
                case 149: telnorix_proto_msg_ActivityInfoWrap.Register(L); break;
                case 150: telnorix_proto_msg_AdditionalExtraInfoWrap.Register(L); break;
                case 151: telnorix_proto_msg_BadgeBookWrap.Register(L); break;
                case 152: telnorix_proto_msg_BadgeCGWrap.Register(L); break;
                case 153: telnorix_proto_msg_BadgeSlotStatusWrap.Register(L); break;
                case 154: telnorix_proto_msg_BadgeSlotWrap.Register(L); break;
                case 155: telnorix_proto_msg_BullFightWrap.Register(L); break;
                case 156: telnorix_proto_msg_ChatChannelTypeWrap.Register(L); break;
                case 157: telnorix_proto_msg_CorpsChampionGameWrap.Register(L); break;
                case 158: telnorix_proto_msg_CorpsStoreLimitWrap.Register(L); break;
                case 159: telnorix_proto_msg_EnhanceExerciseRespWrap.Register(L); break;
                case 160: telnorix_proto_msg_EnhanceLevelRespWrap.Register(L); break;
                case 161: telnorix_proto_msg_EntertainmentConfigWrap.Register(L); break;
                case 162: telnorix_proto_msg_EquipmentOperationTypeWrap.Register(L); break;
                case 163: telnorix_proto_msg_EquipmentSlotIDWrap.Register(L); break;
                case 164: telnorix_proto_msg_EquipmentTypeWrap.Register(L); break;
                case 165: telnorix_proto_msg_ErrorIDWrap.Register(L); break;
                case 166: telnorix_proto_msg_FashionOperationTypeWrap.Register(L); break;
                case 167: telnorix_proto_msg_FightRoleWrap.Register(L); break;
                case 168: telnorix_proto_msg_FightStatusWrap.Register(L); break;
                case 169: telnorix_proto_msg_GenderTypeWrap.Register(L); break;
                case 170: telnorix_proto_msg_GoodsCategoryWrap.Register(L); break;
                case 171: telnorix_proto_msg_GoodsProtoWrap.Register(L); break;
                case 172: telnorix_proto_msg_GoodsQualityWrap.Register(L); break;
                case 173: telnorix_proto_msg_ImproveQualityRespWrap.Register(L); break;
                case 174: telnorix_proto_msg_InviteRoleRespWrap.Register(L); break;
                case 175: telnorix_proto_msg_LeagueTypeWrap.Register(L); break;
                case 176: telnorix_proto_msg_LotteryInfoWrap.Register(L); break;
                case 177: telnorix_proto_msg_MailInfoWrap.Register(L); break;
                case 178: telnorix_proto_msg_MatchTypeWrap.Register(L); break;
                case 179: telnorix_proto_msg_NewComerInfoWrap.Register(L); break;
                case 180: telnorix_proto_msg_NotifyTeamRoomTypeWrap.Register(L); break;
                case 181: telnorix_proto_msg_NpcInfoWrap.Register(L); break;
                case 182: telnorix_proto_msg_OperatingActivityConfigWrap.Register(L); break;
                case 183: telnorix_proto_msg_OperatingActivityInfoWrap.Register(L); break;
                case 184: telnorix_proto_msg_OperatingActivityScriptConfigWrap.Register(L); break;
                case 185: telnorix_proto_msg_OperatingActivityScriptInfoWrap.Register(L); break;
                case 186: telnorix_proto_msg_OperatingActivityWrap.Register(L); break;
                case 187: telnorix_proto_msg_OutletsStoreLimitWrap.Register(L); break;
                case 188: telnorix_proto_msg_PlatformPrivilegeWrap.Register(L); break;
                case 189: telnorix_proto_msg_PlayerAdditionalInfoWrap.Register(L); break;
                case 190: telnorix_proto_msg_PlayerDataWrap.Register(L); break;
                case 191: telnorix_proto_msg_PlayerVipOperationRespWrap.Register(L); break;
                case 192: telnorix_proto_msg_PositionTypeWrap.Register(L); break;
                case 193: telnorix_proto_msg_PvpLadderInfoWrap.Register(L); break;
                case 194: telnorix_proto_msg_PvpPlusInfoWrap.Register(L); break;
                case 195: telnorix_proto_msg_QualifyingInfoWrap.Register(L); break;
                case 196: telnorix_proto_msg_QualifyingNewerInfoWrap.Register(L); break;
                case 197: telnorix_proto_msg_QualifyingNewInfoWrap.Register(L); break;
                case 198: telnorix_proto_msg_QualifyingStatsInfoWrap.Register(L); break;
                case 199: telnorix_proto_msg_RechargeRetGoodsWrap.Register(L); break;
                case 200: telnorix_proto_msg_ResetRoleRespWrap.Register(L); break;
                case 201: telnorix_proto_msg_RoleInfoCoreWrap.Register(L); break;
                case 202: telnorix_proto_msg_RoleInfoWrap.Register(L); break;
                case 203: telnorix_proto_msg_RoomMemberInfoWrap.Register(L); break;
                case 204: telnorix_proto_msg_RoomUserStateWrap.Register(L); break;
                case 205: telnorix_proto_msg_ShootInfoWrap.Register(L); break;
                case 206: telnorix_proto_msg_SignInfoWrap.Register(L); break;
                case 207: telnorix_proto_msg_StoreGoodsInfoWrap.Register(L); break;
                case 208: telnorix_proto_msg_StoreInfoWrap.Register(L); break;
                case 209: telnorix_proto_msg_StoreTypeWrap.Register(L); break;
                case 210: telnorix_proto_msg_TaskDataWrap.Register(L); break;
                case 211: telnorix_proto_msg_TaskInfoWrap.Register(L); break;
                case 212: telnorix_proto_msg_TaskTypeWrap.Register(L); break;
                case 213: telnorix_proto_msg_TattooTypeWrap.Register(L); break;
                case 214: telnorix_proto_msg_TeamActionTypeWrap.Register(L); break;
                case 215: telnorix_proto_msg_TeamTypeWrap.Register(L); break;
                case 216: telnorix_proto_msg_UserInfoWrap.Register(L); break;
                case 217: telnorix_proto_msg_VipInfoWrap.Register(L); break;
                case 218: telnorix_proto_msg_vipOperTypeWrap.Register(L); break;
                case 219: telnorix_proto_msg_WatchTypeWrap.Register(L); break;
                case 220: FreeLimitTimeConfigWrap.Register(L); break;
                case 221: FreeLimitTimeDataWrap.Register(L); break;
                case 222: FriendInviteAwardsDataConfigWrap.Register(L); break;
                case 223: FriendInviteConfigDictionaryWrap.Register(L); break;
                case 224: FriendInviteConfigKeyValuePairWrap.Register(L); break;
                case 225: FriendInviteConfigListWrap.Register(L); break;
                case 226: FriendInviteConfigWrap.Register(L); break;
                case 227: FuncConditionWrap.Register(L); break;
                case 228: FunctionConditionConfigWrap.Register(L); break;
                case 229: GameManagerWrap.Register(L); break;
                case 230: GameModeConfigWrap.Register(L); break;
                case 231: GameModeWrap.Register(L); break;
                case 232: GameObjectPlaceholderWrap.Register(L); break;
                case 233: GameSceneWrap.Register(L); break;
                case 234: GameSystemWrap.Register(L); break;
                case 235: GameUtilsWrap.Register(L); break;
                case 236: GenerateNewGoodsArgConfigListWrap.Register(L); break;
                case 237: GlobalConstWrap.Register(L); break;
                case 238: GoalShowSlotProtoListWrap.Register(L); break;
                case 239: GoalShowSlotProtoWrap.Register(L); break;
                case 240: GoodsAttrConfigDictionaryWrap.Register(L); break;
                case 241: GoodsAttrConfigKeyValuePairWrap.Register(L); break;
                case 242: GoodsComposeBaseNewConfigWrap.Register(L); break;
                case 243: GoodsComposeNewConfigWrap.Register(L); break;
                case 244: GoodsConfigWrap.Register(L); break;
                case 245: GoodsDictionaryWrap.Register(L); break;
                case 246: GoodsKeyValuePairWrap.Register(L); break;
                case 247: GoodsListWrap.Register(L); break;
                case 248: GoodsWrap.Register(L); break;
                case 249: GuideModuleWrap.Register(L); break;
                case 250: GuideStepWrap.Register(L); break;
                case 251: GuideSystemWrap.Register(L); break;
                case 252: GuideTipWrap.Register(L); break;
                case 253: HeadIconConfigWrap.Register(L); break;
                case 254: IEnumeratorWrap.Register(L); break;
                case 255: IM_NumberWrap.Register(L); break;
                case 256: InputWrap.Register(L); break;
                case 257: IntListWrap.Register(L); break;
                case 258: ItemBaseWrap.Register(L); break;
                case 259: KeyCodeWrap.Register(L); break;
                case 260: KeyValueDataListWrap.Register(L); break;
                case 261: KeyValueDataWrap.Register(L); break;
                case 262: KeyValuePair_uint_VoteActivityContentWrap.Register(L); break;
                case 263: KeyValuePair_uint_VoteActivityLotteryWrap.Register(L); break;
                case 264: KeyValuePair_uint_VoteActivityWrap.Register(L); break;
                case 265: LadderConfigWrap.Register(L); break;
                case 266: LadderLevelWrap.Register(L); break;
                case 267: LadderRewardWrap.Register(L); break;
                case 268: LadderSeasonWrap.Register(L); break;
                case 269: LayerMaskWrap.Register(L); break;
                case 270: LightTypeWrap.Register(L); break;
                case 271: LightWrap.Register(L); break;
                case 272: List_FashionExclusiveWrap.Register(L); break;
                case 273: List_MatchCustomMsgWrap.Register(L); break;
                case 274: List_RoleAudioMsgWrap.Register(L); break;
                case 275: List_SkillGroupInfoWrap.Register(L); break;
                case 276: LocalizationWrap.Register(L); break;
                case 277: LoginIDManagerWrap.Register(L); break;
                case 278: LotteryConfigWrap.Register(L); break;
                case 279: LuaComponentWrap.Register(L); break;
                case 280: LuaConfigMgrWrap.Register(L); break;
                case 281: LuaFramework_WrapGridWrap.Register(L); break;
                case 282: LuaHelperWrap.Register(L); break;
                case 283: LuaUIManagerWrap.Register(L); break;
                case 284: MailInfoListWrap.Register(L); break;
                case 285: MainPlayerWrap.Register(L); break;
                case 286: MapConfigWrap.Register(L); break;
                case 287: MapGroupDataWrap.Register(L); break;
                case 288: MatchAwardListWrap.Register(L); break;
                case 289: MatchCustomMsgConfigWrap.Register(L); break;
                case 290: MatchCustomMsgWrap.Register(L); break;
                case 291: MatchMsgAlternativeTypeWrap.Register(L); break;
                case 292: MatchMsgRecvTypeWrap.Register(L); break;
                case 293: MaterialWrap.Register(L); break;
                case 294: MediaPlayerWrap.Register(L); break;
                case 295: MeshColliderWrap.Register(L); break;
                case 296: MeshFilterWrap.Register(L); break;
                case 297: MeshRendererWrap.Register(L); break;
                case 298: MeshWrap.Register(L); break;
                case 299: ModelShowItemWrap.Register(L); break;
                case 300: ModelShowItem_CameraAlignmentTypeWrap.Register(L); break;
                case 301: ModelsShowWrap.Register(L); break;
                case 302: MonoBehaviourWrap.Register(L); break;
                case 303: MonoSingleton_SceneManagerWrap.Register(L); break;
                case 304: MonthSignDataWrap.Register(L); break;
                case 305: MotionWrap.Register(L); break;
                case 306: MultiAwardListWrap.Register(L); break;
                case 307: MultiLabelWrap.Register(L); break;
                case 308: NetworkConnWrap.Register(L); break;
                case 309: NetworkManagerWrap.Register(L); break;
                case 310: NetworkProfilerWrap.Register(L); break;
                case 311: NewComerSignConfigWrap.Register(L); break;
                case 312: NewComerSignDataDictionaryWrap.Register(L); break;
                case 313: NewComerSignDataKeyValuePairWrap.Register(L); break;
                case 314: NewComerSignDataWrap.Register(L); break;
                case 315: NewComerTotalDataDictionaryWrap.Register(L); break;
                case 316: NewComerTotalDataKeyValuePairWrap.Register(L); break;
                case 317: NewComerTotalDataWrap.Register(L); break;
                case 318: NewComerTrialInfoWrap.Register(L); break;
                case 319: NewRoleManagerWrap.Register(L); break;
                case 320: NGUITextWrap.Register(L); break;
                case 321: NGUIText_AlignmentWrap.Register(L); break;
                case 322: NGUIToolsWrap.Register(L); break;
                case 323: NPCDataConfigWrap.Register(L); break;
                case 324: ObjectWrap.Register(L); break;
                case 325: OperatingActivityConfigMsgWrap.Register(L); break;
                case 326: OperatingActivityInfoConfigListWrap.Register(L); break;
                case 327: OperatingActivityInfoListWrap.Register(L); break;
                case 328: OperatingActivityScriptInfoMsgWrap.Register(L); break;
                case 329: ParabolaAnimationWrap.Register(L); break;
                case 330: ParticleAnimatorWrap.Register(L); break;
                case 331: ParticleEmitterWrap.Register(L); break;
                case 332: ParticleRendererWrap.Register(L); break;
                case 333: ParticleSystemRendererWrap.Register(L); break;
                case 334: ParticleSystemWrap.Register(L); break;
                case 335: PhysicsWrap.Register(L); break;
                case 336: PlatformLinkDataWrap.Register(L); break;
                case 337: PlatformPrivilegeConfigWrap.Register(L); break;
                case 338: PlatformPrivilegeDataWrap.Register(L); break;
                case 339: PlatformPrivilegeManagerWrap.Register(L); break;
                case 340: PlatNetworkWrap.Register(L); break;
                case 341: PlayerIconConfigWrap.Register(L); break;
                case 342: PlayerModelWrap.Register(L); break;
                case 343: PlayerPrefsWrap.Register(L); break;
                case 344: PlayModeWrap.Register(L); break;
                case 345: PositionTypeUintDictionaryWrap.Register(L); break;
                case 346: PracticePveDataWrap.Register(L); break;
                case 347: PractiseDataDictionaryWrap.Register(L); break;
                case 348: PractiseDataKeyValuePairWrap.Register(L); break;
                case 349: PractiseDataWrap.Register(L); break;
                case 350: PractiseData_TypeWrap.Register(L); break;
                case 351: ProfilerWrap.Register(L); break;
                case 352: PvpRegularInfoWrap.Register(L); break;
                case 353: QualifyingAwardsDataListWrap.Register(L); break;
                case 354: QualifyingAwardsDataWrap.Register(L); break;
                case 355: QualifyingConfigWrap.Register(L); break;
                case 356: QualifyingNewConfigWrap.Register(L); break;
                case 357: QualifyingNewerConfigWrap.Register(L); break;
                case 358: QualifyingStatsInfoListWrap.Register(L); break;
                case 359: QualityAttrCorConfigWrap.Register(L); break;
                case 360: QueueModeWrap.Register(L); break;
                case 361: RankConfigWrap.Register(L); break;
                case 362: RankSubTypeWrap.Register(L); break;
                case 363: RankTypeWrap.Register(L); break;
                case 364: RechargeDictionaryWrap.Register(L); break;
                case 365: RechargeInfoWrap.Register(L); break;
                case 366: RechargeKeyValuePairWrap.Register(L); break;
                case 367: RechargeWrap.Register(L); break;
                case 368: RendererWrap.Register(L); break;
                case 369: RenderSettingsWrap.Register(L); break;
                case 370: RenderTextureWrap.Register(L); break;
                case 371: ResourceLoadManagerWrap.Register(L); break;
                case 372: ResourcesWrap.Register(L); break;
                case 373: RobotPlayerListWrap.Register(L); break;
                case 374: RoleAudioMsgConfigWrap.Register(L); break;
                case 375: RoleAudioMsgWrap.Register(L); break;
                case 376: RoleBaseData2ListWrap.Register(L); break;
                case 377: RoleBaseDataDictionarryWrap.Register(L); break;
                case 378: RoleBaseDataKeyValuePairWrap.Register(L); break;
                case 379: RoleBaseDataWrap.Register(L); break;
                case 380: RoleGiftConfigWrap.Register(L); break;
                case 381: RoleInfoListWrap.Register(L); break;
                case 382: RoleLevelConfigWrap.Register(L); break;
                case 383: RoleListWrap.Register(L); break;
                case 384: RoleShapeConfigWrap.Register(L); break;
                case 385: RoleShapeDictionaryWrap.Register(L); break;
                case 386: RoleShapeKeyValuePairWrap.Register(L); break;
                case 387: RoleShapeWrap.Register(L); break;
                case 388: RoleWrap.Register(L); break;
                case 389: RoomMemberInfoListWrap.Register(L); break;
                case 390: SceneDataListWrap.Register(L); break;
                case 391: SceneDataWrap.Register(L); break;
                case 392: SceneInfoConfigWrap.Register(L); break;
                case 393: SceneManagerWrap.Register(L); break;
                case 394: SchedulerWrap.Register(L); break;
                case 395: ScreenWrap.Register(L); break;
                case 396: ScrollViewAsyncLoadItemWrap.Register(L); break;
                case 397: ScrollViewIncLoadWrap.Register(L); break;
                case 398: SDKStaticManagerWrap.Register(L); break;
                case 399: SectionConfigDictionaryWrap.Register(L); break;
                case 400: SectionDictionaryWrap.Register(L); break;
                case 401: SectionKeyValuePairWrap.Register(L); break;
                case 402: SectionWrap.Register(L); break;
                case 403: ShaderWrap.Register(L); break;
                case 404: ShareResWrap.Register(L); break;
                case 405: SignConfigWrap.Register(L); break;
                case 406: Singleton_AudioManagerWrap.Register(L); break;
                case 407: Singleton_CDNActiveFileManagerWrap.Register(L); break;
                case 408: Singleton_ConditionValidatorWrap.Register(L); break;
                case 409: Singleton_GuideSystemWrap.Register(L); break;
                case 410: Singleton_MainPlayerWrap.Register(L); break;
                case 411: Singleton_NetworkProfilerWrap.Register(L); break;
                case 412: Singleton_NewRoleManagerWrap.Register(L); break;
                case 413: Singleton_PlatNetworkWrap.Register(L); break;
                case 414: Singleton_ResourceLoadManagerWrap.Register(L); break;
                case 415: SkillAttrWrap.Register(L); break;
                case 416: SkillConfigWrap.Register(L); break;
                case 417: SkillConsumableListWrap.Register(L); break;
                case 418: SkillConsumableWrap.Register(L); break;
                case 419: SkillExTypeWrap.Register(L); break;
                case 420: SkillGroupInfoWrap.Register(L); break;
                case 421: SkillGroupsKeyValuePairWrap.Register(L); break;
                case 422: SkillLevelDictionaryWrap.Register(L); break;
                case 423: SkillLevelWrap.Register(L); break;
                case 424: SkillSlotProtoListWrap.Register(L); break;
                case 425: SkillSlotProWrap.Register(L); break;
                case 426: SkillTypeWrap.Register(L); break;
                case 427: SkillUpConfigWrap.Register(L); break;
                case 428: SkinnedMeshRendererWrap.Register(L); break;
                case 429: SleepTimeoutWrap.Register(L); break;
                case 430: SpaceWrap.Register(L); break;
                case 431: SphereColliderWrap.Register(L); break;
                case 432: SpringPanelWrap.Register(L); break;
                case 433: StarAttrConfigWrap.Register(L); break;
                case 434: StarAttrWrap.Register(L); break;
                case 435: StoreGoodsConfigWrap.Register(L); break;
                case 436: StoreGoodsDataListKeyValuePairWrap.Register(L); break;
                case 437: StoreGoodsDataListWrap.Register(L); break;
                case 438: StoreGoodsDataWrap.Register(L); break;
                case 439: StoreGoodsInfoListWrap.Register(L); break;
                case 440: StringListWrap.Register(L); break;
                case 441: StringUintDictionaryWrap.Register(L); break;
                case 442: StringUintKeyValuePairWrap.Register(L); break;
                // The key is lowercase "stringWrap", so the caller must pass "string"; "String"
                // finds no entry.
                case 443: stringWrap.Register(L); break;
                case 444: SuitAddnAttrDataWrap.Register(L); break;
                case 445: SystemInfoWrap.Register(L); break;
                case 446: System_ObjectWrap.Register(L); break;
                case 447: TalentConfigWrap.Register(L); break;
                case 448: TalentItemWrap.Register(L); break;
                case 449: TaskConfigListWrap.Register(L); break;
                case 450: TaskDataConfigWrap.Register(L); break;
                case 451: TaskDataListWrap.Register(L); break;
                case 452: TeamLevelConfigWrap.Register(L); break;
                case 453: TeamLevelDataWrap.Register(L); break;
                case 454: TextAssetWrap.Register(L); break;
                case 455: Texture2DWrap.Register(L); break;
                case 456: TextureWrap.Register(L); break;
                case 457: TouchPhaseWrap.Register(L); break;
                case 458: TrackedReferenceWrap.Register(L); break;
                case 459: TransformWrap.Register(L); break;
                case 460: TrialConfigWrap.Register(L); break;
                case 461: TrialDataListWrap.Register(L); break;
                case 462: TrialDataWrap.Register(L); break;
                case 463: TweenNumberWrap.Register(L); break;
                case 464: TweenPositionWrap.Register(L); break;
                case 465: TweenRotationWrap.Register(L); break;
                case 466: TweenScaleWrap.Register(L); break;
                case 467: TweenWidthWrap.Register(L); break;
                case 468: TypeWrap.Register(L); break;
                case 469: UIAnchorWrap.Register(L); break;
                case 470: UIAtlasWrap.Register(L); break;
                case 471: UIBasicSpriteWrap.Register(L); break;
                case 472: UIBasicSprite_FillDirectionWrap.Register(L); break;
                case 473: UIBasicSprite_FlipWrap.Register(L); break;
                case 474: UIButtonColorWrap.Register(L); break;
                case 475: UIButtonWrap.Register(L); break;
                case 476: UICameraWrap.Register(L); break;
                case 477: UICenterOnChildWrap.Register(L); break;
                case 478: UICloseOnClickWrap.Register(L); break;
                case 479: UIDragDropItemEventWrap.Register(L); break;
                case 480: UIDragDropItemWrap.Register(L); break;
                case 481: UIDragScrollViewWrap.Register(L); break;
                case 482: UIEventListenerWrap.Register(L); break;
                case 483: UIFontWrap.Register(L); break;
                case 484: UIForm_ShowHideDirectionWrap.Register(L); break;
                case 485: UIGrid_ArrangementWrap.Register(L); break;
                case 486: UIInputWrap.Register(L); break;
                case 487: UILabelWrap.Register(L); break;
                case 488: UILabel_EffectWrap.Register(L); break;
                case 489: UintBooleanKeyValuePairWrap.Register(L); break;
                case 490: UintBooleanListWrap.Register(L); break;
                case 491: UintDictionaryKeyValuePairWrap.Register(L); break;
                case 492: UintDictionaryWrap.Register(L); break;
                case 493: UintKeyValuePairWrap.Register(L); break;
                case 494: UintListWrap.Register(L); break;
                case 495: UIPanelWrap.Register(L); break;
                case 496: UIPopupListWrap.Register(L); break;
                case 497: UIProgressBarWrap.Register(L); break;
                case 498: UIRectWrap.Register(L); break;
                case 499: UIRect_AnchorPointWrap.Register(L); break;
                case 500: UIScrollBarWrap.Register(L); break;
                case 501: UIScrollViewWrap.Register(L); break;
                case 502: UIScrollView_DragEffectWrap.Register(L); break;
                case 503: UISliderWrap.Register(L); break;
                case 504: UISpriteDataWrap.Register(L); break;
                case 505: UISpriteWrap.Register(L); break;
                case 506: UITableWrap.Register(L); break;
                case 507: UITextureWrap.Register(L); break;
                case 508: UIToggleWrap.Register(L); break;
                case 509: UITweenerWrap.Register(L); break;
                case 510: UITweener_MethodWrap.Register(L); break;
                case 511: UIViewportWrap.Register(L); break;
                case 512: UIWidgetContainerWrap.Register(L); break;
                case 513: UIWidgetWrap.Register(L); break;
                case 514: UIWidget_PivotWrap.Register(L); break;
                case 515: UIWrapContentWrap.Register(L); break;
                case 516: UnityEngine_Experimental_Director_DirectorPlayerWrap.Register(L); break;
                case 517: UnityTimeWrap.Register(L); break;
                case 518: UtilsWrap.Register(L); break;
                case 519: UtilWrap.Register(L); break;
                case 520: VipDataWrap.Register(L); break;
                case 521: VipPrivilegeConfigWrap.Register(L); break;
                case 522: VipStateWrap.Register(L); break;
                case 523: VoteActivityConfigWrap.Register(L); break;
                case 524: VoteActivityContentWrap.Register(L); break;
                case 525: VoteActivityLotteryWrap.Register(L); break;
                case 526: VoteActivityWrap.Register(L); break;
                case 527: WidgetPlaceholderWrap.Register(L); break;
                case 528: YieldInstructionWrap.Register(L); break;
                // Entries 529 to 537 sit after the alphabetical run. New bindings take the next
                // free number, here 538, in both the map and this switch.
                case 529: ExerciseInfoListDictionaryWrap.Register(L); break;
                case 530: telnorix_proto_config_RankConfigWrap.Register(L); break;
                case 531: GameObjectWrap.Register(L); break;
                case 532: PracticePveConfigWrap.Register(L); break;
                case 533: PractiseConfigWrap.Register(L); break;
                case 534: RuntimePlatformWrap.Register(L); break;
                case 535: StoreGoodsDataListDictionaryWrap.Register(L); break;
                case 536: UIGridWrap.Register(L); break;
                case 537: UintDictionaryDictionaryWrap.Register(L); break;
            }
        }
    }
}
