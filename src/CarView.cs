using UnityEngine;

/// <summary>
/// The garage: the current car on the stage with its class, speed, acceleration, lock state and
/// prices, the buttons CarController wires, and the paint panel.
/// </summary>
public class CarView : AbstractView
{
	public enum EntryEnum
	{
		normal = 0,
		resultFail = 1,
	}

	/// <summary>
	/// Static, so it is set before the garage opens. It is not cleared here; ExamController puts it
	/// back to normal.
	/// </summary>
	public static int entry = (int)EntryEnum.normal;

	public NewTitleBarInfoWidget titleBar;
	public CarShowWidget carShowWidget;
	public GameObject upgradeHighLight;
	public AudioClip soundContinue;
	public AudioClip soundUpgrade;

	public ImageButtonWidget btnPrev;
	public ImageButtonWidget btnNext;
	public ImageButtonWidget btnBuy;
	public ImageButtonWidget btnPaint;
	public ImageButtonWidget btnUpgrade;
	public ImageButtonWidget btnStart;
	public ImageButtonWidget btnLevel;

	public UILabel labelClass;
	public UILabel labelPrice;
	public UILabel labelUpgradePrice;
	public GameObject imgLocked;
	public ProgressContinuousWidget progressSpeed;
	public ProgressContinuousWidget progressAccele;

	public GameObject panelPaint;
	public ImageButtonWidget btnPaintClose;
	public MarkButtonWidget[] btnPaints;
	public GameObject imgPaintSelected;
	public ImageButtonWidget btnBuyPaint;
	public ImageButtonWidget btnUnlockAllPaint;
	public UILabel labelUnlockAllPaintPrice;

	public UIEventListener.VoidDelegate delSelectPrev;
	public UIEventListener.VoidDelegate delSelectNext;
	public UIEventListener.VoidDelegate delBuyCar;
	public UIEventListener.VoidDelegate delChangePaint;
	public UIEventListener.VoidDelegate delUpgrade;
	public UIEventListener.VoidDelegate delStartGame;
	public UIEventListener.VoidDelegate delGotoLevelView;
	public UIEventListener.VoidDelegate delBack;

	private AbstractController controller;

	public bool IsResultFailEntry
	{
		get
		{
			return entry == (int)EntryEnum.resultFail;
		}
	}

	/// <summary>
	/// Shows the first owned car of the class the race admits, or the first car of that class
	/// when none is owned, so the player sees what to buy.
	/// </summary>
	public void ChangeToLimitCar(GameObject go)
	{
		int classId = GetLimitClassId();
		CarInfo target = null;
		foreach (CarInfo info in CarInfoData.datas)
		{
			if (info.ClassType.Id == classId && (target == null || (target.IsLocked && !info.IsLocked)))
			{
				target = info;
			}
		}
		CarInfoManager.ChangeCar(target.Id - CarInfoManager.CurrentCarId());
		UpdateCar();
	}

	/// <summary>
	/// True when the race to start admits another class than the current car's.
	/// </summary>
	public bool CheckLimit()
	{
		int classId = GetLimitClassId();
		return classId != LevelInfoData.NO_LIMIT && CarInfoManager.GetCurrentCarInfo().ClassType.Id != classId;
	}

	/// <summary>
	/// Buys the paint tried on. Reading IsLocked also builds the paint's shop entry that
	/// UnlockPaint passes on.
	/// </summary>
	private void BuyPaint(GameObject go)
	{
		PaintInfo paint = CarInfoManager.GetCurrentCarInfo().GetCurrentSelectedPaint();
		if (paint.IsLocked)
		{
			paint.UnlockPaint(controller, PaintUnlocked);
		}
	}

	private void ClosePaint(GameObject go)
	{
		panelPaint.SetActive(false);
	}

	/// <summary>
	/// The class the race admits, or LevelInfoData.NO_LIMIT: the selected level's limit, or in
	/// award-rank mode the match's, which stays with the EntityAwardRank.
	/// </summary>
	private int GetLimitClassId()
	{
		if (SceneConstant.isAwardRank)
		{
			EntityAwardRank entity = AwardRankManager.CurrentEntity;
			return entity.GetLimitTypeId() == LimitInfoData.LIMIT_CLASS ? entity.GetLimitClassId() : LevelInfoData.NO_LIMIT;
		}
		return LevelInfoManager.GetSelectedLevelInfo().LimitClassId;
	}

	/// <summary>
	/// Coins show as they are; money is kept in cents.
	/// </summary>
	private string GetPriceString(BuyInfo info)
	{
		return info.TypeCurrency == TypeInfoData.TYPE_COIN ? info.Currency.ToString() : string.Format("{0:F2}", info.Currency / 100f);
	}

	private bool IsAllPaintUnlocked()
	{
		foreach (PaintInfo[] paints in PaintInfoData.datas)
		{
			foreach (PaintInfo paint in paints)
			{
				if (paint.IsLocked)
				{
					return false;
				}
			}
		}
		return true;
	}

	public void MoveOut()
	{
		panelPaint.SetActive(false);
		carShowWidget.Disabled();
	}

	private void PaintUnlocked(GameObject go)
	{
		titleBar.UpdateData();
		RefreshPaints();
	}

	/// <summary>
	/// One slot per paint of the current car with its colour and name, and its price while it is
	/// locked; slots beyond the car's paints are hidden. The buy button is there while the paint
	/// tried on is locked.
	/// </summary>
	private void RefreshPaints()
	{
		CarInfo info = CarInfoManager.GetCurrentCarInfo();
		PaintInfo[] paints = info.PaintArray;
		for (int i = 0; i < btnPaints.Length; i++)
		{
			if (i < paints.Length)
			{
				btnPaints[i].Show();
				btnPaints[i].icon.color = paints[i].ColorBlock;
				btnPaints[i].SetLabel(paints[i].PaintName);
				btnPaints[i].SetLabelSub(paints[i].IsLocked ? GetPriceString(paints[i].ShopInfo.BuyInfo) : string.Empty);
			}
			else
			{
				btnPaints[i].Hide();
			}
		}
		imgPaintSelected.transform.position = btnPaints[info.GetCurrentSelectedPaintIndex()].transform.position;
		if (info.GetCurrentSelectedPaint().IsLocked)
		{
			btnBuyPaint.Show();
		}
		else
		{
			btnBuyPaint.Hide();
		}

		if (IsAllPaintUnlocked())
		{
			btnUnlockAllPaint.Hide();
		}
		else
		{
			btnUnlockAllPaint.Show();
			labelUnlockAllPaintPrice.text = GetPriceString(ShopInfoData.datas[ShopInfoData.GOOD_PNT_ALL].BuyInfo);
		}
	}

	/// <summary>
	/// The reused garage comes back with its stage on and its counts and car up to date.
	/// </summary>
	public void Resume()
	{
		carShowWidget.Enabled();
		titleBar.UpdateData();
		UpdateCarInfo();
	}

	/// <summary>
	/// A locked paint can be tried on before it is bought; StartGame puts paint 0 back if it is
	/// still locked then.
	/// </summary>
	private void SelectPaint(GameObject go)
	{
		int index = 0;
		while (btnPaints[index].gameObject != go)
		{
			index++;
		}
		UpdateCarPaint(CarInfoManager.GetCurrentCarInfo().ChangePaint(index));
	}

	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		this.controller = controller;
		titleBar.SetNeededController(controller, commonController);
	}

	public void Show4Paint()
	{
		panelPaint.SetActive(true);
		RefreshPaints();
	}

	private void Start()
	{
		btnPrev.SetDelegate(delSelectPrev);
		btnNext.SetDelegate(delSelectNext);
		btnBuy.SetDelegate(delBuyCar);
		btnPaint.SetDelegate(delChangePaint);
		btnUpgrade.SetDelegate(delUpgrade);
		btnStart.SetDelegate(delStartGame);
		btnLevel.SetDelegate(delGotoLevelView);
		titleBar.btnBack.SetDelegate(delBack);

		btnPaintClose.SetDelegate(ClosePaint);
		btnBuyPaint.SetDelegate(BuyPaint);
		btnUnlockAllPaint.SetDelegate(UnlockAllPaint);
		foreach (MarkButtonWidget btn in btnPaints)
		{
			btn.SetDelegate(SelectPaint);
		}
		panelPaint.SetActive(false);
	}

	private void UnlockAllPaint(GameObject go)
	{
		BuyInfoModel.Buy(ShopInfoData.datas[ShopInfoData.GOOD_PNT_ALL].BuyInfo, controller, UnlockAllPaintImmediately, null, false);
	}

	/// <summary>
	/// The purchase success callback: every paint of every car still locked is unlocked.
	/// </summary>
	private void UnlockAllPaintImmediately(string msg)
	{
		if (msg != null)
		{
			ToastWidget.Toast(GameObject.FindGameObjectWithTag("PanelRoot"), msg);
		}
		foreach (PaintInfo[] paints in PaintInfoData.datas)
		{
			foreach (PaintInfo paint in paints)
			{
				if (paint.IsLocked)
				{
					paint.UnlockPaintImmediately(null);
				}
			}
		}
		UnlockAllPaintSuccess(null);
	}

	/// <summary>
	/// Also called by RefreshCarAndPaint every 3 s once no paint is locked.
	/// </summary>
	public void UnlockAllPaintSuccess(GameObject go)
	{
		titleBar.UpdateData();
		btnUnlockAllPaint.Hide();
		if (panelPaint.activeSelf)
		{
			RefreshPaints();
		}
	}

	/// <summary>
	/// The car changed: it goes on the stage and the upgrade hint waits for the next purchase.
	/// </summary>
	public void UpdateCar()
	{
		carShowWidget.ShowCar(CarInfoManager.GetCurrentCarInfo());
		upgradeHighLight.SetActive(false);
		UpdateCarInfo();
	}

	/// <summary>
	/// A locked car shows its price and the buy button instead of the start button; the upgrade
	/// button goes once the last level is reached.
	/// </summary>
	public void UpdateCarInfo()
	{
		CarInfo info = CarInfoManager.GetCurrentCarInfo();
		titleBar.SetStateSingleLine(info.CarName, null);
		labelClass.text = info.ClassType.ClassTypeName;
		progressSpeed.FullVal = info.MaxMaxSpeed;
		progressSpeed.SetValue(info.CurrentMaxSpeed);
		progressAccele.FullVal = info.MaxAccele;
		progressAccele.SetValue(info.CurrentAccele);

		imgLocked.SetActive(info.IsLocked);
		if (info.IsLocked)
		{
			btnBuy.Show();
			btnStart.Hide();
			labelPrice.text = GetPriceString(info.BuyShopInfo.BuyInfo);
		}
		else
		{
			btnBuy.Hide();
			btnStart.Show();
			labelPrice.text = string.Empty;
		}

		// UpgradeCarCurrency is -1 at the last level.
		int upgradeCurrency = info.UpgradeCarCurrency;
		if (upgradeCurrency < 0)
		{
			btnUpgrade.Hide();
			upgradeHighLight.SetActive(false);
			labelUpgradePrice.text = string.Empty;
		}
		else
		{
			btnUpgrade.Show();
			labelUpgradePrice.text = upgradeCurrency.ToString();
		}

		if (panelPaint.activeSelf)
		{
			RefreshPaints();
		}
	}

	public void UpdateCarPaint(PaintInfo paint)
	{
		MaterialFactory.SetupForView(carShowWidget.carView, paint);
		if (panelPaint.activeSelf)
		{
			RefreshPaints();
		}
	}
}
