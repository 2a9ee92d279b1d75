using UnityEngine;

/// <summary>
/// Creates the dialogs. Each goes on its caller's view stack (its own when there is no caller),
/// so Escape closes it before the screen under it.
/// </summary>
public class ComponentConstant
{
	private const string RES_DIALOG_COMMON = "Prefab/Dialog/DialogCommon";
	private const string RES_DIALOG_RATE = "Prefab/Dialog/DialogRate";
	
	/// <summary>
	/// The dialog created last, for RemoveDialog.
	/// </summary>
	private static AbstractController currentDialog;
	
	/// <summary>
	/// Without a parent the dialog goes under the object tagged "PanelRoot".
	/// </summary>
	private static GameObject AddDialog(string path, GameObject parent, AbstractController caller)
	{
		GameObject go = (GameObject)Object.Instantiate(Resources.Load(path));
		if (null == parent)
		{
			parent = GameObject.FindGameObjectWithTag("PanelRoot");
		}
		if (null != parent)
		{
			go.transform.parent = parent.transform;
			go.transform.localPosition = Vector3.zero;
			go.transform.localScale = Vector3.one;
		}
		
		currentDialog = go.GetComponent<AbstractController>();
		if (null != caller)
		{
			caller.PushView(currentDialog);
		}
		else
		{
			currentDialog.PushView(currentDialog);
		}
		return go;
	}
	
	public static DialogCommonController CreateAlert(CommonController commonController, AbstractController caller, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
	{
		GameObject go = AddDialog(RES_DIALOG_COMMON, null, caller);
		go.GetComponent<DialogCommonView>().InitAlert(commonController, title, msg, delConfirm, delCancel);
		return go.GetComponent<DialogCommonController>();
	}
	
	public static DialogCommonController CreateDialog(CommonController commonController, GameObject parent, AbstractController caller, string title, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
	{
		GameObject go = AddDialog(RES_DIALOG_COMMON, parent, caller);
		go.GetComponent<DialogCommonView>().InitDialog(commonController, title, msg, delConfirm, delCancel);
		return go.GetComponent<DialogCommonController>();
	}
	
	/// <summary>
	/// The rate dialog carries its own text, so msg may be null.
	/// </summary>
	public static DialogRateController CreateRateDialog(CommonController commonController, GameObject parent, AbstractController caller, string msg, UIEventListener.VoidDelegate delConfirm, UIEventListener.VoidDelegate delCancel)
	{
		GameObject go = AddDialog(RES_DIALOG_RATE, parent, caller);
		go.GetComponent<DialogRateView>().InitDialog(commonController, msg, delConfirm, delCancel);
		return go.GetComponent<DialogRateController>();
	}
	
	/// <summary>
	/// Removes the dialog created last without calling its callbacks.
	/// </summary>
	public static void RemoveDialog()
	{
		if (null != currentDialog)
		{
			currentDialog.EnableLevelView();
			currentDialog.Remove();
			currentDialog = null;
		}
	}
}
