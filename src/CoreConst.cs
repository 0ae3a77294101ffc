using IM;

/// <summary>
/// The game's shared constants and tunables. The DIR_ names are the names of the data tables the
/// configs load (see ConfigBase); the statics below them are the values scripts may read or tune.
/// </summary>
public static class CoreConst
{
	public const int VERSION_NUMBER = 1;
	public const int MAX_PLAYER_NUM = 6;

	// Table names. CoreConstWrap pushes these as literals, so a change here must be made there too.
	public const string DIR_XML_FUNC = "";
	public const string DIR_XML_MATCHPOINTS = "";
	public const string DIR_XML_MATCHPOINTS_3PTCENTER = "ThreePTCenter";
	public const string DIR_XML_MATCHPOINTS_BEGINPOS = "BeginPos";
	public const string DIR_XML_MATCHPOINTS_BLOCKSTORM_POS = "BlockStorm_Pos";
	public const string DIR_XML_MATCHPOINTS_FREETHROWCENTER = "FreeThrowCenter";
	public const string DIR_XML_MATCHPOINTS_GRABPOINT_POS = "GrabPoint_Pos";
	public const string DIR_XML_MATCHPOINTS_GRABZONE_POS = "GrabZone_Pos";
	public const string DIR_XML_MATCHPOINTS_MASSBALL_POS = "MassBall_Pos";
	public const string DIR_XML_MATCHPOINTS_NPC_GUANZONG01 = "NPC_Guanzong01";
	public const string DIR_XML_MATCHPOINTS_PRACTISEMOVEPOS = "PractiseMove_Pos";
	public const string DIR_XML_MATCHPOINTS_REBOUNDSTORM_POS = "ReboundStorm_Pos";
	public const string DIR_XML_MATCHPOINTS_TIPOFFPOS = "TipOffPos";
	public const string DIR_XML_MATCHPOINTS_TWODEFENDER_POS = "TwoDefender_Pos";
	public const string DIR_XML_DEBUG = "Debug";
	public const string DIR_XML_PLAYGROUND = "playground";
	public const string DIR_XML_MATCH_COMMON = "match_common";
	public const string DIR_XML_MATCH_SINGLE = "match_single";
	public const string DIR_XML_MATCH_PVP = "match_pvp";
	public const string DIR_XML_MATCH_READY = "match_ready";
	public const string DIR_XML_MATCH_FREE_PRACTICE = "match_freePractice";
	public const string DIR_XML_MATCH_MULTIPLY = "match_multiply";
	public const string DIR_XML_MASSBALLREFRESHTIME = "MassBallRefresh";
	public const string DIR_XML_MATCH_GUIDE = "match_guide";
	public const string DIR_XML_CONSTSTRING = "ConstString";
	public const string DIR_XML_COMMON = "Common";
	public const string DIR_XML_ATTRNAME = "AttrName";
	public const string DIR_XML_ROBOTATTR = "RobotAttr";
	public const string DIR_XML_ROLEBASE = "RoleBase";
	public const string DIR_XML_NPC = "NPC";
	public const string DIR_XML_TOURNPCMODIFY = "NPCmodify";
	public const string DIR_XML_REBOUNDRANGE = "rebound";
	public const string DIR_XML_QUALIFYING_DAYWARDS = "QualifyingDayAwards";
	public const string DIR_XML_QUALIFYING_ROBOT = "QualifyingRobot";
	public const string DIR_XML_QUALIFYING_CONSUME = "QualifyingBuyTimes";
	public const string DIR_XML_GOODSATTR = "GoodsAttr";
	public const string DIR_XML_GOODSUSE = "GoodsUse";
	public const string DIR_XML_GOODSCOMPOSITE = "GoodsComposite";
	public const string DIR_XML_HEADICONCONFIG = "HeadIcon";
	public const string DIR_XML_PLAYICONICONCONFIG = "HeadPortrait";
	public const string DIR_XML_CHALLENGEICONCONFIG = "ChallengeIcon";
	public const string DIR_XML_BADGE_ATTRIBUTE = "BadgeAttr";
	public const string DIR_XML_BADGE_LEVEL = "BadgeLevel";
	public const string DIR_XML_TITLE = "TitleSystem";
	public const string DIR_XML_SKILL_ATTR = "SkillAttr";
	public const string DIR_XML_SKILL_ACTION = "SkillAction";
	public const string DIR_XML_SKILL_UPGRADE = "SkillUp";
	public const string DIR_XML_SKILL_SLOT = "SkillSlot";
	public const string DIR_XML_SKILL_EFFECTS = "SkillEffects";
	public const string DIR_XML_SKILL_LEVEL = "SkillLevel";
	public const string DIR_XML_PH_REGAIN = "PhRegain";
	public const string DIR_XML_GAME_MODE = "GameMode";
	public const string DIR_XML_COMBO_BONUS = "ComboBonus";
	public const string DIR_XML_SHOOT_SOLUTION = "";
	public const string DIR_XML_ANIMINFO = "AnimInfo";
	public const string DIR_XML_GOALSHOW = "GoalShowAttr";
	public const string DIR_XML_GOALSHOWEXCARD = "GoalShowExperienceCard";
	public const string DIR_XML_GOALSHOWANIM = "GoalShowAnim";
	public const string DIR_XML_TRIGGERCONDITION = "TriggerCondition";
	public const string DIR_XML_EQUIPMENT = "Equipment";
	public const string DIR_XML_BODY_INFO_LIST = "BodyInfoList";
	public const string DIR_XML_ROLE_SHAPE = "RoleShape";
	public const string DIR_XML_FASHION = "Fashion";
	public const string DIR_XML_BONE_MAPPING = "BoneMapping";
	public const string DIR_XML_FASHIONATTR = "FashionAttr";
	public const string DIR_XML_FASHIONDATA = "FashionData";
	public const string DIR_XML_SCENE = "Scene";
	public const string DIR_XML_POSITION_ACTION = "PositionAction";
	public const string DIR_XML_ROLE_ACTION = "RoleAction";
	public const string DIR_XML_STEAL_STATE_RATIO = "StealStateRatio";
	public const string DIR_XML_DUNK_RATE = "DunkRate";
	public const string DIR_XML_AI = "AI";
	public const string DIR_XML_AI_NAME = "AIName";
	public const string DIR_XML_ATTR_REDUCE = "AttrReduce";
	public const string DIR_XML_HEDGING = "Hedging";
	public const string DIR_XML_EXPECTED_SCORE_DIFF = "ExpectedScoreDiff";
	public const string DIR_XML_ATTR_ENHANCE = "AttrEnhance";
	public const string DIR_XML_CAPACITY_FACTOR = "CapacityFactor";
	public const string DIR_XML_TALENT = "Talent";
	public const string DIR_XML_KEYSETTING = "KeySetting";
	public const string DIR_XML_ANIMATIONBLEND = "AnimationBlend";
	public const string DIR_XML_ARTICLE_STRENGTH = "ArticleStrength";
	public const string CONFIG_SWITCH_COLUMN = "switch";
	public const string CONFIG_SWITCH = "#";
	public const string DIR_XML_DRILLADDCLASS = "DrillAddClass";
	public const string DIR_XML_DRILLCLASSMAX = "DrillClassMax";
	public const string DIR_TXT_PROMOTIONMATCH = "PromotedMatch";
	public const string DIR_TXT_PROMOTIONROLELIB = "PromotedRoleLib";
	public const string DIR_TXT_PROMOTIONROLEINFO = "PromotedRoleInfo";
	public const string DIR_TXT_PROMOTIONSKILLLIB = "PromotedSkill";
	public const string DIR_TXT_DISCOUNTICKET = "DiscountTicket";
	public const string DIR_XML_CAREER_HALL = "RoleHall";
	public const string DIR_XML_CAREER_CONSUME = "RoleHallConsume";
	public const string DIR_XML_TALK_MATCH = "TalkMatch";
	public const string DIR_TXT_MONTHCARD = "MonthCard";
	public const string DIR_TXT_INTIMACYSCORE = "IntimacyScore";
	public const string DIR_TXT_TRIALSTORE = "TrialStore";
	public const string DIR_TXT_BATTLEPASS = "BattlePass";
	public const string DIR_TXT_BATTLEPASSLEVELAWARD = "BattlePasslevelAwards";
	public const string DIR_TXT_BATTLEPASSFUNCTIONAWARD = "BattlePassFunctionAwards";
	public const string DIR_TXT_MINMUNDRAW = "LuckyLotteryPoolAward";
	public const string DIR_TXT_MINMUNDRAWCONSUME = "LuckyLotteryPoolConsume";
	public const string DIR_TXT_LUCKLOTTERY = "LuckyLottery";
	public const string DIR_TXT_ROLEHONOR = "RoleHonor";
	public const string DIR_TXT_ROLEHONORDATETYPE = "RoleHonorDataType";

	/// <summary>
	/// The configs ship as XML tables (ConfigBase), not as text tables.
	/// </summary>
	public static bool IS_READ_TXT_CONFIG
	{
		get { return false; }
	}

	public static float OUTLINE_WIDTH = 0.002f;
	public static float OUTLINE_THRESHOLD = 0.5f;

	// Points scored by a two-point and a three-point shot.
	public static int PT_2 = 2;
	public static int PT_3 = 3;

	public static Number OPEN_SHOOT_CYCLE_RADIUS = new Number(1, 500);
	public static Number OPEN_SHOOT_FAN_RADIUS = new Number(3, 0);
	public static Number OPEN_SHOOT_FAN_ANGLE = new Number(60, 0);
	public static uint ALL_HEDGING_ID = 1;
	public static Number MATCHED_KEY_BLOCK_RATE_ADJUST = new Number(0, 500);
	public static Number BACK_TO_BACK_FAN_ANGLE = new Number(90, 0);
	public static Number BACK_TO_BACK_FAN_RADIUS = new Number(1, 500);
	public static Number CHARACTER_SKIN_WIDTH = new Number(0, 50);

	/// <summary>
	/// The joystick has eight directions, 45 degrees apart.
	/// </summary>
	public static Number ANGLE_PER_DIR
	{
		get { return new Number(45, 0); }
	}

	public static string MIXING_TAG = "mixing";

	/// <summary>
	/// Seconds over which one animation blends into the next.
	/// </summary>
	public static Number CROSS_FADE_LENGTH
	{
		get { return new Number(0, 200); }
	}

	public static bool IsAppraisalServer = false;
}
