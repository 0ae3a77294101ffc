/// <summary>
/// Exposes the static members of CoreConst to Lua as a library named CoreConst, through the
/// LuaInterface binding layer. Register builds a table of callable entries and a table of fields,
/// pairing each Lua-visible name with a static callback, and hands both to LuaScriptMgr.RegisterLib
/// for the state L. Each getter pushes one value onto the Lua stack and returns 1. Each setter
/// reads the assigned value from stack index 3, writes it into the matching CoreConst static and
/// returns 0. Some getters read CoreConst on every access, while others push a literal held in this
/// class, so those literals must be kept in step with CoreConst by hand.
/// </summary>
public class CoreConstWrap
{
	/// <summary>
	/// Empty instance constructor. Every member Lua reaches is static, and scripts are given no way
	/// to build a CoreConst, as _CreateCoreConst shows.
	/// </summary>
	public CoreConstWrap()
	{
	}

	/// <summary>
	/// Cached Type handed back by GetClassType. It is resolved once, when this class is
	/// initialised, and shared by every Lua state that Register is called for.
	/// </summary>
	private static System.Type classType = typeof(global::CoreConst);

	/// <summary>
	/// Must run for a given Lua state before any script there touches CoreConst, since none of the
	/// names below exist in that state until RegisterLib is called. To expose another member, add a
	/// get_ callback, a set_ callback if it should be writable, and a matching entry in the fields
	/// array. The string is the name Lua sees, and it need not match the C# member or the value
	/// pushed.
	/// </summary>
	public static void Register(System.IntPtr L)
	{
		// Callable entries. New maps to a callback that only raises an error, and GetClassType
		// returns the cached Type.
		var functions = new global::LuaMethod[]
		{
			new LuaMethod("New", _CreateCoreConst),
			new LuaMethod("GetClassType", GetClassType),
		};

		// Each LuaField pairs a Lua name with a getter and a setter. Entries whose setter is null
		// get no write callback from this class, so Lua has no route here to change them. The
		// rest, such as OUTLINE_WIDTH, PT_2, MIXING_TAG and IsAppraisalServer, write straight
		// through to CoreConst statics that C# code reads too.
		var fields = new global::LuaField[]
		{
			new LuaField("VERSION_NUMBER", get_VERSION_NUMBER, null),
			new LuaField("IS_READ_TXT_CONFIG", get_IS_READ_TXT_CONFIG, null),
			new LuaField("DIR_XML_FUNC", get_DIR_XML_FUNC, null),
			new LuaField("DIR_XML_MATCHPOINTS", get_DIR_XML_MATCHPOINTS, null),
			new LuaField("DIR_XML_MATCHPOINTS_3PTCENTER", get_DIR_XML_MATCHPOINTS_3PTCENTER, null),
			new LuaField("DIR_XML_MATCHPOINTS_BEGINPOS", get_DIR_XML_MATCHPOINTS_BEGINPOS, null),
			new LuaField("DIR_XML_MATCHPOINTS_BLOCKSTORM_POS", get_DIR_XML_MATCHPOINTS_BLOCKSTORM_POS, null),
			new LuaField("DIR_XML_MATCHPOINTS_FREETHROWCENTER", get_DIR_XML_MATCHPOINTS_FREETHROWCENTER, null),
			new LuaField("DIR_XML_MATCHPOINTS_GRABPOINT_POS", get_DIR_XML_MATCHPOINTS_GRABPOINT_POS, null),
			new LuaField("DIR_XML_MATCHPOINTS_GRABZONE_POS", get_DIR_XML_MATCHPOINTS_GRABZONE_POS, null),
			new LuaField("DIR_XML_MATCHPOINTS_MASSBALL_POS", get_DIR_XML_MATCHPOINTS_MASSBALL_POS, null),
			new LuaField("DIR_XML_MATCHPOINTS_NPC_GUANZONG01", get_DIR_XML_MATCHPOINTS_NPC_GUANZONG01, null),
			new LuaField("DIR_XML_MATCHPOINTS_PRACTISEMOVEPOS", get_DIR_XML_MATCHPOINTS_PRACTISEMOVEPOS, null),
			new LuaField("DIR_XML_MATCHPOINTS_REBOUNDSTORM_POS", get_DIR_XML_MATCHPOINTS_REBOUNDSTORM_POS, null),
			new LuaField("DIR_XML_MATCHPOINTS_TIPOFFPOS", get_DIR_XML_MATCHPOINTS_TIPOFFPOS, null),
			new LuaField("DIR_XML_MATCHPOINTS_TWODEFENDER_POS", get_DIR_XML_MATCHPOINTS_TWODEFENDER_POS, null),
			new LuaField("DIR_XML_DEBUG", get_DIR_XML_DEBUG, null),
			new LuaField("DIR_XML_PLAYGROUND", get_DIR_XML_PLAYGROUND, null),
			new LuaField("DIR_XML_MATCH_COMMON", get_DIR_XML_MATCH_COMMON, null),
			new LuaField("DIR_XML_MATCH_SINGLE", get_DIR_XML_MATCH_SINGLE, null),
			new LuaField("DIR_XML_MATCH_PVP", get_DIR_XML_MATCH_PVP, null),
			new LuaField("DIR_XML_MATCH_READY", get_DIR_XML_MATCH_READY, null),
			new LuaField("DIR_XML_MATCH_FREE_PRACTICE", get_DIR_XML_MATCH_FREE_PRACTICE, null),
			new LuaField("DIR_XML_MATCH_MULTIPLY", get_DIR_XML_MATCH_MULTIPLY, null),
			new LuaField("DIR_XML_MASSBALLREFRESHTIME", get_DIR_XML_MASSBALLREFRESHTIME, null),
			new LuaField("DIR_XML_MATCH_GUIDE", get_DIR_XML_MATCH_GUIDE, null),
			new LuaField("DIR_XML_CONSTSTRING", get_DIR_XML_CONSTSTRING, null),
			new LuaField("DIR_XML_COMMON", get_DIR_XML_COMMON, null),
			new LuaField("DIR_XML_ATTRNAME", get_DIR_XML_ATTRNAME, null),
			new LuaField("DIR_XML_ROBOTATTR", get_DIR_XML_ROBOTATTR, null),
			new LuaField("DIR_XML_ROLEBASE", get_DIR_XML_ROLEBASE, null),
			new LuaField("DIR_XML_NPC", get_DIR_XML_NPC, null),
			new LuaField("DIR_XML_TOURNPCMODIFY", get_DIR_XML_TOURNPCMODIFY, null),
			new LuaField("DIR_XML_REBOUNDRANGE", get_DIR_XML_REBOUNDRANGE, null),
			new LuaField("DIR_XML_QUALIFYING_DAYWARDS", get_DIR_XML_QUALIFYING_DAYWARDS, null),
			new LuaField("DIR_XML_QUALIFYING_ROBOT", get_DIR_XML_QUALIFYING_ROBOT, null),
			new LuaField("DIR_XML_QUALIFYING_CONSUME", get_DIR_XML_QUALIFYING_CONSUME, null),
			new LuaField("DIR_XML_GOODSATTR", get_DIR_XML_GOODSATTR, null),
			new LuaField("DIR_XML_GOODSUSE", get_DIR_XML_GOODSUSE, null),
			new LuaField("DIR_XML_GOODSCOMPOSITE", get_DIR_XML_GOODSCOMPOSITE, null),
			new LuaField("DIR_XML_HEADICONCONFIG", get_DIR_XML_HEADICONCONFIG, null),
			new LuaField("DIR_XML_PLAYICONICONCONFIG", get_DIR_XML_PLAYICONICONCONFIG, null),
			new LuaField("DIR_XML_CHALLENGEICONCONFIG", get_DIR_XML_CHALLENGEICONCONFIG, null),
			new LuaField("DIR_XML_BADGE_ATTRIBUTE", get_DIR_XML_BADGE_ATTRIBUTE, null),
			new LuaField("DIR_XML_BADGE_LEVEL", get_DIR_XML_BADGE_LEVEL, null),
			new LuaField("DIR_XML_TITLE", get_DIR_XML_TITLE, null),
			new LuaField("DIR_XML_SKILL_ATTR", get_DIR_XML_SKILL_ATTR, null),
			new LuaField("DIR_XML_SKILL_ACTION", get_DIR_XML_SKILL_ACTION, null),
			new LuaField("DIR_XML_SKILL_UPGRADE", get_DIR_XML_SKILL_UPGRADE, null),
			new LuaField("DIR_XML_SKILL_SLOT", get_DIR_XML_SKILL_SLOT, null),
			new LuaField("DIR_XML_SKILL_EFFECTS", get_DIR_XML_SKILL_EFFECTS, null),
			new LuaField("DIR_XML_SKILL_LEVEL", get_DIR_XML_SKILL_LEVEL, null),
			new LuaField("DIR_XML_PH_REGAIN", get_DIR_XML_PH_REGAIN, null),
			new LuaField("DIR_XML_GAME_MODE", get_DIR_XML_GAME_MODE, null),
			new LuaField("DIR_XML_COMBO_BONUS", get_DIR_XML_COMBO_BONUS, null),
			new LuaField("DIR_XML_SHOOT_SOLUTION", get_DIR_XML_SHOOT_SOLUTION, null),
			new LuaField("DIR_XML_ANIMINFO", get_DIR_XML_ANIMINFO, null),
			new LuaField("DIR_XML_GOALSHOW", get_DIR_XML_GOALSHOW, null),
			new LuaField("DIR_XML_GOALSHOWEXCARD", get_DIR_XML_GOALSHOWEXCARD, null),
			new LuaField("DIR_XML_GOALSHOWANIM", get_DIR_XML_GOALSHOWANIM, null),
			new LuaField("DIR_XML_TRIGGERCONDITION", get_DIR_XML_TRIGGERCONDITION, null),
			new LuaField("DIR_XML_EQUIPMENT", get_DIR_XML_EQUIPMENT, null),
			new LuaField("DIR_XML_BODY_INFO_LIST", get_DIR_XML_BODY_INFO_LIST, null),
			new LuaField("DIR_XML_ROLE_SHAPE", get_DIR_XML_ROLE_SHAPE, null),
			new LuaField("DIR_XML_FASHION", get_DIR_XML_FASHION, null),
			new LuaField("DIR_XML_BONE_MAPPING", get_DIR_XML_BONE_MAPPING, null),
			new LuaField("DIR_XML_FASHIONATTR", get_DIR_XML_FASHIONATTR, null),
			new LuaField("DIR_XML_FASHIONDATA", get_DIR_XML_FASHIONDATA, null),
			new LuaField("DIR_XML_SCENE", get_DIR_XML_SCENE, null),
			new LuaField("DIR_XML_POSITION_ACTION", get_DIR_XML_POSITION_ACTION, null),
			new LuaField("DIR_XML_ROLE_ACTION", get_DIR_XML_ROLE_ACTION, null),
			new LuaField("DIR_XML_STEAL_STATE_RATIO", get_DIR_XML_STEAL_STATE_RATIO, null),
			new LuaField("DIR_XML_DUNK_RATE", get_DIR_XML_DUNK_RATE, null),
			new LuaField("DIR_XML_AI", get_DIR_XML_AI, null),
			new LuaField("DIR_XML_AI_NAME", get_DIR_XML_AI_NAME, null),
			new LuaField("DIR_XML_ATTR_REDUCE", get_DIR_XML_ATTR_REDUCE, null),
			new LuaField("DIR_XML_HEDGING", get_DIR_XML_HEDGING, null),
			new LuaField("DIR_XML_EXPECTED_SCORE_DIFF", get_DIR_XML_EXPECTED_SCORE_DIFF, null),
			new LuaField("DIR_XML_ATTR_ENHANCE", get_DIR_XML_ATTR_ENHANCE, null),
			new LuaField("DIR_XML_CAPACITY_FACTOR", get_DIR_XML_CAPACITY_FACTOR, null),
			new LuaField("DIR_XML_TALENT", get_DIR_XML_TALENT, null),
			new LuaField("DIR_XML_KEYSETTING", get_DIR_XML_KEYSETTING, null),
			new LuaField("DIR_XML_ANIMATIONBLEND", get_DIR_XML_ANIMATIONBLEND, null),
			new LuaField("DIR_XML_ARTICLE_STRENGTH", get_DIR_XML_ARTICLE_STRENGTH, null),
			new LuaField("OUTLINE_WIDTH", get_OUTLINE_WIDTH, set_OUTLINE_WIDTH),
			new LuaField("OUTLINE_THRESHOLD", get_OUTLINE_THRESHOLD, set_OUTLINE_THRESHOLD),
			new LuaField("CONFIG_SWITCH_COLUMN", get_CONFIG_SWITCH_COLUMN, null),
			new LuaField("CONFIG_SWITCH", get_CONFIG_SWITCH, null),
			new LuaField("PT_2", get_PT_2, set_PT_2),
			new LuaField("PT_3", get_PT_3, set_PT_3),
			new LuaField("OPEN_SHOOT_CYCLE_RADIUS", get_OPEN_SHOOT_CYCLE_RADIUS, set_OPEN_SHOOT_CYCLE_RADIUS),
			new LuaField("OPEN_SHOOT_FAN_RADIUS", get_OPEN_SHOOT_FAN_RADIUS, set_OPEN_SHOOT_FAN_RADIUS),
			new LuaField("OPEN_SHOOT_FAN_ANGLE", get_OPEN_SHOOT_FAN_ANGLE, set_OPEN_SHOOT_FAN_ANGLE),
			new LuaField("ALL_HEDGING_ID", get_ALL_HEDGING_ID, set_ALL_HEDGING_ID),
			new LuaField("MATCHED_KEY_BLOCK_RATE_ADJUST", get_MATCHED_KEY_BLOCK_RATE_ADJUST, set_MATCHED_KEY_BLOCK_RATE_ADJUST),
			new LuaField("BACK_TO_BACK_FAN_ANGLE", get_BACK_TO_BACK_FAN_ANGLE, set_BACK_TO_BACK_FAN_ANGLE),
			new LuaField("BACK_TO_BACK_FAN_RADIUS", get_BACK_TO_BACK_FAN_RADIUS, set_BACK_TO_BACK_FAN_RADIUS),
			new LuaField("CHARACTER_SKIN_WIDTH", get_CHARACTER_SKIN_WIDTH, set_CHARACTER_SKIN_WIDTH),
			new LuaField("ANGLE_PER_DIR", get_ANGLE_PER_DIR, null),
			new LuaField("MAX_PLAYER_NUM", get_MAX_PLAYER_NUM, null),
			new LuaField("MIXING_TAG", get_MIXING_TAG, set_MIXING_TAG),
			new LuaField("CROSS_FADE_LENGTH", get_CROSS_FADE_LENGTH, null),
			new LuaField("IsAppraisalServer", get_IsAppraisalServer, set_IsAppraisalServer),
			new LuaField("DIR_XML_DRILLADDCLASS", get_DIR_XML_DRILLADDCLASS, null),
			new LuaField("DIR_XML_DRILLCLASSMAX", get_DIR_XML_DRILLCLASSMAX, null),
			new LuaField("DIR_TXT_PROMOTIONMATCH", get_DIR_TXT_PROMOTIONMATCH, null),
			new LuaField("DIR_TXT_PROMOTIONROLELIB", get_DIR_TXT_PROMOTIONROLELIB, null),
			new LuaField("DIR_TXT_PROMOTIONROLEINFO", get_DIR_TXT_PROMOTIONROLEINFO, null),
			new LuaField("DIR_TXT_PROMOTIONSKILLLIB", get_DIR_TXT_PROMOTIONSKILLLIB, null),
			new LuaField("DIR_TXT_DISCOUNTICKET", get_DIR_TXT_DISCOUNTICKET, null),
			new LuaField("DIR_XML_CAREER_HALL", get_DIR_XML_CAREER_HALL, null),
			new LuaField("DIR_XML_CAREER_CONSUME", get_DIR_XML_CAREER_CONSUME, null),
			new LuaField("DIR_XML_TALK_MATCH", get_DIR_XML_TALK_MATCH, null),
			new LuaField("DIR_TXT_MONTHCARD", get_DIR_TXT_MONTHCARD, null),
			new LuaField("DIR_TXT_INTIMACYSCORE", get_DIR_TXT_INTIMACYSCORE, null),
			new LuaField("DIR_TXT_TRIALSTORE", get_DIR_TXT_TRIALSTORE, null),
			new LuaField("DIR_TXT_BATTLEPASS", get_DIR_TXT_BATTLEPASS, null),
			new LuaField("DIR_TXT_BATTLEPASSLEVELAWARD", get_DIR_TXT_BATTLEPASSLEVELAWARD, null),
			new LuaField("DIR_TXT_BATTLEPASSFUNCTIONAWARD", get_DIR_TXT_BATTLEPASSFUNCTIONAWARD, null),
			new LuaField("DIR_TXT_MINMUNDRAW", get_DIR_TXT_MINMUNDRAW, null),
			new LuaField("DIR_TXT_MINMUNDRAWCONSUME", get_DIR_TXT_MINMUNDRAWCONSUME, null),
			new LuaField("DIR_TXT_LUCKLOTTERY", get_DIR_TXT_LUCKLOTTERY, null),
			new LuaField("DIR_TXT_ROLEHONOR", get_DIR_TXT_ROLEHONOR, null),
			new LuaField("DIR_TXT_ROLEHONORDATETYPE", get_DIR_TXT_ROLEHONORDATETYPE, null),
		};

		// The name string is where scripts reach every entry above, so renaming it breaks each Lua
		// reference to CoreConst. The final argument is passed as null.
		LuaScriptMgr.RegisterLib(L, "CoreConst", typeof(global::CoreConst), functions, fields, null);
	}

	/// <summary>
	/// Backs CoreConst.New in Lua. The MonoPInvokeCallback attribute, repeated on every callback
	/// here, marks a static method that native code calls back through a LuaCSFunction delegate.
	/// Ahead-of-time Mono builds need this mark to marshal such a callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateCoreConst(System.IntPtr L)
	{
		// luaL_error raises a Lua error carrying this message and does not return normally. A
		// script calling New therefore gets an error, not an object.
		LuaInterface.LuaDLL.luaL_error(L, "CoreConst class does not have a constructor function");
		// Only satisfies the LuaCSFunction signature. A normal return of 0 would mean no results.
		return 0;
	}

	/// <summary>
	/// Gives scripts the System.Type of CoreConst taken from classType. It has no arguments to
	/// read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClassType(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, classType);
		// The return count tells Lua how many values on top of the stack are results. Every getter
		// in this class returns exactly one.
		return 1;
	}

	/// <summary>
	/// Pushes the literal 1 and does not read CoreConst. Changing the constant in C# leaves what
	/// Lua sees unchanged until this literal is edited as well.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_VERSION_NUMBER(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, 1);
		return 1;
	}

	/// <summary>
	/// Reads CoreConst on each access, so Lua sees its current value. It has no setter, so scripts
	/// can read it but not assign it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IS_READ_TXT_CONFIG(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, CoreConst.IS_READ_TXT_CONFIG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_FUNC(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, string.Empty);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, string.Empty);
		return 1;
	}

	/// <summary>
	/// Each DIR_XML_MATCHPOINTS_* getter with a name pushes a fixed string. Scripts receive exactly
	/// these characters, including case and underscores, so editing one changes the value for every
	/// script that reads the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_3PTCENTER(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "ThreePTCenter");
		return 1;
	}

	/// <summary>
	/// Fixed string for DIR_XML_MATCHPOINTS_BEGINPOS. It has no setter and is not read from
	/// CoreConst.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_BEGINPOS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BeginPos");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_BLOCKSTORM_POS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BlockStorm_Pos");
		return 1;
	}

	/// <summary>
	/// Fixed string for the free-throw point name. Here the field name and the pushed text differ
	/// only in case.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_FREETHROWCENTER(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "FreeThrowCenter");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_GRABPOINT_POS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GrabPoint_Pos");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_GRABZONE_POS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GrabZone_Pos");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_MASSBALL_POS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "MassBall_Pos");
		return 1;
	}

	/// <summary>
	/// The pushed text keeps its mixed case and trailing digits as written, and scripts compare
	/// against it exactly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_NPC_GUANZONG01(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "NPC_Guanzong01");
		return 1;
	}

	/// <summary>
	/// The field name spells PRACTISEMOVEPOS without an underscore, while the pushed text has one
	/// before Pos. Lua code gets the pushed form.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_PRACTISEMOVEPOS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PractiseMove_Pos");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_REBOUNDSTORM_POS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "ReboundStorm_Pos");
		return 1;
	}

	/// <summary>
	/// Like BEGINPOS, this pushed text has no underscore before Pos, unlike most of its siblings.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_TIPOFFPOS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "TipOffPos");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCHPOINTS_TWODEFENDER_POS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "TwoDefender_Pos");
		return 1;
	}

	/// <summary>
	/// From here on, most DIR_XML_* getters push one fixed name and have no setter. Lua reads
	/// return the same string each time.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_DEBUG(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Debug");
		return 1;
	}

	/// <summary>
	/// Lower-case text. Any case-sensitive comparison in scripts must use it exactly as pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_PLAYGROUND(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "playground");
		return 1;
	}

	/// <summary>
	/// The match_* family shares one prefix and differs only in the suffix pushed by each getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCH_COMMON(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "match_common");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCH_SINGLE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "match_single");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCH_PVP(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "match_pvp");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCH_READY(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "match_ready");
		return 1;
	}

	/// <summary>
	/// The field is named FREE_PRACTICE, but the pushed text joins the words in camel case after
	/// the prefix.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCH_FREE_PRACTICE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "match_freePractice");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCH_MULTIPLY(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "match_multiply");
		return 1;
	}

	/// <summary>
	/// The field name ends in REFRESHTIME, but the pushed string has no "Time". Scripts see only
	/// the pushed form.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MASSBALLREFRESHTIME(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "MassBallRefresh");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_MATCH_GUIDE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "match_guide");
		return 1;
	}

	/// <summary>
	/// Fixed name for DIR_XML_CONSTSTRING. Its text matches the field name apart from case.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_CONSTSTRING(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "ConstString");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_COMMON(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Common");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ATTRNAME(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "AttrName");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ROBOTATTR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "RobotAttr");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ROLEBASE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleBase");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_NPC(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "NPC");
		return 1;
	}

	/// <summary>
	/// The field is named TOURNPCMODIFY, but the pushed text drops the TOUR part.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_TOURNPCMODIFY(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "NPCmodify");
		return 1;
	}

	/// <summary>
	/// Lower-case, and much shorter than the field name DIR_XML_REBOUNDRANGE.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_REBOUNDRANGE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "rebound");
		return 1;
	}

	/// <summary>
	/// The field name reads DAYWARDS, while the pushed string spells DayAwards in full.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_QUALIFYING_DAYWARDS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "QualifyingDayAwards");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_QUALIFYING_ROBOT(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "QualifyingRobot");
		return 1;
	}

	/// <summary>
	/// The field name says CONSUME, but the pushed value says BuyTimes. Lua receives the latter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_QUALIFYING_CONSUME(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "QualifyingBuyTimes");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_GOODSATTR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GoodsAttr");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_GOODSUSE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GoodsUse");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_GOODSCOMPOSITE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GoodsComposite");
		return 1;
	}

	/// <summary>
	/// This one and the next two share a Lua name pattern, but their pushed strings differ more
	/// than the field names suggest.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_HEADICONCONFIG(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "HeadIcon");
		return 1;
	}

	/// <summary>
	/// DIR_XML_PLAYICONICONCONFIG pushes a string that shares no word with its field name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_PLAYICONICONCONFIG(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "HeadPortrait");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_CHALLENGEICONCONFIG(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "ChallengeIcon");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_BADGE_ATTRIBUTE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BadgeAttr");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_BADGE_LEVEL(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BadgeLevel");
		return 1;
	}

	/// <summary>
	/// The field is named DIR_XML_TITLE, but the pushed string adds "System".
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_TITLE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "TitleSystem");
		return 1;
	}

	/// <summary>
	/// The DIR_XML_SKILL_* getters each push one fixed Skill-prefixed name. Their order in the
	/// fields array has no effect on lookup.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_SKILL_ATTR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "SkillAttr");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_SKILL_ACTION(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "SkillAction");
		return 1;
	}

	/// <summary>
	/// The field says UPGRADE, but the pushed text shortens it to Up.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_SKILL_UPGRADE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "SkillUp");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_SKILL_SLOT(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "SkillSlot");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_SKILL_EFFECTS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "SkillEffects");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_SKILL_LEVEL(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "SkillLevel");
		return 1;
	}

	/// <summary>
	/// Fixed name for DIR_XML_PH_REGAIN, pushed with mixed case.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_PH_REGAIN(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PhRegain");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_GAME_MODE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GameMode");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_COMBO_BONUS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "ComboBonus");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_SHOOT_SOLUTION(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, string.Empty);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ANIMINFO(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "AnimInfo");
		return 1;
	}

	/// <summary>
	/// The pushed string has an Attr suffix that the field name lacks. The next two getters reuse
	/// the same GoalShow prefix.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_GOALSHOW(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GoalShowAttr");
		return 1;
	}

	/// <summary>
	/// The field name abbreviates to EXCARD, but the pushed string spells out ExperienceCard.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_GOALSHOWEXCARD(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GoalShowExperienceCard");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_GOALSHOWANIM(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "GoalShowAnim");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_TRIGGERCONDITION(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "TriggerCondition");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_EQUIPMENT(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Equipment");
		return 1;
	}

	/// <summary>
	/// Fixed name for DIR_XML_BODY_INFO_LIST, with no underscores in the pushed text.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_BODY_INFO_LIST(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BodyInfoList");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ROLE_SHAPE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleShape");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_FASHION(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Fashion");
		return 1;
	}

	/// <summary>
	/// Fixed name for DIR_XML_BONE_MAPPING. Like every DIR_XML_* field, it has no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_BONE_MAPPING(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BoneMapping");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_FASHIONATTR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "FashionAttr");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_FASHIONDATA(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "FashionData");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_SCENE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Scene");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_POSITION_ACTION(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PositionAction");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ROLE_ACTION(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleAction");
		return 1;
	}

	/// <summary>
	/// Each getter from here to DIR_XML_ARTICLE_STRENGTH pushes a camel-case form of its field
	/// name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_STEAL_STATE_RATIO(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "StealStateRatio");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_DUNK_RATE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "DunkRate");
		return 1;
	}

	/// <summary>
	/// The shortest pushed name in the DIR_XML_* set. DIR_XML_AI_NAME below adds a suffix to it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_AI(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "AI");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_AI_NAME(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "AIName");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ATTR_REDUCE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "AttrReduce");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_HEDGING(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Hedging");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_EXPECTED_SCORE_DIFF(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "ExpectedScoreDiff");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ATTR_ENHANCE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "AttrEnhance");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_CAPACITY_FACTOR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "CapacityFactor");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_TALENT(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "Talent");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_KEYSETTING(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "KeySetting");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ANIMATIONBLEND(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "AnimationBlend");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_ARTICLE_STRENGTH(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "ArticleStrength");
		return 1;
	}

	/// <summary>
	/// Reads CoreConst.OUTLINE_WIDTH live. A value assigned through set_OUTLINE_WIDTH, from Lua or
	/// from C#, is what the next read returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OUTLINE_WIDTH(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, CoreConst.OUTLINE_WIDTH);
		return 1;
	}

	/// <summary>
	/// Live read paired with set_OUTLINE_THRESHOLD. Both sides share the one static.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OUTLINE_THRESHOLD(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, CoreConst.OUTLINE_THRESHOLD);
		return 1;
	}

	/// <summary>
	/// Fixed lower-case string with no setter, so it does not follow any CoreConst member.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CONFIG_SWITCH_COLUMN(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "switch");
		return 1;
	}

	/// <summary>
	/// Single-character fixed string. Like every literal here, it is pushed as written on each
	/// read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CONFIG_SWITCH(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "#");
		return 1;
	}

	/// <summary>
	/// Live read of an int static. set_PT_2 truncates Lua numbers before storing, so reads always
	/// return a whole number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PT_2(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, CoreConst.PT_2);
		return 1;
	}

	/// <summary>
	/// Live read paired with set_PT_3, which truncates in the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PT_3(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, CoreConst.PT_3);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OPEN_SHOOT_CYCLE_RADIUS(System.IntPtr L)
	{
		// PushValue is used here instead of Push, as for every IM.Number field and for
		// ANGLE_PER_DIR and CROSS_FADE_LENGTH. The matching setters read these back as .NET
		// objects through GetNetObject.
		LuaScriptMgr.PushValue(L, CoreConst.OPEN_SHOOT_CYCLE_RADIUS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OPEN_SHOOT_FAN_RADIUS(System.IntPtr L)
	{
		// Live IM.Number read, written by set_OPEN_SHOOT_FAN_RADIUS.
		LuaScriptMgr.PushValue(L, CoreConst.OPEN_SHOOT_FAN_RADIUS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_OPEN_SHOOT_FAN_ANGLE(System.IntPtr L)
	{
		// Live IM.Number read, written by set_OPEN_SHOOT_FAN_ANGLE.
		LuaScriptMgr.PushValue(L, CoreConst.OPEN_SHOOT_FAN_ANGLE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ALL_HEDGING_ID(System.IntPtr L)
	{
		// Pushed with Push, not PushValue. The setter stores it as a uint.
		LuaScriptMgr.Push(L, CoreConst.ALL_HEDGING_ID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MATCHED_KEY_BLOCK_RATE_ADJUST(System.IntPtr L)
	{
		// Live IM.Number read. Its setter uses the same GetNetObject path as the other IM.Number
		// fields.
		LuaScriptMgr.PushValue(L, CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BACK_TO_BACK_FAN_ANGLE(System.IntPtr L)
	{
		LuaScriptMgr.PushValue(L, CoreConst.BACK_TO_BACK_FAN_ANGLE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BACK_TO_BACK_FAN_RADIUS(System.IntPtr L)
	{
		LuaScriptMgr.PushValue(L, CoreConst.BACK_TO_BACK_FAN_RADIUS);
		return 1;
	}

	/// <summary>
	/// Live IM.Number read, written by set_CHARACTER_SKIN_WIDTH.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CHARACTER_SKIN_WIDTH(System.IntPtr L)
	{
		LuaScriptMgr.PushValue(L, CoreConst.CHARACTER_SKIN_WIDTH);
		return 1;
	}

	/// <summary>
	/// Read through PushValue but has no setter, so Lua sees whatever CoreConst holds and cannot
	/// change it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ANGLE_PER_DIR(System.IntPtr L)
	{
		LuaScriptMgr.PushValue(L, CoreConst.ANGLE_PER_DIR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MAX_PLAYER_NUM(System.IntPtr L)
	{
		// Pushes the literal 6 and does not read CoreConst, so the Lua value stays 6 even if the
		// C# constant changes.
		LuaScriptMgr.Push(L, 6);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MIXING_TAG(System.IntPtr L)
	{
		// Live string read. Scripts can replace the value through set_MIXING_TAG.
		LuaScriptMgr.Push(L, CoreConst.MIXING_TAG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_CROSS_FADE_LENGTH(System.IntPtr L)
	{
		// Read-only from Lua. It is pushed with PushValue like the other non-primitive fields.
		LuaScriptMgr.PushValue(L, CoreConst.CROSS_FADE_LENGTH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_IsAppraisalServer(System.IntPtr L)
	{
		// Live read of the flag. set_IsAppraisalServer writes the same static.
		LuaScriptMgr.Push(L, CoreConst.IsAppraisalServer);
		return 1;
	}

	/// <summary>
	/// Each remaining getter pushes a fixed name, with no setter and no read of CoreConst.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_DRILLADDCLASS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "DrillAddClass");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_DRILLCLASSMAX(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "DrillClassMax");
		return 1;
	}

	/// <summary>
	/// The DIR_TXT_PROMOTION* fields push strings that say Promoted rather than Promotion.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_PROMOTIONMATCH(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PromotedMatch");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_PROMOTIONROLELIB(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PromotedRoleLib");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_PROMOTIONROLEINFO(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PromotedRoleInfo");
		return 1;
	}

	/// <summary>
	/// The field says SKILLLIB, but the pushed string is PromotedSkill with no Lib suffix.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_PROMOTIONSKILLLIB(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "PromotedSkill");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_DISCOUNTICKET(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "DiscountTicket");
		return 1;
	}

	/// <summary>
	/// The field says CAREER_HALL, but the pushed text is RoleHall. The next getter continues that
	/// naming.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_CAREER_HALL(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleHall");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_CAREER_CONSUME(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleHallConsume");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_XML_TALK_MATCH(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "TalkMatch");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_MONTHCARD(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "MonthCard");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_INTIMACYSCORE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "IntimacyScore");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_TRIALSTORE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "TrialStore");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_BATTLEPASS(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BattlePass");
		return 1;
	}

	/// <summary>
	/// The pushed text has a lower-case "level", unlike the camel case used elsewhere.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_BATTLEPASSLEVELAWARD(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BattlePasslevelAwards");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_BATTLEPASSFUNCTIONAWARD(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "BattlePassFunctionAwards");
		return 1;
	}

	/// <summary>
	/// The field name MINMUNDRAW shares no word with the pushed LuckyLottery-based string. Scripts
	/// get the pushed form.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_MINMUNDRAW(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "LuckyLotteryPoolAward");
		return 1;
	}

	/// <summary>
	/// Paired with the getter above: the same pushed prefix, ending in Consume.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_MINMUNDRAWCONSUME(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "LuckyLotteryPoolConsume");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_LUCKLOTTERY(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "LuckyLottery");
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_ROLEHONOR(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleHonor");
		return 1;
	}

	/// <summary>
	/// The field name ends in DATETYPE, while the pushed text says DataType. Lua receives the
	/// pushed form.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DIR_TXT_ROLEHONORDATETYPE(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, "RoleHonorDataType");
		return 1;
	}

	/// <summary>
	/// Runs when a script assigns CoreConst.OUTLINE_WIDTH. It reads the new value from stack index
	/// 3, the third argument, and leaves indices 1 and 2 unread.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OUTLINE_WIDTH(System.IntPtr L)
	{
		// GetNumber yields a double that is narrowed to float. For example, 0.1 is stored as the
		// nearest float, about 0.100000001.
		CoreConst.OUTLINE_WIDTH = (float)LuaScriptMgr.GetNumber(L, 3);
		// Zero results, because an assignment returns nothing to Lua. Every setter here returns 0.
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OUTLINE_THRESHOLD(System.IntPtr L)
	{
		// Same path as set_OUTLINE_WIDTH: value at index 3, narrowed from double to float.
		CoreConst.OUTLINE_THRESHOLD = (float)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PT_2(System.IntPtr L)
	{
		// The (int) cast drops the fraction toward zero. For example, 2.9 stores 2 and -2.9 stores
		// -2, so a non-integer Lua number is truncated.
		CoreConst.PT_2 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_PT_3(System.IntPtr L)
	{
		// Truncates in the same way as set_PT_2. For example, 3.5 stores 3.
		CoreConst.PT_3 = (int)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OPEN_SHOOT_CYCLE_RADIUS(System.IntPtr L)
	{
		// IM.Number values are fetched as a .NET object by GetNetObject with typeof(IM.Number) and
		// then cast. If an object of another type comes back, the cast throws.
		CoreConst.OPEN_SHOOT_CYCLE_RADIUS = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OPEN_SHOOT_FAN_RADIUS(System.IntPtr L)
	{
		// Same GetNetObject path, writing the fan radius used by the matching getter.
		CoreConst.OPEN_SHOOT_FAN_RADIUS = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_OPEN_SHOOT_FAN_ANGLE(System.IntPtr L)
	{
		// Same GetNetObject path for the fan angle.
		CoreConst.OPEN_SHOOT_FAN_ANGLE = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ALL_HEDGING_ID(System.IntPtr L)
	{
		// The (uint) cast drops the fractional part. For example, 7.8 stores 7.
		CoreConst.ALL_HEDGING_ID = (uint)LuaScriptMgr.GetNumber(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MATCHED_KEY_BLOCK_RATE_ADJUST(System.IntPtr L)
	{
		// Writes the IM.Number read by get_MATCHED_KEY_BLOCK_RATE_ADJUST through the same
		// GetNetObject path.
		CoreConst.MATCHED_KEY_BLOCK_RATE_ADJUST = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BACK_TO_BACK_FAN_ANGLE(System.IntPtr L)
	{
		// Same GetNetObject path as the other IM.Number setters.
		CoreConst.BACK_TO_BACK_FAN_ANGLE = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_BACK_TO_BACK_FAN_RADIUS(System.IntPtr L)
	{
		// Same GetNetObject path, writing BACK_TO_BACK_FAN_RADIUS.
		CoreConst.BACK_TO_BACK_FAN_RADIUS = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_CHARACTER_SKIN_WIDTH(System.IntPtr L)
	{
		// Writes CHARACTER_SKIN_WIDTH from the object at index 3.
		CoreConst.CHARACTER_SKIN_WIDTH = (IM.Number)LuaScriptMgr.GetNetObject(L, 3, typeof(IM.Number));
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MIXING_TAG(System.IntPtr L)
	{
		// Reads the assigned value as a string from index 3 and stores it in the static that
		// get_MIXING_TAG reads.
		CoreConst.MIXING_TAG = LuaScriptMgr.GetString(L, 3);
		return 0;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_IsAppraisalServer(System.IntPtr L)
	{
		// Converted by GetBoolean. Because the flag is a shared static, C# code that reads
		// CoreConst.IsAppraisalServer sees the script's value from then on.
		CoreConst.IsAppraisalServer = LuaScriptMgr.GetBoolean(L, 3);
		return 0;
	}
}
