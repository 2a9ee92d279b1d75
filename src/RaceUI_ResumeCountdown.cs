/// <summary>
/// The 3-2-1 shown while a paused race resumes. RaceStatusResume sets the number every frame; 0
/// hides it.
/// </summary>
public class RaceUI_ResumeCountdown : AbstractWidget
{
	public UILabel labelNum;

	public void ShowNum(int num)
	{
		if (num > 0)
		{
			labelNum.text = num.ToString();
			Show();
		}
		else
		{
			Hide();
		}
	}
}
