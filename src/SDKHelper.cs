/*
 * Single persistent front for all platform SDK work. It builds the platform-specific SDKParent in
 * Start and forwards game calls to it. It also receives native messages through OnMessage, splits
 * each one into a command and an argument, and dispatches it to callbacks the game has registered.
 * Login, pay and switch-account callbacks are stored in fields before the SDK call, which answers
 * later through a message. On Android a timer polls the back key and either lets the platform
 * consume it or toggles the exit panel. Every forwarding method needs Start to have run first.
 */
using UnityEngine;
using System;

using MoTianJi;

public class SDKHelper : MonoBehaviour {
    public const string MSG_LOGIN_SUCCESS = "loginSuccess";
    public const string MSG_LOGIN_FAIL = "loginFail";
    public const string MSG_LOGIN_OUT = "loginOut";
    public const string MSG_Exit = "exit";
    public const string MSG_PAY_SUCCESS = "paySuccess";
    public const string MSG_PAY_FAIL = "payFail";
    public const string MSG_SWITCH_ACCOUNT = "onSwitchAccount";
    public const string MSG_Change_electricityStrength = "electricityChangeStrength";
    public const string MSG_Change_wifiStrength = "wifiChangeStrength";
    public const string MSG_Change_Language = "ChangeLanguage";

    /// <summary>
    /// Set by SetLoginHandler and run when a loginSuccess or loginFail message arrives.
    /// </summary>
    Action _msgLoginSuccess;
    Action _msgLoginFail;

    /// <summary>
    /// Replaced by each Pay call and left in place after they run.
    /// </summary>
    Action _paySuccess;
    Action _payFail;
    /// <summary>
    /// One-shot callback from SwitchLogin, cleared after its first use.
    /// </summary>
    Action _switchAccount;
    Action _changeElectricityStrength;
    Action _changeWifiStrength;

    private MoTianJi.Utils.Timer _timer;

    /// <summary>
    /// Shared with SDKParent.GetExitPanel, which flips it each time it toggles the panel.
    /// </summary>
    public static bool showExitPanel = false;   //退出界面是否打开

    static SDKHelper _instance;
    public static SDKHelper instance { get { return _instance; } }
    
    public void SetLoginHandler(Action loginSuccess, Action loginFail) {
        _msgLoginSuccess = loginSuccess;
        _msgLoginFail = loginFail;
    }

    public void SetMoblieHandler(Action changeElectricityStrength, Action changeWifiStrength) {
        _changeElectricityStrength = changeElectricityStrength;
        _changeWifiStrength = changeWifiStrength;
    }

    void Awake() {
        // The first instance survives scene loads. A later one destroys only this component, not
        // its GameObject.
        if (_instance == null) {
            _instance = this;
            DontDestroyOnLoad(this);
        } else {
            Destroy(this);
        }
    }

    public const int TYPE_SELECT_SERVER = 1;
    public const int TYPE_CREATE_ROLE = 2;
    public const int TYPE_ENTER_GAME = 3;
    public const int TYPE_LEVEL_UP = 4;
    public const int TYPE_EXIT_GAME = 5;

    SDKParent _sdkParent;
    public SDKParent sdkParent {
        get { return _sdkParent; }
    }

    void Start() {
        // Until this runs, _sdkParent is null, so any forwarding call made earlier throws a
        // NullReferenceException.
        _sdkParent = SDKFactory.CreateSDKHelp(GameConfig.instance.platformTag, gameObject);
        if (Application.platform == RuntimePlatform.Android) {
            // Only on Android is OnTimeUpdate driven by a timer, so the back key can be checked.
            _timer = new MoTianJi.Utils.Timer(0, 0);
            _timer.timerHandler = OnTimeUpdate;
        }
    }
    void OnTimeUpdate(float deltaTime) {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            // The platform sees the key first. Only when it returns false does the exit panel
            // toggle.
            if (!_sdkParent.KeyDown(KeyCode.Escape))
                GetExitPanel();
        }
    }
    Action _AndroidBindCallBack;

    public void GetExitPanel()
    {
        _sdkParent.GetExitPanel();
    }


    public void ShowLoginView() {
        _sdkParent.ShowLoginView();
    }

    public void LogOut() {
        _sdkParent.LoginOut();
    }

    public void AutoLogin()
    {
        _sdkParent.AutoLogin();
    }

    public void OnMessage(string message) {
        Debug.Log("OnMessage:" + message);
        if (string.IsNullOrEmpty(message)) { return; }
        // Commands arrive as "name::argument". For "ChangeLanguage::en" the parts are
        // "ChangeLanguage" and "en", and the second part is handed to ChangeLanguage. The pattern
        // "::" has no regex metacharacters, so it matches literally.
        string[] arry = System.Text.RegularExpressions.Regex.Split(message, "::");
        if (arry.Length > 0) {
            switch (arry[0]) {
                case MSG_LOGIN_SUCCESS:
                    _LoginSuccess();
                    break;
                case MSG_LOGIN_FAIL:
                    _LoginFail();
                    break;
                case MSG_PAY_SUCCESS:
                    _PaySuccess();
                    break;
                case MSG_PAY_FAIL:
                    _PayFail();
                    break;
                case MSG_LOGIN_OUT:
                    _LogOutCallback();
                    break;
                case MSG_Change_wifiStrength:
                    _ChangeWifiStrength();
                    break;
                case MSG_Change_electricityStrength:
                    _ChangeElectricityStrength();
                    break;
                case MSG_SWITCH_ACCOUNT:
                    _SwitchAccount();
                    break;
                case MSG_Exit:
                    _ExitNow();
                    break;
                case MSG_Change_Language:
                    Debug.Log("changeLanguage " + arry[0] + "  parama = " + arry[1]);
                    ChangeLanguage(arry[1]);
                    break;
                // Unknown commands are only logged.
                default:
                    Debug.Log(arry[0]);
                    break;
            }
        }
    }
    /// <summary>
    /// An action given to SwitchLogin takes priority and runs once. Without one, a connected client
    /// sends message 263 carrying the MessagePack map {"t": 0}, while a disconnected one closes the
    /// connection and restarts the game.
    /// </summary>
    public void _SwitchAccount() {
        if (_switchAccount != null) {
            _switchAccount();
            _switchAccount = null;
        }
        else {
            if (TcpGameClientForLua.IsConnected()) {
                var dict = new MsgPack.MessagePackObjectDictionary();
                dict.Add("t", 0);
                TcpGameClientForLua.SendMessage(263, MsgPackSerializeHelp.Serialize(dict));
            }
            else {
                TcpGameClientForLua.Close();
                Engine.instance.ReStartGame();
            }
        }
    }

    public void _PaySuccess() {
        if (_paySuccess != null) {
            _paySuccess();
        }
    }

    public void _PayFail() {
        if (_payFail != null) {
            _payFail();
        }
    }

    void _LogOutCallback() {
        _sdkParent.LogOutCallback();
    }
    void _LoginSuccess() {
        Debug.Log("sdkhelper _LoginSuccess "+ _msgLoginSuccess);
        if (_msgLoginSuccess != null) { _msgLoginSuccess(); }
    }

    public void _ChangeElectricityStrength() {
        if (_changeElectricityStrength != null) { _changeElectricityStrength(); }
    }

    public void _ExitNow() {
        Application.Quit();
    }

    public void _ChangeWifiStrength() {
        if (_changeWifiStrength != null) { _changeWifiStrength(); }
    }
    /// <summary>
    /// Entry point used by the default SDKParent.AutoLogin to run the registered failure handler.
    /// </summary>
    public void LoginFail() {
        _LoginFail();
    }
    void _LoginFail() {
        if (_msgLoginFail != null) { _msgLoginFail(); }
    }

    public void LoginOut() {
        _sdkParent.LoginOut();
    }

    public void DoExit() {
        _sdkParent.DoExit();
    }

    public string GetSDKVersionCode() {
        return _sdkParent.GetSDKVersionCode();
    }

    public string GetSDKToken() {
        return _sdkParent.GetSDKToken();
    }

    public string GetOpenId()
    {
        return _sdkParent.GetOpenId();
    }

    public string GetSdkSign() {
        return _sdkParent.GetSdkSign();
    }

    public string GetUserId() {
        return _sdkParent.GetUserId();
    }

    public int GetTpUid() {
        return _sdkParent.GetTpUid();
    }

    public string GetAreaId() {
        return _sdkParent.GetAreaId();
    }

    public int GetElectricityStrength() {
        return _sdkParent.GetElectricityStrength();
    }

    public int GetWifiStrength() {
        return _sdkParent.GetWifiStrength();
    }

    public string GetUserName() {
        return _sdkParent.GetUserName();
    }

    public int IsSupportSwitchLogin() {
        return _sdkParent.IsSupportSwitchLogin();
    }

    public void SubmitExtraData(string data, int type) {
        _sdkParent.SubmitExtraData(data, type);
    }

    /// <summary>
    /// Callbacks must be stored before the SDK call, because the default SDKParent.Pay reports
    /// success synchronously through OnMessage.
    /// </summary>
    public void Pay(string payData, Action paySuccessCallBack, Action payFailCallBack) {
        _paySuccess = paySuccessCallBack;
        _payFail = payFailCallBack;
        _sdkParent.Pay(payData);
    }

    public void SwitchLogin(Action action) {
        // Same order as Pay: the base SwitchAccount sends onSwitchAccount back immediately, and
        // that message runs this action.
        _switchAccount = action;
        _sdkParent.SwitchAccount();
    }

    public void UpdateApp(string url) {
        // Null or empty URLs are ignored instead of being passed to the platform.
        if (!string.IsNullOrEmpty(url))
        {
            _sdkParent.UpdateApp(url);
        }
    }

    /// <summary>
    /// Receives the raw value from native code. The Android bridge parses and stores it, while the
    /// base ignores it.
    /// </summary>
    public void OnSignalStrengthsChanged(string s) {
        _sdkParent.OnSignalStrengthsChanged(s);
    }

    public float GetBatteryLevel() {
        return _sdkParent.GetBatteryLevel();
    }

    public float GetSignalStrength() {
        return _sdkParent.GetSignalStrength();
    }

    public bool hasSystemFeature(string str) {
        return _sdkParent.hasSystemFeature(str);
    }

    public bool HasPermission() {
        return _sdkParent.HasPermission();
    }

    public string callStringMethod(string className, string methodName, string json) {
        return _sdkParent.callStringMethod(className, methodName, json);
    }

    public void SetUserConfig(string mAreaId, string mAreaName, string mRoleId, string mRoleName) {
        _sdkParent.SetUserConfig(mAreaId, mAreaName, mRoleId, mRoleName);
    }

    public void ChangeLanguage(string strLan) {
        _sdkParent.ChangeLanguage(strLan);
    }

    public void ShowMenu(bool show)
    {
        _sdkParent.ShowMenu(show);
    }

    public void OpenStore()
    {
        _sdkParent.OpenStore();
    }

}
