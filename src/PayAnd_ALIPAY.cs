/*
 * Alipay payment plugin for the AbstractPayPlugin interface. Pay charges the current item's price
 * at a fixed discount through PlatformUtil, and HandleFailedCode turns the platform's result
 * string into an integer code.
 */
using System;

/// <summary>
/// 支付宝支付方式
/// </summary>
public class PayAnd_ALIPAY : AbstractPayPlugin
{
    //优惠折扣
    public const float ALI_DISCOUNT = 0.87f;

    /// <summary>
    /// 获取UMeng支付来源
    /// </summary>
    /// <returns></returns>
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
        // An empty or null code, or one that does not parse as an Int32 (format or overflow errors
        // are caught), returns 0.
        if (!string.IsNullOrEmpty(codeStr))
        {
            try
            {
                int errorCode = Int32.Parse(codeStr);
                // Result 6001 maps to the shared value -100000000, and any other number passes
                // through unchanged.
                if (errorCode == 6001)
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
    /// 支付
    /// </summary>
    /// <param name="payPointNum"></param>
    public override void Pay(int payPointNum)
    {
        //打折
        var price = BuyInfoModel.getCurrentPayInfo().Currency / 100 * ALI_DISCOUNT;

        // The item name is followed by localized text 328, formatted with ALI_DISCOUNT * 10, which
        // is 8.7.
        String des = BuyInfoModel.GetItemName(BuyInfoModel.getCurrentPayInfo()) + string.Format(i18n.GetString(328), ALI_DISCOUNT * 10);
        // The price is Currency / 100 * 0.87, formatted with two decimals. For example, a Currency
        // of 600 gives 6 * 0.87 = 5.22, sent as "5.22". The item's GID is sent as the second
        // argument.
        PlatformUtil.Instance.Pay_Order(des, BuyInfoModel.getCurrentPayInfo().GID.ToString(), String.Format("{0:F2}", price), string.Empty);
    }
}
