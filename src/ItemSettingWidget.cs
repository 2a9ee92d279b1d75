/// <summary>
/// One entry of the in-race settings window. Its listener hears each changed value and the back
/// button.
/// </summary>
public class ItemSettingWidget : AbstractWidget
{
	public interface SettingChangedListener
	{
		void OnSettingChanged(string key, int val);

		void OnSettingBack();
	}
}
