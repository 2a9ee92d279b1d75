/*
 * Displays a localized message beside a role portrait: ShowMsg sets the label text and activates
 * the object, HideMsg resets the current event and hides it, and Reset also cancels any pending
 * HideMsg invoke.
 */
using UnityEngine;

public class ShitWidget : AbstractWidget
{
    private const float ALERT_TIMEOUT = 2f;
    public UILabel labelMsg;

    public UITexture spriteRole;

    private bool isVisiable;

    private StrategyManager.HeroEvent current;

    private static readonly string[] roles = new string[]
    {
        "Role/1-cy",
        "Role/2-lgcr",
        "Role/3-ybmq",
        "Role/4-saber",
        "Role/5-whql",
        "Role/6-ysn",
        "Role/7-nyz",
        "Role/8-yyz"
    };
    protected void HideMsg()
    {
        this.current = StrategyManager.HeroEvent.NONE;
        base.Hide();
    }

    public void OnEvent(StrategyManager.HeroEvent evt)
    {
    }

    public void Reset()
    {
        this.HideMsg();
        // CancelInvoke matches by method name, so this string must follow any rename of HideMsg.
        base.CancelInvoke("HideMsg");
    }
    private void ShowMsg(int msg)
    {
        this.labelMsg.text = i18n.GetString(msg);
        base.gameObject.SetActive(true);
    }
    private void Start()
    {
        base.Start();

        int index = 0;
        // Always loads the first portrait and resizes the texture widget to that texture's pixel
        // size.
        Texture texture = Resources.Load(roles[index]) as Texture;
        spriteRole.mainTexture = texture;
        spriteRole.width = texture.width;
        spriteRole.height = texture.height;
    }

}
