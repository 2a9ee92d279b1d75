/*
 * Payment plugin that uses the pay codes in PaymentSettings.PayPointInfo_CT. A pay point counts as
 * valid unless its entry is "NA", and Pay sends that entry as the only non-empty argument to
 * PlatformUtil. Failure codes are parsed like in the other plugins, with 10 as the code that gets
 * remapped.
 */
using System;

/// <summary>
/// TCS支付方式
/// </summary>
public class PayAnd_CT : AbstractPayPlugin
{
    /// <summary>
    /// 获取UMeng支付来源
    /// </summary>
    /// <returns></returns>
    public override Payment.UMengPaySource GetUMengPaySource()
    {
        return Payment.UMengPaySource.CT;
    }

    /// <summary>
    /// 支付结果
    /// </summary>
    /// <param name="codeStr"></param>
    /// <returns></returns>
    public override int HandleFailedCode(string codeStr)
    {
        // Empty or unparseable input returns 0. Code 10 maps to -100000000 and other numbers pass
        // through unchanged.
        if (!string.IsNullOrEmpty(codeStr))
        {
            try
            {
                int errorCode = Int32.Parse(codeStr);
                if (errorCode == 10)
                {
                    return -100000000;
                }
                return errorCode;
            }
            catch (Exception)
            {
            }
        }
        return 0;
    }

    /// <summary>
    /// 是否为有效支付指令
    /// </summary>
    /// <param name="payPointNum"></param>
    /// <returns></returns>
    public override bool IsValidPayPoint(int payPointNum)
    {
        // payPointNum must be a valid index into PayPointInfo_CT, or the lookup throws before the
        // "NA" check runs.
        return !PaymentSettings.PayPointInfo_CT[payPointNum].Equals("NA");
    }

    /// <summary>
    /// 支付
    /// </summary>
    /// <param name="payPointNum"></param>
    public override void Pay(int payPointNum)
    {
        // The CT pay code goes in the first argument, where the Alipay plugin puts the
        // description, and the other three arguments are empty.
        PlatformUtil.Instance.Pay_Order(PaymentSettings.PayPointInfo_CT[payPointNum], string.Empty, string.Empty, string.Empty);
    }
}
