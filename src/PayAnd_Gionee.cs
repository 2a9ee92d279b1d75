/*
 * Payment plugin whose pay code comes from one of several PaymentSettings tables, chosen by bit
 * flags in a plugin ID fetched from the platform. Pay also sends an SMS mode flag, the item name
 * and the price to PlatformUtil. HandleFailedCode sends a longer list of result codes to
 * -100000000.
 */
using System;

/// <summary>
/// Gionee支付方式
/// </summary>
public class PayAnd_Gionee : AbstractPayPlugin
{
    /// <summary>
    /// Gionee支付类型
    /// </summary>
    public int pluginID = 0;

    /// <summary>
    /// 获取支付代码
    /// </summary>
    /// <param name="payPointNum"></param>
    /// <returns></returns>
    private string GetPayCode(int payPointNum)
    {
        // The ID is fetched only while it is 0, so if the platform returns 0 it is asked again on
        // the next call.
        if (this.pluginID == 0)
        {
            this.pluginID = PlatformUtil.Instance.Pay_GetPluginID();
        }

        // The bits are tested in the order 1, 8, 2, 4 and the first match wins. For example, ID 6
        // fails the tests for 1 and 8, then matches bit 2 and returns the CU code from column 0.
        if ((this.pluginID & 1) > 0)
        {
            return PaymentSettings.PayPointInfo_MM[payPointNum];
        }

        if ((this.pluginID & 8) > 0)
        {
            return PaymentSettings.PayPointInfo_CM[payPointNum, 1];
        }

        if ((this.pluginID & 2) > 0)
        {
            return PaymentSettings.PayPointInfo_CU[payPointNum, 0];
        }

        if ((this.pluginID & 4) > 0)
        {
            return PaymentSettings.PayPointInfo_CT[payPointNum];
        }

        // When none of the four bits is set, the fixed code "0000" is returned.
        return "0000";
    }

    /// <summary>
    /// Reports the same UMeng source value as PayAnd_ALIPAY.
    /// </summary>
    public override Payment.UMengPaySource GetUMengPaySource()
    {
        return Payment.UMengPaySource.Alipay;
    }

    /// <summary>
    /// 支付结果
    /// </summary>
    /// <param name="codeStr"></param>
    /// <returns></returns>
    public override int HandleFailedCode(string codeStr)
    {
        if (!string.IsNullOrEmpty(codeStr))
        {
            try
            {
                int errorCode = Int32.Parse(codeStr);
                // A literal "0" is in the list and maps to -100000000. Empty or unparseable input
                // still returns 0 from the end of the method.
                switch (errorCode)
                {
                    case 6001:
                    case 3:
                    case 10:
                    case 401:
                    case 710:
                    case 1201:
                    case 0:
                    case 1030008:
                    case 1090005:
                        return -100000000;
                    default:
                        return errorCode;
                }
            }
            catch (Exception)
            {
            }
        }
        return 0;
    }

    /// <summary>
    /// 支付
    /// </summary>
    /// <param name="payPointNum"></param>
    public override void Pay(int payPointNum)
    {
        // The flag stays "0" while Payment.SMSPayDisabled is 0. Otherwise it is "2" if the package
        // com.tencent.mm is installed, or "1" if it is not.
        String sms = "0";
        if (Payment.SMSPayDisabled != 0)
        {
            if (PlatformUtil.Instance.Sys_CheckAppInstalled("com.tencent.mm"))
            {
                sms = "2";
            }
            else
            {
                sms = "1";
            }
        }

        String payCode = this.GetPayCode(payPointNum);
        // The arguments go in this order: SMS flag, pay code, item name, and Currency / 100
        // formatted with two decimals.
        PlatformUtil.Instance.Pay_Order(sms, payCode, BuyInfoModel.GetItemName(BuyInfoModel.getCurrentPayInfo()), String.Format("{0:F2}", BuyInfoModel.getCurrentPayInfo().Currency / 100));
    }
}
