/*
 * Base platform SDK that supplies default behaviour. Logins fail, payments succeed at once and
 * account switches are echoed back, each by calling into the SDKHelper singleton. Queries return
 * empty strings or fixed values. It persists across scenes, and in Start it registers its own
 * GameObject name with the platform through the virtual Init. It also owns the exit panel, which
 * it toggles together with the static SDKHelper.showExitPanel flag.
 */
using UnityEngine;

public class SDKParent : MonoBehaviour {
    public const string MSG_LOGIN_SUCCESS = "loginSuccess";
    public const string MSG_LOGIN_FAIL = "loginFail";
    public const string MSG_PAY_SUCCESS = "paySuccess";
    public const string MSG_PAY_FAIL = "payFail";
    public const string MSG_BIND_SUCCESS = "bindSuccess";
    public const string MSG_GET_DEVEICES_INFO_FINISH = "MSG_GET_DEVEICES_INFO_FINISH";

    private GameObject exitPanel;

    protected virtual void Awake()
    {
        // Kept across scene loads.
        DontDestroyOnLoad(this);
    }

    protected virtual void Start() {
        // Runs the platform Init with this GameObject's name, so native callbacks are addressed to
        // it.
        _InitPlatform();
    }
    public virtual void Init(string callBackObjectName) {
       
    }

    public void _InitPlatform() {
        Init(gameObject.name);
    }

    public virtual void ShowLoginView() {

    }

    public virtual void AutoLogin()
    {
        // With no SDK, automatic login goes straight to the registered failure handler.
        SDKHelper.instance.LoginFail();
    }

    public virtual void DoExit() {
        Application.Quit();
    }

    public virtual void LoginOut() {

    }

    protected void _OnMessage(string message) {
        SDKHelper.instance.OnMessage(message);    
    }

    public virtual void LogOutCallback() {
        
    }

    public virtual string GetSDKVersionCode() {
        return string.Empty;
    }

    public virtual string GetAreaId() {
        return string.Empty;
    }

    public virtual int GetTpUid() {
        return 0;
    }

    public virtual string GetSDKToken() {
        return string.Empty;
    }

    public virtual string GetUserId() {
        return string.Empty;
    }

    public virtual string GetUserName() {
        return string.Empty;
    }

    public virtual string GetOpenId()
    {
        return string.Empty;
    }

    public virtual int GetPermission(string permission) {
        // Returns 1, which TWSDKHelper.HasPermission treats as granted.
        return 1;
    }

    public virtual void reqPermission(string permission) {
    }

    public virtual bool HasPermission() {
        return true;
    }

    public virtual string GetSdkSign() {
        return string.Empty;
    }

    public virtual int GetElectricityStrength() {
        // Fixed default of full battery; Wi-Fi below defaults to 4.
        return 100;
    }

    public virtual int GetWifiStrength() {
        return 4;
    }

    public virtual int IsSupportSwitchLogin() {
        return 1;
    }
    
    public virtual void SubmitExtraData(string data, int type) {
        
    }

    public virtual bool KeyDown(KeyCode key) {
        return false;
    }

    /// <summary>
    /// Acts as a toggle: a call while the panel is closed opens it, and the next call closes it.
    /// Any previous panel is destroyed before a new one is loaded, so at most one exists.
    /// </summary>
    public virtual void GetExitPanel()  
    {
        if (false == SDKHelper.showExitPanel)   //关闭状态
        {
            SDKHelper.showExitPanel = true;             //退出界面标志为true, 代表打开
            if (null != exitPanel)
                Destroy(exitPanel);
            exitPanel = Core.Utilities.Resourcer.Get("MAIN", "UI_ExitPanel", Scene.instance.uiLayer2D);
        }
        else 
        {
            SDKHelper.showExitPanel = false;
            if (null != exitPanel)
                Destroy(exitPanel);
            exitPanel = null;
        }
    }

    public virtual void Pay(string payData) {
        // Reports success through the same path native messages take, so the callback stored by
        // SDKHelper.Pay runs before this returns.
        SDKHelper.instance.OnMessage(MSG_PAY_SUCCESS);
    }

    public virtual void SwitchAccount() {
        // Takes the same path for account switching: SDKHelper runs its one-shot action or,
        // without one, its fallback.
        SDKHelper.instance.OnMessage(SDKHelper.MSG_SWITCH_ACCOUNT);
    }

    public virtual void UpdateApp(string url) {
        Application.OpenURL(url);
    }

    public virtual float GetBatteryLevel() {
        return -1f;
    }

    public virtual float GetSignalStrength() {
        return -1f;
    }

    public virtual void OnSignalStrengthsChanged(string s) {
    }

    public virtual bool hasSystemFeature(string str) {
        return false;
    }

    public virtual void SetUserConfig(string mAreaId, string mAreaName, string mRoleId, string mRoleName) {
        
    }

    public virtual string callStringMethod(string className, string methodName, string json) {
        Debug.Log("OnMessage:" + className + methodName + json);
        // Default answer is a JSON object whose "exist" field is the string "false".
        return "{\"exist\":\"false\"}";
    }

    public virtual void ChangeLanguage(string strLan)
    {
        
    }

    public virtual void ShowMenu(bool show)
    {
        
    }

    public virtual void OpenStore()
    {
    }
}
