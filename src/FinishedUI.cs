using UnityEngine;

public class FinishedUI : MonoBehaviour {
	
	public UILabel labelStatus;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/*	本关状态
	 * 
	 * 0: 到达终点
	 * 1: 时间耗尽
	 * 2: 车辆报废
	 * 
	 * */
	private string GetStatusString(int status)
	{
		switch (status)
		{
			case 0:
			{
				return "到达终点";
			}
			
			case 1:
			{
				return "时间耗尽";
			}
			case 2:
			{
				return "车辆报废";
			}
			default:
			{
				return null;
			}
		}
	}
	
	/// <summary>
	/// Expects status 0, 1 or 2. Any other value sets the label text to null.
	/// </summary>
	public void Show(int status)
	{
		labelStatus.text = GetStatusString(status);
	}
	
	
}
