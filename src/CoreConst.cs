using IM;

/// <summary>
/// The game's shared constants and tunables. The DIR_ names are the names of the data tables the
/// configs load (see ConfigBase); the statics below them are the values scripts may read or tune.
/// </summary>
public static class CoreConst
{
	// Table names. CoreConstWrap pushes these as literals, so a change here must be made there too.
	public const string DIR_XML_CONSTSTRING = "ConstString";
	public const string DIR_XML_ATTRNAME = "AttrName";
	public const string DIR_XML_ROLEBASE = "RoleBase";
	public const string DIR_XML_QUALIFYING_DAYWARDS = "QualifyingDayAwards";
	public const string DIR_XML_QUALIFYING_ROBOT = "QualifyingRobot";
	public const string DIR_XML_QUALIFYING_CONSUME = "QualifyingBuyTimes";
	public const string DIR_XML_HEADICONCONFIG = "HeadIcon";
	public const string DIR_XML_PLAYICONICONCONFIG = "HeadPortrait";
	public const string DIR_XML_BADGE_ATTRIBUTE = "BadgeAttr";
	public const string DIR_XML_BADGE_LEVEL = "BadgeLevel";
	public const string DIR_XML_SKILL_SLOT = "SkillSlot";
	public const string DIR_XML_FASHION = "Fashion";
	public const string DIR_XML_SCENE = "Scene";
	public const string DIR_XML_DRILLADDCLASS = "DrillAddClass";
	public const string DIR_XML_DRILLCLASSMAX = "DrillClassMax";
	public const string DIR_TXT_TRIALSTORE = "TrialStore";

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
