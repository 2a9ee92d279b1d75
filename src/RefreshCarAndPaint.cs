/*
 * Every three seconds from Start, re-sends success callbacks: buy-car when the current car is
 * unlocked, and unlock-all-paint when no paint entry is locked.
 */
using UnityEngine;

public class RefreshCarAndPaint : MonoBehaviour
{
	public CarView carView;
	public CarController carController;
	
	void Start()
	{
		InvokeRepeating("updateCarAndPaint",0,3f);
	}
		
	private void updateCarAndPaint()
	{
		CarInfo info = CarInfoManager.GetCurrentCarInfo();
		if(info != null && info.IsLocked == false)
		{
			carController.BuyCarSuccess(null);
		}
		bool ret=false;
		for(int i=0;i<PaintInfoData.datas.Length;i++)
		{
			for(int j=0;j<PaintInfoData.datas[i].Length;j++)
			{
				if(PaintInfoData.datas[i][j].IsLocked)
				{
					ret = true;
					// This exits only the inner loop, but ret stays true, so the outcome holds.
					break;
				}
			}
		}
		if(ret == false)
		{
			carView.UnlockAllPaintSuccess(null);
		}
	}
}
