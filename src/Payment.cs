/*
 * Routes in-app purchases through a payment plugin picked from the platform's current pay way. It
 * tracks the single purchase in flight and keeps running spend totals per kind of channel. Pay
 * maps a buy ID to a pay point and stores the caller's callback in shared static state. It then
 * hands the pay point to the plugin: directly, after a WIFI passport request on RIA channels, or
 * to Pay_Editor when real pay is off. A purchase ends when CallPayResult is called: it clears the
 * callback, updates the persisted totals on success and then invokes the callback. CancelPay can
 * end a purchase early with a failure, and NeedChangePayWay decides from plugin ID bits and a
 * remote switch whether a third-party way applies.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class Payment
{
    public delegate void PayResultDelegate(bool isSuccess, int code);

    /// <summary>
    /// Pay way IDs that CreatePayPlugin casts the platform value to. Apart from FR (0) each is a
    /// single bit, so NeedChangePayWay tests a plugin-ID bitmask with the same numbers (256 is AL,
    /// 512 WX, 1024 XM, 2048 AZ, 32768 VV).
    /// </summary>
    public enum PayWayEnum
    {
        FR = 0x0,

        MM = 0x1,

        CU = 0x2,

        CM = 0x8,

        CT = 0x4,

        SK = 0x10,

        DL = 0x20,

        QH = 0x40,

        BD = 0x80,

        AL = 0x100,

        WX = 0x200,

        XM = 0x400,

        AZ = 0x800,

        OP = 0x1000,

        UC = 0x2000,

        PL = 0x4000,

        VV = 0x8000,

        GN = 0x10000,

        GG = 0x20000,

        PY = 0x40000,

        IN = 0x80000,

        AP = 0x40000000
    }

    /// <summary>
    /// Members without an initializer take the previous value plus one. So Alipay to Paypal are 2
    /// to 8, and USER_Editor, USER_Free and USER_Qihoo are 21, 22 and 23; the rest are set
    /// explicitly.
    /// </summary>
    public enum UMengPaySource
    {
        AppStore = 0x1,

        Alipay,

        NetBank,

        CaiFuTong,

        MM,

        CU,

        CT,

        Paypal,

        Source20 = 0x14,

        USER_Editor,

        USER_Free,

        USER_Qihoo,

        USER_ZYF = 25,

        USER_CM = 24,

        USER_KY = 26,

        USER_ANZHI = 28,

        USER_XIAOMI = 27,

        USER_INTOUCH = 30,

        USER_OPPO = 29
    }

    public const string TAG = "Payment";

    public const string VAL_RESULT_SUCCESS = "success";

    public const int PAY_LIMITED_IN24HOURS = 1000;

    private const string KEY_PAYED_SMS = "KEY_PAYED_SMS";

    private const string KEY_PAYED_3RD = "KEY_PAYED_3RD";

    private const string KEY_SMS_PAY_DISABLED = "KEY_SMS_PAY_DISABLED_3RD";

    /// <summary>
    /// Last value read by CurrentPayWay; CreatePayPlugin and UpdatePayedRMB use it without asking
    /// the platform again.
    /// </summary>
    private static int payWay;

    /// <summary>
    /// Pay way the cached payPlugin was built for. It starts at 0, but the first PayPlugin access
    /// still builds a plugin because payPlugin is null.
    /// </summary>
    private static int currentPayPluginID;

    private static AbstractPayPlugin payPlugin;

    private static int currentPayPoint;

    /// <summary>
    /// Callback of the purchase in flight. Non-null means a purchase is pending (see IsPaying), and
    /// CallPayResult clears it before invoking it.
    /// </summary>
    private static Payment.PayResultDelegate currentCallback;

    /// <summary>
    /// Enum name of the pay way the current plugin was built for, set in CreatePayPlugin; null
    /// until the first plugin is created.
    /// </summary>
    private static string channelName;

    private static bool bIsSuccess;

    private static int mCode;

    /// <summary>
    /// Realtime second at which a non-RIA real purchase started, or 0 when none is being timed;
    /// CancelPay measures its 5-second guard from here.
    /// </summary>
    private static float lastPaytime;

    private static string wmChannelID;

    private static string imei;

    /// <summary>
    /// Remote switch value cached by NeedChangePayWay after its first lookup and reused from then
    /// on.
    /// </summary>
    private static string VAL_SWITCH_3RD;

    /// <summary>
    /// Bit of the third-party pay way picked by NeedChangePayWay, or 0 if none was found yet. A
    /// later call that finds no matching bit leaves the previous value in place.
    /// </summary>
    public static int current3rdPayID;

    public static Payment.PayResultDelegate CurrentCallBack
    {
        get
        {
            return Payment.currentCallback;
        }
    }

    /// <summary>
    /// Running currency total for non-SMS pay ways, persisted in PlayerPrefs so it survives
    /// restarts.
    /// </summary>
    public static int CurrencyPayedBy3RD
    {
        get
        {
            return PlayerPrefs.GetInt("KEY_PAYED_3RD", 0);
        }
        set
        {
            PlayerPrefs.SetInt("KEY_PAYED_3RD", value);
        }
    }

    public static int CurrencyPayedBySMS
    {
        get
        {
            return PlayerPrefs.GetInt("KEY_PAYED_SMS", 0);
        }
        set
        {
            PlayerPrefs.SetInt("KEY_PAYED_SMS", value);
        }
    }

    public static int CurrentPayPoint
    {
        get
        {
            return Payment.currentPayPoint;
        }
    }

    /// <summary>
    /// Asks the platform on every access and stores the answer in payWay as a side effect.
    /// </summary>
    public static int CurrentPayWay
    {
        get
        {
            Payment.payWay = PlatformUtil.GetPayWay();
            return Payment.payWay;
        }
    }

    public static AbstractPayPlugin PayPlugin
    {
        get
        {
            // CurrentPayWay is evaluated first, so payWay is fresh before CreatePayPlugin reads
            // it. The plugin is rebuilt whenever the platform reports a different pay way.
            if (Payment.currentPayPluginID != Payment.CurrentPayWay || Payment.payPlugin == null)
            {
                Payment.payPlugin = Payment.CreatePayPlugin(Payment.payWay);
                Payment.currentPayPluginID = Payment.payWay;
            }
            return Payment.payPlugin;
        }
    }

    /// <summary>
    /// Returns the name stored when the plugin was last created, not the live pay way. A pay way
    /// with no enum member yields its number as text.
    /// </summary>
    public static string PayWayFormat
    {
        get
        {
            return Payment.channelName;
        }
    }

    public static int SMSPayDisabled
    {
        get
        {
            return PlayerPrefs.GetInt(KEY_SMS_PAY_DISABLED, 0);
        }
        set
        {
            PlayerPrefs.SetInt(KEY_SMS_PAY_DISABLED, value);
        }
    }

    /// <summary>
    /// Ends the purchase in flight. lastPaytime and currentCallback are cleared before the callback
    /// runs, so a new Pay started from inside it keeps its own state.
    /// </summary>
    public static void CallPayResult(bool isSuccess, int code)
    {
        Payment.lastPaytime = 0f;
        Payment.PayResultDelegate callback = Payment.currentCallback;
        Payment.currentCallback = null;
        Payment.Log("Payment", string.Concat(new object[]
        {
            "before callback:",
            callback,
            ",coin:",
            GameSettings.CountCoin
        }));
        // Totals are written before the callback runs, so the callback already sees the new
        // amounts.
        if (isSuccess)
        {
            Payment.UpdatePayedRMB();
        }

        callback(isSuccess, code);
    }

    public static bool CancelPay()
    {
        // Within 5 seconds of a timed purchase, cancelling is refused with a countdown toast:
        // elapsed 1.3 s shows (int)(6 - 1.3) = 4. When lastPaytime is 0, elapsed equals the time
        // since app start.
        float elapsed = Time.realtimeSinceStartup - Payment.lastPaytime;
        if (elapsed < 5f)
        {
            Payment.Log("Payment", "pay in 5sec");
            ToastWidget.Toast(string.Format(global::i18n.GetString(28), new object[]
            {
                (int)(6f - elapsed)
            }));
            return false;
        }
        // A pending purchase is failed with code -100000000 through CallPayResult, so its callback
        // still runs exactly once.
        if (Payment.currentCallback != null)
        {
            Payment.Log("Payment", "callback is not null");
            Payment.CallPayResult(false, -100000000);
        }
        return true;
    }

    /// <summary>
    /// SK, DL, BD, PL, and any value that is not an enum member (such as two bits combined), fall
    /// through to Pay_Editor.
    /// </summary>
    private static AbstractPayPlugin CreatePayPlugin(int payWay)
    {
        Payment.PayWayEnum payWayEnum = (Payment.PayWayEnum)payWay;
        Payment.channelName = payWayEnum.ToString();
        Debug.Log("CREATE PLUGIN:" + payWay + "=" + Payment.channelName);
        switch (payWayEnum)
        {
            case Payment.PayWayEnum.FR:
                return new PayAnd_FREE();
            case Payment.PayWayEnum.MM:
                return new PayAnd_MM();
            case Payment.PayWayEnum.CU:
                return new PayAnd_CU();
            case Payment.PayWayEnum.CT:
                return new PayAnd_CT();
            case Payment.PayWayEnum.CM:
                return new PayAnd_CM();
            case Payment.PayWayEnum.QH:
                return new PayAnd_QIHOO();
            case Payment.PayWayEnum.AL:
                return new PayAnd_ALIPAY();
            case Payment.PayWayEnum.WX:
                return new PayAnd_WEIXIN();
            case Payment.PayWayEnum.XM:
                return new PayAnd_XIAOMI();
            case Payment.PayWayEnum.AZ:
                return new PayAnd_AZ();
            case Payment.PayWayEnum.OP:
                return new PayAnd_Oppo();
            case Payment.PayWayEnum.UC:
                return new PayAnd_UC();
            case Payment.PayWayEnum.VV:
                return new PayAnd_Vivo();
            case Payment.PayWayEnum.GN:
                return new PayAnd_Gionee();
            case Payment.PayWayEnum.GG:
                return new PayAnd_GooglePlay();
            case Payment.PayWayEnum.PY:
                return new PayAnd_PY();
            case Payment.PayWayEnum.IN:
                return new PayAnd_Intouch();
            case Payment.PayWayEnum.AP:
                return new PayIOS_Appstore();
            default:
                return new Pay_Editor();
        }
    }

    /// <summary>
    /// Picks one of three fixed operator labels from the pay way the plugin was built for. 2 (CU)
    /// and 4 (CT) have their own label; every other value gets the first one.
    /// </summary>
    private static string GetOperatorName()
    {
        int i = Payment.currentPayPluginID;
        if (i != 2)
        {
            if (i != 4)
            {
                return "移动";
            }
            return "电信";
        }
        else
        {
            return "联通";
        }
    }

    public static Payment.UMengPaySource GetPaySource()
    {
        return Payment.PayPlugin.GetUMengPaySource();
    }

    public static string GetWMChannelID()
    {
        if (Payment.wmChannelID == null)
        {
            Payment.wmChannelID = PlatformUtil.Instance.Pay_GetWMChannelID();
        }
        return Payment.wmChannelID;
    }

    /// <summary>
    /// An unmapped buy ID gives -1 and returns false without touching the plugin; otherwise the
    /// plugin decides whether the pay point is valid.
    /// </summary>
    public static bool HasRMBPayPoint(int shopinfoID)
    {
        int num = PaymentSettings.GetPayPointFromBuyID(shopinfoID);
        return num >= 0 && Payment.PayPlugin.IsValidPayPoint(num);
    }

    /// <summary>
    /// For 512 and 256 the answer depends on whether a specific app package is installed. 2048 and
    /// 1024 count as present without a check, and any other ID gives false.
    /// </summary>
    public static bool Is3rdApplicationExists()
    {
        if (Payment.current3rdPayID == 512)
        {
            return PlatformUtil.Instance.Sys_CheckAppInstalled("com.tencent.mm");
        }
        if (Payment.current3rdPayID == 256)
        {
            return PlatformUtil.Instance.Sys_CheckAppInstalled("com.eg.android.AlipayGphone");
        }
        return Payment.current3rdPayID == 2048 || Payment.current3rdPayID == 1024;
    }

    /// <summary>
    /// 4 is PayWayEnum.CT; the pay way is read again from the platform here.
    /// </summary>
    public static bool IsChinaTelecom()
    {
        return Payment.CurrentPayWay == 4;
    }

    public static bool IsPaying()
    {
        return Payment.currentCallback != null;
    }

    /// <summary>
    /// Channels whose ID starts with 572 take the WIFI passport path in Pay.
    /// </summary>
    public static bool IsRIAChannel()
    {
        return Payment.GetWMChannelID().StartsWith("572");
    }

    public static void Log(string tag, string msg)
    {
        PlatformUtil.Instance.Pay_Log(tag, msg);
    }

    /// <summary>
    /// Takes the first set bit in the order 256, 512, 2048, 1024, 32768. Since num contains that
    /// bit, num greater than it means another way is also present. For example, 513 picks 512 and
    /// goes on, while 512 alone returns false.
    /// </summary>
    public static bool NeedChangePayWay()
    {
        int num = PlatformUtil.Instance.Pay_GetPluginID();
        if ((num & 256) > 0)
        {
            Payment.current3rdPayID = 256;
        }
        else if ((num & 512) > 0)
        {
            Payment.current3rdPayID = 512;
        }
        else if ((num & 2048) > 0)
        {
            Payment.current3rdPayID = 2048;
        }
        else if ((num & 1024) > 0)
        {
            Payment.current3rdPayID = 1024;
        }
        else if ((num & 32768) > 0)
        {
            Payment.current3rdPayID = 32768;
        }
        Payment.Log("Payment", "pluginID:" + num + ", 3RD:" + Payment.current3rdPayID);
        if (Payment.current3rdPayID == 0 || num <= Payment.current3rdPayID)
            return false;

        // The channel-keyed remote switch is read only once. An empty value, or WX without its app
        // installed, is stored as "0", so later calls skip both the lookup and the install check.
        if (Payment.VAL_SWITCH_3RD == null)
        {
            string text = "switch_3rd#" + PlatformUtil.Instance.Pay_GetWMChannelID();
            Payment.VAL_SWITCH_3RD = PlatformUtil.Instance.UMeng_GetConfigParams(text);
            Payment.Log("Payment", "NeedChangePayWay:" + text + ", ==" + Payment.VAL_SWITCH_3RD);
            if (string.IsNullOrEmpty(Payment.VAL_SWITCH_3RD) || (Payment.current3rdPayID == 512 && !Payment.Is3rdApplicationExists()))
                Payment.VAL_SWITCH_3RD = "0";
        }

        // Only the exact text "1" turns the third-party way on.
        return Payment.VAL_SWITCH_3RD.Equals("1");
    }

    public static bool NeedShowConfirmDialog()
    {
        return Payment.PayPlugin.ShowConfirmDialog();
    }

    /// <summary>
    /// Registered as both the success and the failure handler of the WIFI passport request, so the
    /// plugin pays either way.
    /// </summary>
    private static void OnRequestWIFIResult()
    {
        Payment.PayPlugin.Pay(Payment.currentPayPoint);
    }

    /// <summary>
    /// buyId may map to -1 if it is unlisted. The callback is stored before any plugin runs, so a
    /// result arriving synchronously through CallPayResult finds it.
    /// </summary>
    public static void Pay(int buyId, Payment.PayResultDelegate callback, int? data)
    {
        Payment.currentPayPoint = PaymentSettings.GetPayPointFromBuyID(buyId);
        Payment.Log("Payment", string.Concat(new object[]
        {
            "current paypoint:",
            buyId.ToString(),
            " => ",
            Payment.currentPayPoint.ToString(),
            ",coin:",
            GameSettings.CountCoin
        }));
        UMengConstant.OnEvent("Pay", string.Format("{0}_PayStart_{1}", BuyInfoModel.getCurrentPayInfo().GID, Payment.PayWayFormat));
        Payment.currentCallback = callback;
        if (Constant.isRealPay)
        {
            // Only this path records lastPaytime and returns early. The RIA and editor paths fall
            // through and reset it to 0, so CancelPay does not wait on them.
            if (!Payment.IsRIAChannel())
            {
                Payment.lastPaytime = Time.realtimeSinceStartup;
                Payment.PayPlugin.Pay(Payment.currentPayPoint);
                return;
            }
            else
            {
                RIA.instance.RequestWIFIPassport(new Constant.VoidVoidDelegate(Payment.OnRequestWIFIResult), new Constant.VoidVoidDelegate(Payment.OnRequestWIFIResult));
            }
        }
        else
        {
            new Pay_Editor().Pay(Payment.currentPayPoint);
        }
        Payment.lastPaytime = 0f;
    }

    public static bool SetActivePlugin(int id)
    {
        return PlatformUtil.Instance.Pay_SetActivePlugin(id);
    }

    /// <summary>
    /// Adds the current purchase's currency to the SMS total for pay ways 1, 8, 2 and 4 (MM, CM,
    /// CU, CT). Every other way, including 0, goes to the third-party total.
    /// </summary>
    private static void UpdatePayedRMB()
    {
        int currency = BuyInfoModel.getCurrentPayInfo().Currency;
        if (Payment.payWay == 0)
        {
            Payment.CurrencyPayedBy3RD += currency;
        }
        else if (Payment.payWay == 1 || Payment.payWay == 8 || Payment.payWay == 2 || Payment.payWay == 4)
        {
            Payment.CurrencyPayedBySMS += currency;
        }
        else
        {
            Payment.CurrencyPayedBy3RD += currency;
        }
        // Channels 1017 and 1010 also get a CPS event. It is a comma-wrapped line of time, channel
        // ID, the PayPointInfo_MM code for the purchase's pay point, currency, operator label and
        // IMEI, with the IMEI fetched once and cached.
        if (Payment.GetWMChannelID().Equals("1017") || Payment.GetWMChannelID().Equals("1010"))
        {
            if (Payment.imei == null)
            {
                Payment.imei = PlatformUtil.Instance.Sys_GetIMEI();
            }
            object[] array = new object[]
            {
                DateTime.Now,
                Payment.GetWMChannelID(),
                PaymentSettings.PayPointInfo_MM[PaymentSettings.GetPayPointFromBuyID(BuyInfoModel.getCurrentPayInfo().Id)],
                currency,
                Payment.GetOperatorName(),
                Payment.imei
            };
            string format = ",{0},{1},{2},{3},{4},YOUR_MM_APP_ID,{5},";
            object[] args = array;
            string msg = string.Format(format, args);
            PlatformUtil.Instance.MM_OnEvent("CPS", msg);
        }
    }
}
