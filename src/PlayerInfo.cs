/*
 * Holds one racer's settings as plain state: level index, position, car and name ids, head image,
 * and float driving stats. The constructor fills every field in one call. The properties are
 * unchecked getters and setters, so any value is accepted.
 */
using UnityEngine;
using LitJson;

public class PlayerInfo
{

	private int levelId;
	/// <summary>
	/// 第几个
	/// </summary>
	public int LevelId {
		get {
			return levelId;
		}
		set {
			levelId = value;
		}
	}

	private int position;
	public int Position {
		get {
			return position;
		}
		set {
			position = value;
		}
	}

	private int carId;
	 public int CarId {
		 get {
			 return carId;
		 }
		 set {
			 carId = value;
		 }
	 }

	private int nameId;
	 public int NameId {
		 get {
			 return nameId;
		 }
		 set {
			 nameId = value;
		 }
	 }

	private string imgHead;
    public string ImgHead
    {
		get
        {
			return imgHead;
		}
		set
        {
			imgHead = value;
		}
	}

	private float intelligent;
	 public float Intelligent {
		 get {
			 return intelligent;
		 }
		 set {
			 intelligent = value;
		 }
	 }

	private float maxSpeed;
	 public float MaxSpeed {
		 get {
			 return maxSpeed;
		 }
		 set {
			 maxSpeed = value;
		 }
	 }

	private float accele;
	 public float Accele {
		 get {
			 return accele;
		 }
		 set {
			 accele = value;
		 }
	 }

	private float control;
	 public float Control {
		 get {
			 return control;
		 }
		 set {
			 control = value;
		 }
	 }

	/// <summary>
	/// Crash is an int, while the other driving stats are floats.
	/// </summary>
	private int crash;
	 public int Crash {
		 get {
			 return crash;
		 }
		 set {
			 crash = value;
		 }
	 }

	/// <summary>
	/// Arguments map to fields in the order given, and no range checks are made.
	/// </summary>
	public PlayerInfo(int levelId,int position,int carId,int nameId,string imgHead,float intelligent,float maxSpeed,float accele,float control,int crash,int? carPaintId)
	{
		this.levelId = levelId;
		this.position = position;
		this.carId = carId;
		this.nameId = nameId;
		this.imgHead = imgHead;
		this.intelligent = intelligent;
		this.maxSpeed = maxSpeed;
		this.accele = accele;
		this.control = control;
		this.crash = crash;
		// A null paint id is stored as 0, since GetValueOrDefault returns the int default.
		this.carPaintId = carPaintId.GetValueOrDefault();
	}

	private int carPaintId;
	/// <summary>
	/// The constructor does not set this, so it stays null until the setter is called.
	/// </summary>
	private CarInfo carInfo;
	public CarInfo CarInfo
    {
		get
        {
			return carInfo;
		}
		set
        {
			carInfo = value;
		}
	}
	/// <summary>
	/// 更新人物的车漆
	/// </summary>
	public void UpdateCarPaint()
	{
	}
}
