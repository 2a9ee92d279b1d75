using UnityEngine;

/// <summary>
/// The time-trial clock's extras: the "+N" shown when a checkpoint adds time, and the big count of
/// the last seconds. cacheGameObject is the count's own object; it is active while the count runs.
/// Both run on race time, so they hold while the race is paused.
/// </summary>
public class RaceUI_10sCountDown : AbstractWidget
{
	private const float ADD_TIME_SHOW = 1.2f;

	public GameObject cacheGameObject;

	public UILabel labelCount;

	public UILabel labelAdd;

	private float countTime;

	private float addTime;

	/// <summary>
	/// The added time also ends a running count, so it starts again when the clock next drops below
	/// ten seconds.
	/// </summary>
	public void AddTime(int seconds)
	{
		labelAdd.text = "+" + seconds;
		labelAdd.gameObject.SetActive(true);
		addTime = ADD_TIME_SHOW;
		cacheGameObject.SetActive(false);
	}

	/// <summary>
	/// from is the whole seconds left plus one, so the first number shown is the seconds left.
	/// </summary>
	public void TenCountDown(int from)
	{
		countTime = from;
		labelCount.text = (from - 1).ToString();
		cacheGameObject.SetActive(true);
	}

	public void Reset()
	{
		countTime = 0f;
		addTime = 0f;
		labelAdd.gameObject.SetActive(false);
		cacheGameObject.SetActive(false);
	}

	void Update()
	{
		float deltaTime = Time.deltaTime;
		if (addTime > 0f)
		{
			addTime -= deltaTime;
			if (addTime <= 0f)
			{
				labelAdd.gameObject.SetActive(false);
			}
		}
		if (cacheGameObject.activeSelf)
		{
			countTime -= deltaTime;
			if (countTime <= 0f)
			{
				cacheGameObject.SetActive(false);
			}
			else
			{
				labelCount.text = ((int)countTime).ToString();
			}
		}
	}
}
