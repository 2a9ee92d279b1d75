/*
 * Loads vehicle prefabs from Resources through a cache keyed by name. It instantiates them either
 * as race cars, wrapped in a scaled parent on a given layer, or as display cars with a blob shadow
 * projector. The projector prefab is loaded on first use and kept in a static field.
 */
using UnityEngine;
using System.Collections.Generic;

public class CarFacotry {

  private const string PATH_VIEW  = "Prefab/Vehicles/";
  private const string PATH_RACE  = "Prefab/VehiclesRace/";
  private const string PATH_TRAFFIC = "Prefab/Traffic/";
    
  private static Dictionary<string, GameObject> loadedCars = new Dictionary<string, GameObject>();
	/// <summary>
	/// Shadow heights indexed by car id; an id past the last entry throws in SetupShadow.
	/// </summary>
	public static readonly float[] shadow_positions = new float[]{8.5f, 9.3f, 9f, 9f, 9f, 9f, 9f, 9f, 9f, 9f, 9.3f, 9f, 9f, 9.1f, 9f, 9.5f};

	/// <summary>
	/// The painted model is parented under a new empty root at the same pose. The layer and the
	/// 0.75 scale go on the root, so the model inherits the scale.
	/// </summary>
	private static GameObject CreateCarImp( GameObject prefab, Vector3 position, Quaternion rotation, int layer, PaintInfo paint ){
		GameObject go = UnityEngine.Object.Instantiate( prefab, position, rotation ) as GameObject;
    
    MaterialFactory.SetupForView( go, paint );

    GameObject obj = new GameObject( go.name );
    obj.transform.position = position;
    obj.transform.rotation = rotation;
    go.transform.parent = obj.transform;

		obj.layer = layer;
		obj.transform.localScale = raceCarScale;
    return obj;
  }
	private static Vector3 raceCarScale = new Vector3(0.75f, 0.75f, 0.75f);
	public static GameObject CreateRaceCar( string name, Vector3 position, Quaternion rotation, PaintInfo paint , bool autoDriver) {
		GameObject obj = null;
			obj = LoadCar( name, PATH_VIEW );
    // Layer 14 is the car layer that CarCamera culls at 120.
    if( obj != null ) {
		 //创建比赛车辆
      return CreateCarImp( obj, position, rotation, 14, paint );
    }
  	return null;
	}
	
	public static GameObject CreateViewCar( string name, Vector3 position, Quaternion rotation ) {
		GameObject obj = LoadCar( name, PATH_VIEW );
		if( obj != null ) {
			position.y = 0.05f;
      GameObject go = UnityEngine.Object.Instantiate( obj, position, rotation ) as GameObject;
      SetupShadow( go.transform, CarInfoManager.CurrentCarId()  );
      return go;
     }
     return null;
	}
	
	/// <summary>
	/// The cache key is the name alone, so one name loaded from two folders returns the first
	/// prefab. A failed load is stored as null and retried on the next call.
	/// </summary>
	public static GameObject LoadCar(string name, string path) {
		GameObject goCar = null;
		if( loadedCars.ContainsKey( name ) ){
      		goCar = loadedCars[name];
      		if(goCar != null){
      			return goCar;
      		}
		}
		path = path + name;
		
		goCar = Resources.Load( path ) as GameObject;
		
		loadedCars[name] = goCar;

		if( goCar == null ) {
			Debug.Log( "LoadCar can not find:" + name );
		}
		return goCar;
	}

	public static void RelleaseAll(){
	}
  
  private static GameObject shadowProjector = null;
  public static void SetupShadow( Transform carTransform, int index ){
    if( shadowProjector == null ){
      shadowProjector = Resources.Load("Projectors/BlobShadowProjector" ) as GameObject;
    }
    GameObject tmp = UnityEngine.Object.Instantiate( shadowProjector ) as GameObject;
    Transform shadow = tmp.transform;
    shadow.parent = carTransform;
    shadow.localScale = Vector3.one;
    // Rotating 90 degrees about x turns the projector to face down.
    shadow.localPosition = new Vector3( 0, shadow_positions[index], 0 );
    shadow.localEulerAngles = new Vector3( 90, 0, 0 );
  }
}
