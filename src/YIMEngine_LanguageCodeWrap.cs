/// <summary>
/// Exposes the YIMEngine.LanguageCode enum to Lua scripts through the ToLua binding layer. Register
/// opens an enum table for the type and attaches a named entry for each listed member, each backed
/// by a small static getter and given no setter. It then adds an IntToEnum function and closes the
/// table. When Lua reads one of those names, the matching getter pushes that enum constant onto the
/// Lua stack and reports one result. IntToEnum goes the other way, turning a Lua number into a
/// LanguageCode without checking that a member with that value exists, and the class holds no state
/// of its own.
/// </summary>
public class YIMEngine_LanguageCodeWrap
{
	/// <summary>
	/// Takes the managed LuaState wrapper and only wires names to methods. The values themselves
	/// are produced later, when Lua reads a name and the matching getter runs with the raw state
	/// pointer instead of this wrapper.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the enum scope for LanguageCode. Every RegVar and RegFunction below attaches to
		// that type's table, so all of them must stay between this call and EndEnum.
		L.BeginEnum(typeof(YIMEngine.LanguageCode));
		// Each RegVar pairs a Lua-visible name with a getter and passes null as the setter, so no
		// write handler is attached. The string is what Lua code uses, but the getter alone
		// decides the value. A string that does not match its getter would give that name the
		// wrong value, and the compiler would not catch it.
		L.RegVar("LANG_AUTO", new LuaInterface.LuaCSFunction(get_LANG_AUTO), null);
		// The names are plain string literals. A typo in the string silently changes only what Lua
		// sees. A typo in the method reference, by contrast, fails to compile because no such
		// getter exists.
		L.RegVar("LANG_AF", new LuaInterface.LuaCSFunction(get_LANG_AF), null);
		L.RegVar("LANG_AM", new LuaInterface.LuaCSFunction(get_LANG_AM), null);
		L.RegVar("LANG_AR", new LuaInterface.LuaCSFunction(get_LANG_AR), null);
		// Region-suffixed names like this one are registered as entries in their own right, each
		// with its own getter. Nothing derives them from the shorter LANG_AR entry above.
		L.RegVar("LANG_AR_AE", new LuaInterface.LuaCSFunction(get_LANG_AR_AE), null);
		L.RegVar("LANG_AR_BH", new LuaInterface.LuaCSFunction(get_LANG_AR_BH), null);
		L.RegVar("LANG_AR_DZ", new LuaInterface.LuaCSFunction(get_LANG_AR_DZ), null);
		L.RegVar("LANG_AR_EG", new LuaInterface.LuaCSFunction(get_LANG_AR_EG), null);
		L.RegVar("LANG_AR_IQ", new LuaInterface.LuaCSFunction(get_LANG_AR_IQ), null);
		L.RegVar("LANG_AR_JO", new LuaInterface.LuaCSFunction(get_LANG_AR_JO), null);
		L.RegVar("LANG_AR_KW", new LuaInterface.LuaCSFunction(get_LANG_AR_KW), null);
		L.RegVar("LANG_AR_LB", new LuaInterface.LuaCSFunction(get_LANG_AR_LB), null);
		L.RegVar("LANG_AR_LY", new LuaInterface.LuaCSFunction(get_LANG_AR_LY), null);
		L.RegVar("LANG_AR_MA", new LuaInterface.LuaCSFunction(get_LANG_AR_MA), null);
		L.RegVar("LANG_AR_OM", new LuaInterface.LuaCSFunction(get_LANG_AR_OM), null);
		L.RegVar("LANG_AR_QA", new LuaInterface.LuaCSFunction(get_LANG_AR_QA), null);
		L.RegVar("LANG_AR_SA", new LuaInterface.LuaCSFunction(get_LANG_AR_SA), null);
		L.RegVar("LANG_AR_SD", new LuaInterface.LuaCSFunction(get_LANG_AR_SD), null);
		L.RegVar("LANG_AR_SY", new LuaInterface.LuaCSFunction(get_LANG_AR_SY), null);
		L.RegVar("LANG_AR_TN", new LuaInterface.LuaCSFunction(get_LANG_AR_TN), null);
		L.RegVar("LANG_AR_YE", new LuaInterface.LuaCSFunction(get_LANG_AR_YE), null);
		L.RegVar("LANG_AZ", new LuaInterface.LuaCSFunction(get_LANG_AZ), null);
		L.RegVar("LANG_BE", new LuaInterface.LuaCSFunction(get_LANG_BE), null);
		L.RegVar("LANG_BE_BY", new LuaInterface.LuaCSFunction(get_LANG_BE_BY), null);
		L.RegVar("LANG_BG", new LuaInterface.LuaCSFunction(get_LANG_BG), null);
		L.RegVar("LANG_BG_BG", new LuaInterface.LuaCSFunction(get_LANG_BG_BG), null);
		L.RegVar("LANG_BN", new LuaInterface.LuaCSFunction(get_LANG_BN), null);
		L.RegVar("LANG_BS", new LuaInterface.LuaCSFunction(get_LANG_BS), null);
		L.RegVar("LANG_CA", new LuaInterface.LuaCSFunction(get_LANG_CA), null);
		L.RegVar("LANG_CA_ES", new LuaInterface.LuaCSFunction(get_LANG_CA_ES), null);
		// Three-part names also get their own getter and their own entry. The binding never
		// strips, splits or composes suffixes, so LANG_CA_ES_EURO and LANG_CA_ES are unrelated as
		// far as this code is concerned.
		L.RegVar("LANG_CA_ES_EURO", new LuaInterface.LuaCSFunction(get_LANG_CA_ES_EURO), null);
		L.RegVar("LANG_CO", new LuaInterface.LuaCSFunction(get_LANG_CO), null);
		L.RegVar("LANG_CS", new LuaInterface.LuaCSFunction(get_LANG_CS), null);
		L.RegVar("LANG_CS_CZ", new LuaInterface.LuaCSFunction(get_LANG_CS_CZ), null);
		L.RegVar("LANG_CY", new LuaInterface.LuaCSFunction(get_LANG_CY), null);
		L.RegVar("LANG_DA", new LuaInterface.LuaCSFunction(get_LANG_DA), null);
		L.RegVar("LANG_DA_DK", new LuaInterface.LuaCSFunction(get_LANG_DA_DK), null);
		L.RegVar("LANG_DE", new LuaInterface.LuaCSFunction(get_LANG_DE), null);
		L.RegVar("LANG_DE_AT", new LuaInterface.LuaCSFunction(get_LANG_DE_AT), null);
		L.RegVar("LANG_DE_AT_EURO", new LuaInterface.LuaCSFunction(get_LANG_DE_AT_EURO), null);
		L.RegVar("LANG_DE_CH", new LuaInterface.LuaCSFunction(get_LANG_DE_CH), null);
		L.RegVar("LANG_DE_DE", new LuaInterface.LuaCSFunction(get_LANG_DE_DE), null);
		L.RegVar("LANG_DE_DE_EURO", new LuaInterface.LuaCSFunction(get_LANG_DE_DE_EURO), null);
		L.RegVar("LANG_DE_LU", new LuaInterface.LuaCSFunction(get_LANG_DE_LU), null);
		L.RegVar("LANG_DE_LU_EURO", new LuaInterface.LuaCSFunction(get_LANG_DE_LU_EURO), null);
		L.RegVar("LANG_EL", new LuaInterface.LuaCSFunction(get_LANG_EL), null);
		L.RegVar("LANG_EL_GR", new LuaInterface.LuaCSFunction(get_LANG_EL_GR), null);
		L.RegVar("LANG_EN", new LuaInterface.LuaCSFunction(get_LANG_EN), null);
		L.RegVar("LANG_EN_AU", new LuaInterface.LuaCSFunction(get_LANG_EN_AU), null);
		L.RegVar("LANG_EN_CA", new LuaInterface.LuaCSFunction(get_LANG_EN_CA), null);
		L.RegVar("LANG_EN_GB", new LuaInterface.LuaCSFunction(get_LANG_EN_GB), null);
		L.RegVar("LANG_EN_IE", new LuaInterface.LuaCSFunction(get_LANG_EN_IE), null);
		L.RegVar("LANG_EN_IE_EURO", new LuaInterface.LuaCSFunction(get_LANG_EN_IE_EURO), null);
		L.RegVar("LANG_EN_NZ", new LuaInterface.LuaCSFunction(get_LANG_EN_NZ), null);
		L.RegVar("LANG_EN_US", new LuaInterface.LuaCSFunction(get_LANG_EN_US), null);
		L.RegVar("LANG_EN_ZA", new LuaInterface.LuaCSFunction(get_LANG_EN_ZA), null);
		L.RegVar("LANG_EO", new LuaInterface.LuaCSFunction(get_LANG_EO), null);
		L.RegVar("LANG_ES", new LuaInterface.LuaCSFunction(get_LANG_ES), null);
		L.RegVar("LANG_ES_BO", new LuaInterface.LuaCSFunction(get_LANG_ES_BO), null);
		// The list is not strictly alphabetical here, since LANG_ES_BO comes before LANG_ES_AR.
		// Each name carries its own getter, so a line's position has no effect on which value the
		// name yields.
		L.RegVar("LANG_ES_AR", new LuaInterface.LuaCSFunction(get_LANG_ES_AR), null);
		L.RegVar("LANG_ES_CL", new LuaInterface.LuaCSFunction(get_LANG_ES_CL), null);
		L.RegVar("LANG_ES_CO", new LuaInterface.LuaCSFunction(get_LANG_ES_CO), null);
		L.RegVar("LANG_ES_CR", new LuaInterface.LuaCSFunction(get_LANG_ES_CR), null);
		L.RegVar("LANG_ES_DO", new LuaInterface.LuaCSFunction(get_LANG_ES_DO), null);
		L.RegVar("LANG_ES_EC", new LuaInterface.LuaCSFunction(get_LANG_ES_EC), null);
		L.RegVar("LANG_ES_ES", new LuaInterface.LuaCSFunction(get_LANG_ES_ES), null);
		L.RegVar("LANG_ES_ES_EURO", new LuaInterface.LuaCSFunction(get_LANG_ES_ES_EURO), null);
		L.RegVar("LANG_ES_GT", new LuaInterface.LuaCSFunction(get_LANG_ES_GT), null);
		L.RegVar("LANG_ES_HN", new LuaInterface.LuaCSFunction(get_LANG_ES_HN), null);
		L.RegVar("LANG_ES_MX", new LuaInterface.LuaCSFunction(get_LANG_ES_MX), null);
		L.RegVar("LANG_ES_NI", new LuaInterface.LuaCSFunction(get_LANG_ES_NI), null);
		// LANG_ET is registered in the middle of the LANG_ES_ block, while LANG_ET_EE appears
		// several lines later. Both still resolve to their own constants because Lua looks them up
		// by name, not by position.
		L.RegVar("LANG_ET", new LuaInterface.LuaCSFunction(get_LANG_ET), null);
		L.RegVar("LANG_ES_PA", new LuaInterface.LuaCSFunction(get_LANG_ES_PA), null);
		L.RegVar("LANG_ES_PE", new LuaInterface.LuaCSFunction(get_LANG_ES_PE), null);
		L.RegVar("LANG_ES_PR", new LuaInterface.LuaCSFunction(get_LANG_ES_PR), null);
		L.RegVar("LANG_ES_PY", new LuaInterface.LuaCSFunction(get_LANG_ES_PY), null);
		L.RegVar("LANG_ES_SV", new LuaInterface.LuaCSFunction(get_LANG_ES_SV), null);
		L.RegVar("LANG_ES_UY", new LuaInterface.LuaCSFunction(get_LANG_ES_UY), null);
		L.RegVar("LANG_ES_VE", new LuaInterface.LuaCSFunction(get_LANG_ES_VE), null);
		// LANG_ET_EE sits apart from LANG_ET, further down than LANG_ET itself. When checking that
		// a base name and its suffixed forms are all present, search for each name rather than
		// relying on adjacency.
		L.RegVar("LANG_ET_EE", new LuaInterface.LuaCSFunction(get_LANG_ET_EE), null);
		L.RegVar("LANG_EU", new LuaInterface.LuaCSFunction(get_LANG_EU), null);
		L.RegVar("LANG_FA", new LuaInterface.LuaCSFunction(get_LANG_FA), null);
		L.RegVar("LANG_FI", new LuaInterface.LuaCSFunction(get_LANG_FI), null);
		L.RegVar("LANG_FI_FI", new LuaInterface.LuaCSFunction(get_LANG_FI_FI), null);
		L.RegVar("LANG_FI_FI_EURO", new LuaInterface.LuaCSFunction(get_LANG_FI_FI_EURO), null);
		L.RegVar("LANG_FR", new LuaInterface.LuaCSFunction(get_LANG_FR), null);
		L.RegVar("LANG_FR_BE", new LuaInterface.LuaCSFunction(get_LANG_FR_BE), null);
		L.RegVar("LANG_FR_BE_EURO", new LuaInterface.LuaCSFunction(get_LANG_FR_BE_EURO), null);
		L.RegVar("LANG_FR_CA", new LuaInterface.LuaCSFunction(get_LANG_FR_CA), null);
		L.RegVar("LANG_FR_CH", new LuaInterface.LuaCSFunction(get_LANG_FR_CH), null);
		L.RegVar("LANG_FR_FR", new LuaInterface.LuaCSFunction(get_LANG_FR_FR), null);
		L.RegVar("LANG_FR_FR_EURO", new LuaInterface.LuaCSFunction(get_LANG_FR_FR_EURO), null);
		L.RegVar("LANG_FR_LU", new LuaInterface.LuaCSFunction(get_LANG_FR_LU), null);
		L.RegVar("LANG_FR_LU_EURO", new LuaInterface.LuaCSFunction(get_LANG_FR_LU_EURO), null);
		L.RegVar("LANG_FY", new LuaInterface.LuaCSFunction(get_LANG_FY), null);
		L.RegVar("LANG_GA", new LuaInterface.LuaCSFunction(get_LANG_GA), null);
		L.RegVar("LANG_GD", new LuaInterface.LuaCSFunction(get_LANG_GD), null);
		L.RegVar("LANG_GL", new LuaInterface.LuaCSFunction(get_LANG_GL), null);
		L.RegVar("LANG_GU", new LuaInterface.LuaCSFunction(get_LANG_GU), null);
		L.RegVar("LANG_HA", new LuaInterface.LuaCSFunction(get_LANG_HA), null);
		// Longer base names such as LANG_HAW go through exactly the same RegVar call. Name length
		// plays no part in how an entry is registered or looked up.
		L.RegVar("LANG_HAW", new LuaInterface.LuaCSFunction(get_LANG_HAW), null);
		L.RegVar("LANG_HI", new LuaInterface.LuaCSFunction(get_LANG_HI), null);
		L.RegVar("LANG_HR", new LuaInterface.LuaCSFunction(get_LANG_HR), null);
		L.RegVar("LANG_HR_HR", new LuaInterface.LuaCSFunction(get_LANG_HR_HR), null);
		L.RegVar("LANG_HT", new LuaInterface.LuaCSFunction(get_LANG_HT), null);
		L.RegVar("LANG_HU", new LuaInterface.LuaCSFunction(get_LANG_HU), null);
		L.RegVar("LANG_HU_HU", new LuaInterface.LuaCSFunction(get_LANG_HU_HU), null);
		L.RegVar("LANG_HY", new LuaInterface.LuaCSFunction(get_LANG_HY), null);
		L.RegVar("LANG_ID", new LuaInterface.LuaCSFunction(get_LANG_ID), null);
		L.RegVar("LANG_IG", new LuaInterface.LuaCSFunction(get_LANG_IG), null);
		L.RegVar("LANG_IS", new LuaInterface.LuaCSFunction(get_LANG_IS), null);
		L.RegVar("LANG_IS_IS", new LuaInterface.LuaCSFunction(get_LANG_IS_IS), null);
		L.RegVar("LANG_IT", new LuaInterface.LuaCSFunction(get_LANG_IT), null);
		L.RegVar("LANG_IT_CH", new LuaInterface.LuaCSFunction(get_LANG_IT_CH), null);
		L.RegVar("LANG_IT_IT", new LuaInterface.LuaCSFunction(get_LANG_IT_IT), null);
		L.RegVar("LANG_IT_IT_EURO", new LuaInterface.LuaCSFunction(get_LANG_IT_IT_EURO), null);
		L.RegVar("LANG_IW", new LuaInterface.LuaCSFunction(get_LANG_IW), null);
		L.RegVar("LANG_IW_IL", new LuaInterface.LuaCSFunction(get_LANG_IW_IL), null);
		L.RegVar("LANG_JA", new LuaInterface.LuaCSFunction(get_LANG_JA), null);
		L.RegVar("LANG_JA_JP", new LuaInterface.LuaCSFunction(get_LANG_JA_JP), null);
		L.RegVar("LANG_JW", new LuaInterface.LuaCSFunction(get_LANG_JW), null);
		L.RegVar("LANG_KA", new LuaInterface.LuaCSFunction(get_LANG_KA), null);
		L.RegVar("LANG_KK", new LuaInterface.LuaCSFunction(get_LANG_KK), null);
		L.RegVar("LANG_KN", new LuaInterface.LuaCSFunction(get_LANG_KN), null);
		// Here LANG_KN precedes LANG_KM. The getter methods below follow this same sequence, so
		// keeping the two lists in step makes it easy to confirm that every registered name has a
		// getter.
		L.RegVar("LANG_KM", new LuaInterface.LuaCSFunction(get_LANG_KM), null);
		L.RegVar("LANG_KO", new LuaInterface.LuaCSFunction(get_LANG_KO), null);
		L.RegVar("LANG_KO_KR", new LuaInterface.LuaCSFunction(get_LANG_KO_KR), null);
		L.RegVar("LANG_KU", new LuaInterface.LuaCSFunction(get_LANG_KU), null);
		L.RegVar("LANG_KY", new LuaInterface.LuaCSFunction(get_LANG_KY), null);
		L.RegVar("LANG_LA", new LuaInterface.LuaCSFunction(get_LANG_LA), null);
		L.RegVar("LANG_LB", new LuaInterface.LuaCSFunction(get_LANG_LB), null);
		L.RegVar("LANG_LO", new LuaInterface.LuaCSFunction(get_LANG_LO), null);
		L.RegVar("LANG_LT", new LuaInterface.LuaCSFunction(get_LANG_LT), null);
		L.RegVar("LANG_LT_LT", new LuaInterface.LuaCSFunction(get_LANG_LT_LT), null);
		L.RegVar("LANG_LV", new LuaInterface.LuaCSFunction(get_LANG_LV), null);
		L.RegVar("LANG_LV_LV", new LuaInterface.LuaCSFunction(get_LANG_LV_LV), null);
		L.RegVar("LANG_MG", new LuaInterface.LuaCSFunction(get_LANG_MG), null);
		L.RegVar("LANG_MI", new LuaInterface.LuaCSFunction(get_LANG_MI), null);
		L.RegVar("LANG_MK", new LuaInterface.LuaCSFunction(get_LANG_MK), null);
		L.RegVar("LANG_MK_MK", new LuaInterface.LuaCSFunction(get_LANG_MK_MK), null);
		L.RegVar("LANG_ML", new LuaInterface.LuaCSFunction(get_LANG_ML), null);
		// LANG_MA is placed after LANG_ML rather than near the start of the M group. When adding
		// or removing a member, find its existing line by searching for the name instead of
		// scanning alphabetically.
		L.RegVar("LANG_MA", new LuaInterface.LuaCSFunction(get_LANG_MA), null);
		L.RegVar("LANG_MN", new LuaInterface.LuaCSFunction(get_LANG_MN), null);
		L.RegVar("LANG_MR", new LuaInterface.LuaCSFunction(get_LANG_MR), null);
		L.RegVar("LANG_MS", new LuaInterface.LuaCSFunction(get_LANG_MS), null);
		L.RegVar("LANG_MT", new LuaInterface.LuaCSFunction(get_LANG_MT), null);
		L.RegVar("LANG_MY", new LuaInterface.LuaCSFunction(get_LANG_MY), null);
		L.RegVar("LANG_NL", new LuaInterface.LuaCSFunction(get_LANG_NL), null);
		L.RegVar("LANG_NL_BE", new LuaInterface.LuaCSFunction(get_LANG_NL_BE), null);
		L.RegVar("LANG_NL_BE_EURO", new LuaInterface.LuaCSFunction(get_LANG_NL_BE_EURO), null);
		L.RegVar("LANG_NL_NL", new LuaInterface.LuaCSFunction(get_LANG_NL_NL), null);
		L.RegVar("LANG_NL_NL_EURO", new LuaInterface.LuaCSFunction(get_LANG_NL_NL_EURO), null);
		L.RegVar("LANG_NE", new LuaInterface.LuaCSFunction(get_LANG_NE), null);
		L.RegVar("LANG_NO", new LuaInterface.LuaCSFunction(get_LANG_NO), null);
		L.RegVar("LANG_NO_NO", new LuaInterface.LuaCSFunction(get_LANG_NO_NO), null);
		// LANG_NO_NO_NY is a single name with a single getter, like every other entry. The extra
		// segment creates no nesting in the Lua table.
		L.RegVar("LANG_NO_NO_NY", new LuaInterface.LuaCSFunction(get_LANG_NO_NO_NY), null);
		L.RegVar("LANG_NY", new LuaInterface.LuaCSFunction(get_LANG_NY), null);
		L.RegVar("LANG_PL", new LuaInterface.LuaCSFunction(get_LANG_PL), null);
		L.RegVar("LANG_PL_PL", new LuaInterface.LuaCSFunction(get_LANG_PL_PL), null);
		L.RegVar("LANG_PS", new LuaInterface.LuaCSFunction(get_LANG_PS), null);
		L.RegVar("LANG_PT", new LuaInterface.LuaCSFunction(get_LANG_PT), null);
		L.RegVar("LANG_PT_BR", new LuaInterface.LuaCSFunction(get_LANG_PT_BR), null);
		L.RegVar("LANG_PT_PT", new LuaInterface.LuaCSFunction(get_LANG_PT_PT), null);
		L.RegVar("LANG_PT_PT_EURO", new LuaInterface.LuaCSFunction(get_LANG_PT_PT_EURO), null);
		L.RegVar("LANG_RO", new LuaInterface.LuaCSFunction(get_LANG_RO), null);
		L.RegVar("LANG_RO_RO", new LuaInterface.LuaCSFunction(get_LANG_RO_RO), null);
		L.RegVar("LANG_RU", new LuaInterface.LuaCSFunction(get_LANG_RU), null);
		L.RegVar("LANG_RU_RU", new LuaInterface.LuaCSFunction(get_LANG_RU_RU), null);
		L.RegVar("LANG_SD", new LuaInterface.LuaCSFunction(get_LANG_SD), null);
		L.RegVar("LANG_SH", new LuaInterface.LuaCSFunction(get_LANG_SH), null);
		L.RegVar("LANG_SH_YU", new LuaInterface.LuaCSFunction(get_LANG_SH_YU), null);
		L.RegVar("LANG_SI", new LuaInterface.LuaCSFunction(get_LANG_SI), null);
		L.RegVar("LANG_SK", new LuaInterface.LuaCSFunction(get_LANG_SK), null);
		L.RegVar("LANG_SK_SK", new LuaInterface.LuaCSFunction(get_LANG_SK_SK), null);
		L.RegVar("LANG_SL", new LuaInterface.LuaCSFunction(get_LANG_SL), null);
		L.RegVar("LANG_SL_SI", new LuaInterface.LuaCSFunction(get_LANG_SL_SI), null);
		L.RegVar("LANG_SM", new LuaInterface.LuaCSFunction(get_LANG_SM), null);
		L.RegVar("LANG_SN", new LuaInterface.LuaCSFunction(get_LANG_SN), null);
		L.RegVar("LANG_SO", new LuaInterface.LuaCSFunction(get_LANG_SO), null);
		L.RegVar("LANG_SQ", new LuaInterface.LuaCSFunction(get_LANG_SQ), null);
		L.RegVar("LANG_SQ_AL", new LuaInterface.LuaCSFunction(get_LANG_SQ_AL), null);
		L.RegVar("LANG_SR", new LuaInterface.LuaCSFunction(get_LANG_SR), null);
		L.RegVar("LANG_SR_YU", new LuaInterface.LuaCSFunction(get_LANG_SR_YU), null);
		L.RegVar("LANG_ST", new LuaInterface.LuaCSFunction(get_LANG_ST), null);
		L.RegVar("LANG_SU", new LuaInterface.LuaCSFunction(get_LANG_SU), null);
		L.RegVar("LANG_SV", new LuaInterface.LuaCSFunction(get_LANG_SV), null);
		L.RegVar("LANG_SV_SE", new LuaInterface.LuaCSFunction(get_LANG_SV_SE), null);
		L.RegVar("LANG_SW", new LuaInterface.LuaCSFunction(get_LANG_SW), null);
		L.RegVar("LANG_TA", new LuaInterface.LuaCSFunction(get_LANG_TA), null);
		L.RegVar("LANG_TE", new LuaInterface.LuaCSFunction(get_LANG_TE), null);
		L.RegVar("LANG_TG", new LuaInterface.LuaCSFunction(get_LANG_TG), null);
		L.RegVar("LANG_TH", new LuaInterface.LuaCSFunction(get_LANG_TH), null);
		L.RegVar("LANG_TH_TH", new LuaInterface.LuaCSFunction(get_LANG_TH_TH), null);
		L.RegVar("LANG_TL", new LuaInterface.LuaCSFunction(get_LANG_TL), null);
		L.RegVar("LANG_TR", new LuaInterface.LuaCSFunction(get_LANG_TR), null);
		L.RegVar("LANG_TR_TR", new LuaInterface.LuaCSFunction(get_LANG_TR_TR), null);
		L.RegVar("LANG_UK", new LuaInterface.LuaCSFunction(get_LANG_UK), null);
		L.RegVar("LANG_UK_UA", new LuaInterface.LuaCSFunction(get_LANG_UK_UA), null);
		L.RegVar("LANG_UR", new LuaInterface.LuaCSFunction(get_LANG_UR), null);
		L.RegVar("LANG_UZ", new LuaInterface.LuaCSFunction(get_LANG_UZ), null);
		L.RegVar("LANG_VI", new LuaInterface.LuaCSFunction(get_LANG_VI), null);
		L.RegVar("LANG_XH", new LuaInterface.LuaCSFunction(get_LANG_XH), null);
		L.RegVar("LANG_YID", new LuaInterface.LuaCSFunction(get_LANG_YID), null);
		L.RegVar("LANG_YO", new LuaInterface.LuaCSFunction(get_LANG_YO), null);
		// This is the final group of language entries. A new member needs one line here and a
		// matching getter below, and both must be added by hand because nothing in this class
		// reads the enum's members at run time.
		L.RegVar("LANG_ZH", new LuaInterface.LuaCSFunction(get_LANG_ZH), null);
		L.RegVar("LANG_ZH_CN", new LuaInterface.LuaCSFunction(get_LANG_ZH_CN), null);
		L.RegVar("LANG_ZH_HK", new LuaInterface.LuaCSFunction(get_LANG_ZH_HK), null);
		L.RegVar("LANG_ZH_TW", new LuaInterface.LuaCSFunction(get_LANG_ZH_TW), null);
		L.RegVar("LANG_ZU", new LuaInterface.LuaCSFunction(get_LANG_ZU), null);
		// Registers IntToEnum inside the same enum table as the named entries. Because it is
		// registered with RegFunction rather than RegVar, it is reached as a callable function
		// instead of being read as a field.
		L.RegFunction("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum));
		// Closes the scope opened by BeginEnum. Any registration placed after this line would no
		// longer attach to the LanguageCode table.
		L.EndEnum();
	}

	/// <summary>
	/// Marks the getter as a callback that native Lua code invokes through the LuaCSFunction
	/// delegate. On ahead-of-time compiled platforms, this marking is what allows a static method
	/// to be called back from native code. Every getter and IntToEnum carry it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AUTO(System.IntPtr L)
	{
		// L is the raw lua_State pointer supplied by the Lua runtime. The getter reads no
		// arguments from it, so anything Lua passed along is ignored and only the constant is
		// pushed. LANG_AUTO is handled exactly like the language entries despite its different
		// name.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AUTO);
		// A Lua C function returns how many values it left on top of the stack for the caller.
		// Returning 1 makes the pushed LanguageCode the single result, whereas returning 0 would
		// give the caller no value at all.
		return 1;
	}

	/// <summary>
	/// Every getter from here down has this same shape: the attribute, one push and return 1, with
	/// no state of its own. They differ only in which constant they push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AF(System.IntPtr L)
	{
		// LANG_AF is an enum constant, so its numeric value is compiled into this method. If the
		// enum's definition changes, this class must be recompiled for Lua to see the new value.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AF);
		return 1;
	}

	/// <summary>
	/// The getters have no access modifier and are therefore private. Lua reaches them only through
	/// the delegates that Register creates.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AM);
		return 1;
	}

	/// <summary>
	/// Deleting this method breaks the build, because Register still refers to get_LANG_AR.
	/// Deleting the RegVar line instead still compiles, but it leaves this method unused and the
	/// name missing from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_AE(System.IntPtr L)
	{
		// Only the body decides what Lua's LANG_AR_AE evaluates to, not the method name. If it
		// pushed a different member, the Lua name would quietly carry that other value.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_AE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_BH(System.IntPtr L)
	{
		// The getter touches nothing except the stack of the state it is handed. It therefore
		// behaves identically for every LuaState on which Register has run.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_BH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_DZ(System.IntPtr L)
	{
		// ToLua.Push is called here with an argument whose static type is LanguageCode, which is
		// the same type IntToEnum passes. A constant read through a getter and the result of
		// IntToEnum therefore go through one push path.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_DZ);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_EG(System.IntPtr L)
	{
		// Exactly one value is added and nothing is popped. Lua guarantees a C function at least
		// LUA_MINSTACK free slots on entry, so a single push needs no lua_checkstack call first.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_EG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_IQ(System.IntPtr L)
	{
		// Nothing is cached on the C# side. Each call pushes the constant again.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_IQ);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_JO(System.IntPtr L)
	{
		// Unlike IntToEnum, a getter cannot produce an unnamed value, because it only ever pushes
		// a declared member of the enum.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_JO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_KW(System.IntPtr L)
	{
		// The getters appear in the same order as the RegVar lines in Register, including the
		// places where that order is not alphabetical. Keeping the two lists aligned is what makes
		// a missing pair easy to spot.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_KW);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_LB(System.IntPtr L)
	{
		// Neither this list of getters nor Register is generated from the enum at run time. A
		// member added to LanguageCode stays invisible to Lua until both pieces are written for
		// it.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_LB);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_LY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_LY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_MA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_MA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_OM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_OM);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_QA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_QA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_SA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_SA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_SD(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_SD);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_SY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_SY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_TN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_TN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AR_YE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AR_YE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_AZ(System.IntPtr L)
	{
		// There is no branch in the body. The result depends on nothing except which method Lua
		// invokes.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_AZ);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_BE(System.IntPtr L)
	{
		// The parameter is named L, just like Register's parameter, but it is a System.IntPtr, not
		// a LuaState. The two must not be confused when editing either method.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_BE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_BE_BY(System.IntPtr L)
	{
		// Each getter must keep exactly this signature, taking an IntPtr and returning an int.
		// Otherwise the new LuaInterface.LuaCSFunction(...) expression in Register stops
		// compiling.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_BE_BY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_BG(System.IntPtr L)
	{
		// The delegate built in Register wraps a static method, so it has no target object and
		// keeps no instance alive.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_BG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_BG_BG(System.IntPtr L)
	{
		// The result does not count values that were already on the stack before the call. Lua
		// takes only the topmost one that this return value reports.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_BG_BG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_BN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_BN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_BS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_BS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_CA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_CA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_CA_ES(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_CA_ES);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_CA_ES_EURO(System.IntPtr L)
	{
		// LANG_CA_ES_EURO has its own constant and its own getter. Nothing here maps it to or from
		// LANG_CA_ES.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_CA_ES_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_CO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_CO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_CS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_CS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_CS_CZ(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_CS_CZ);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_CY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_CY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DA_DK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DA_DK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DE_AT(System.IntPtr L)
	{
		// Renaming this method only requires updating the reference in Register. Renaming the
		// string "LANG_DE_AT" there changes the Lua-visible name instead, and scripts that use the
		// old name would no longer find it.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DE_AT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DE_AT_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DE_AT_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DE_CH(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DE_CH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DE_DE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DE_DE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DE_DE_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DE_DE_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DE_LU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DE_LU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_DE_LU_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_DE_LU_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EL_GR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EL_GR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN(System.IntPtr L)
	{
		// The getter consults no locale, engine setting or other runtime configuration. LANG_EN is
		// pushed the same way in every run.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN_AU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN_AU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN_CA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN_CA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN_GB(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN_GB);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN_IE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN_IE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN_IE_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN_IE_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN_NZ(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN_NZ);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN_US(System.IntPtr L)
	{
		// Because no argument is read, the getter works the same with an empty stack or with extra
		// values present.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN_US);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EN_ZA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EN_ZA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_BO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_BO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_AR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_AR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_CL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_CL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_CO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_CO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_CR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_CR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_DO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_DO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_EC(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_EC);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_ES(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_ES);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_ES_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_ES_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_GT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_GT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_HN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_HN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_MX(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_MX);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_NI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_NI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ET(System.IntPtr L)
	{
		// This getter sits between get_LANG_ES_NI and get_LANG_ES_PA because it mirrors the place
		// where Register lists LANG_ET.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ET);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_PA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_PA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_PE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_PE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_PR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_PR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_PY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_PY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_SV(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_SV);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_UY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_UY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ES_VE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ES_VE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ET_EE(System.IntPtr L)
	{
		// get_LANG_ET_EE is separated from get_LANG_ET, following the registration order. The two
		// are independent and push different members.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ET_EE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_EU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_EU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FI_FI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FI_FI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FI_FI_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FI_FI_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR_BE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR_BE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR_BE_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR_BE_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR_CA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR_CA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR_CH(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR_CH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR_FR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR_FR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR_FR_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR_FR_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR_LU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR_LU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FR_LU_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FR_LU_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_FY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_FY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_GA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_GA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_GD(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_GD);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_GL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_GL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_GU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_GU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HAW(System.IntPtr L)
	{
		// LANG_HAW's three-letter base name needs no special handling in the getter or in its
		// RegVar line.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HAW);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HR_HR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HR_HR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HU_HU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HU_HU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_HY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_HY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ID(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IS_IS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IS_IS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IT_CH(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IT_CH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IT_IT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IT_IT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IT_IT_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IT_IT_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IW(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IW);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_IW_IL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_IW_IL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_JA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_JA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_JA_JP(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_JA_JP);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_JW(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_JW);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_KA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_KA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_KK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_KK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_KN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_KN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_KM(System.IntPtr L)
	{
		// get_LANG_KM follows get_LANG_KN, which matches the order used in Register.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_KM);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_KO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_KO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_KO_KR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_KO_KR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_KU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_KU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_KY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_KY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_LA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_LA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_LB(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_LB);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_LO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_LO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_LT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_LT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_LT_LT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_LT_LT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_LV(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_LV);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_LV_LV(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_LV_LV);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MK_MK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MK_MK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ML(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ML);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MA(System.IntPtr L)
	{
		// get_LANG_MA is placed after get_LANG_ML, mirroring its position in Register rather than
		// alphabetical order.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_MY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_MY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NL_BE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NL_BE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NL_BE_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NL_BE_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NL_NL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NL_NL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NL_NL_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NL_NL_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NO_NO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NO_NO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NO_NO_NY(System.IntPtr L)
	{
		// This is a single enum member with a three-part name. Its getter pushes that member
		// directly rather than combining LANG_NO_NO with anything.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NO_NO_NY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_NY(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_NY);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_PL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_PL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_PL_PL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_PL_PL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_PS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_PS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_PT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_PT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_PT_BR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_PT_BR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_PT_PT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_PT_PT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_PT_PT_EURO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_PT_PT_EURO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_RO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_RO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_RO_RO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_RO_RO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_RU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_RU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_RU_RU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_RU_RU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SD(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SD);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SH(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SH_YU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SH_YU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SK_SK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SK_SK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SL_SI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SL_SI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SM(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SM);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SQ(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SQ);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SQ_AL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SQ_AL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SR_YU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SR_YU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ST(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ST);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SU);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SV(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SV);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SV_SE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SV_SE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_SW(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_SW);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_TA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_TA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_TE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_TE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_TG(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_TG);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_TH(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_TH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_TH_TH(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_TH_TH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_TL(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_TL);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_TR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_TR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_TR_TR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_TR_TR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_UK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_UK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_UK_UA(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_UK_UA);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_UR(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_UR);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_UZ(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_UZ);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_VI(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_VI);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_XH(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_XH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_YID(System.IntPtr L)
	{
		// Like LANG_HAW, LANG_YID has a longer base name but is handled identically.
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_YID);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_YO(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_YO);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ZH(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ZH);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ZH_CN(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ZH_CN);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ZH_HK(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ZH_HK);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ZH_TW(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ZH_TW);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LANG_ZU(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, YIMEngine.LanguageCode.LANG_ZU);
		// get_LANG_ZU is the last of the language getters, and IntToEnum is the only other method
		// in the class.
		return 1;
	}

	/// <summary>
	/// Converts a Lua number into a LanguageCode for scripts that hold raw integer values. It reads
	/// only the first argument and returns one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber returns a double. For a numeric string such as "3" it converts the text,
		// and for a missing or non-numeric argument it yields 0. The cast to int truncates toward
		// zero, so 3.9 becomes 3 and -3.9 becomes -3.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The explicit conversion does not check whether a member exists for the value. For
		// example, 100000 becomes a LanguageCode with no named member, and a nil argument becomes
		// whatever LanguageCode value 0 is.
		YIMEngine.LanguageCode o = (YIMEngine.LanguageCode)arg0;
		// The value is pushed through the same ToLua.Push path the getters use, so Lua receives it
		// in the same form as a constant read by name.
		LuaInterface.ToLua.Push(L, o);
		// Returning 1 makes the converted value the function's only result. The argument at index
		// 1 is not removed, but Lua takes only the topmost reported value.
		return 1;
	}
}
