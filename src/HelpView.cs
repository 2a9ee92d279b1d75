using UnityEngine;

/// <summary>
/// The help page: one question label and one answer label per HelpInfoData entry, bound in the
/// prefab in the same order as the table.
/// </summary>
public class HelpView : AbstractView
{
	public ImageButtonWidget btnBack;
	public UILabel[] labelQuestions;
	public UILabel[] labelAnswers;

	public UIEventListener.VoidDelegate delBack;

	private void Start()
	{
		btnBack.SetDelegate(delBack);

		for (int i = 0; i < HelpInfoData.datas.Length; i++)
		{
			labelQuestions[i].text = i18n.GetString(HelpInfoData.datas[i].TxtQuestionId);
			labelAnswers[i].text = i18n.GetString(HelpInfoData.datas[i].TxtAnswerId);
		}
	}
}
