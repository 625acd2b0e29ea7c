/*
 * Builds the Lua namespace tables and fills them with the generated wraps. Each BeginModule opens
 * a table inside the one currently open, each wrap's Register adds its class or enum to that
 * table, and EndModule closes it. The calls must stay balanced, because every wrap lands in
 * whichever table is open when it registers.
 */
using LuaInterface;

/// <summary>
/// Registers every wrap under its namespace's module: YIMEngine.*, YouMe.*, System.Collections.Generic.*,
/// and VoiceInterface in the global table.
/// </summary>
public static class LuaBinder
{
	public static void Bind(LuaState L)
	{
		// Opens the global table, so VoiceInterface becomes a global name and every later module
		// becomes a field of it.
		L.BeginModule(null);
		VoiceInterfaceWrap.Register(L);
		L.BeginModule("YIMEngine");
		YIMEngine_AccusationDealResultWrap.Register(L);
		YIMEngine_AudioDeviceStatusWrap.Register(L);
		YIMEngine_ChatTypeWrap.Register(L);
		YIMEngine_ContactsSessionInfoWrap.Register(L);
		YIMEngine_DistrictLevelWrap.Register(L);
		YIMEngine_ErrorCodeWrap.Register(L);
		YIMEngine_ExtraGifParamWrap.Register(L);
		YIMEngine_FileMessageWrap.Register(L);
		YIMEngine_FileTypeWrap.Register(L);
		YIMEngine_ForbidSpeakReasonWrap.Register(L);
		YIMEngine_ForbiddenSpeakInfoWrap.Register(L);
		YIMEngine_GeographyLocationWrap.Register(L);
		YIMEngine_GiftMessageWrap.Register(L);
		YIMEngine_IMAPIWrap.Register(L);
		YIMEngine_LanguageCodeWrap.Register(L);
		YIMEngine_MessageInfoBaseWrap.Register(L);
		YIMEngine_MessageBodyTypeWrap.Register(L);
		YIMEngine_ReconnectResultWrap.Register(L);
		YIMEngine_RelativeLocationWrap.Register(L);
		YIMEngine_ServerZoneWrap.Register(L);
		YIMEngine_SpeechLanguageWrap.Register(L);
		YIMEngine_TextMessageWrap.Register(L);
		YIMEngine_UserStatusWrap.Register(L);
		YIMEngine_VoiceMessageWrap.Register(L);
		L.EndModule();
		L.BeginModule("YouMe");
		YouMe_YOUME_RTC_SERVER_REGIONWrap.Register(L);
		YouMe_YouMeEventWrap.Register(L);
		YouMe_YouMeUserRoleWrap.Register(L);
		L.EndModule();
		L.BeginModule("System");
		L.BeginModule("Collections");
		L.BeginModule("Generic");
		System_Collections_Generic_List_stringWrap.Register(L);
		L.EndModule();
		L.EndModule();
		L.EndModule();
		// The three closes before this one undo Generic, Collections and System; this fourth one
		// closes the global table opened first.
		L.EndModule();
	}
}
