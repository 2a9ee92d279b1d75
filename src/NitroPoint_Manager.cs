/*
 * Places nitro pickups along the raceway from the selected level's track data, hides each one when
 * eaten and shows it again after a countdown. Setup instantiates the manager and sets raceMgr,
 * which Start then reads to find each position, mirror it for reverse racing and create one pickup
 * per location character. Each pickup's name is its index into nitroList and eatTimes, so Eat can
 * find its timer from the name alone. In normal races UpdateTimes counts timers down once a
 * second; SetEatTimes and Reset set visibility from outside.
 */
using UnityEngine;

using System.Collections;

public class NitroPoint_Manager : MonoBehaviour
{
		private const float SHAKE_ANGLE_MAX = -34F;
		private const float SHAKE_ANGLE_MIN = 4F;
		private const int NITRO_REFRESH_TIME = 5;
		private float SHAKE_ANGLE_SPEED = -5F; 
		public GameObject prefabNitro;
		/// <summary>
		/// Fixed at 20 slots, so all points across the track share at most 20 indices.
		/// </summary>
		private GameObject[] nitroList = new GameObject[20];
		private Transform[] nitroTrans = new Transform[20];
		private Vector3 currentAngle = Vector3.zero;
		private RaceManager raceMgr;
		private float[] eatTimes;
		private int totalCount = 0;
		
		private int CreateNitro (WMSectionPositionInfo posInfo, float distance, string locations, GameObject prefab, Transform parent, float offset)
		{
				GameObject nitro = null;
				int pointCount = locations.Length;
				for (int i=0; i<pointCount; i++) {
						Vector3 position = new Vector3 ();
						switch (GetPointLocation(locations[i])) {
							case 'L':
								position = posInfo.position - posInfo.directionRight * offset;
								break;
							case 'R':
								position = posInfo.position + posInfo.directionRight * offset;
								break;
							default:
								position = posInfo.position;
								break;
						}
						// Casts down from 50 units above the point, up to 200 units, against layer
						// argument 11.
						float depth = RaceUtils.CaculateDistanceToCollider (position + Vector3.up * 50f, -Vector3.up, 11, 200);
						// Puts the pickup 1 unit above the surface hit: if depth is 50 the surface
						// is at the original height and the point rises by 1.
						position += Vector3.up * (51F - depth);

						nitro = (GameObject)Instantiate (prefab, position, Quaternion.LookRotation (posInfo.directionForward));
						// The global index as the name lets Eat recover the slot with int.Parse.
						nitro.name = (totalCount + i).ToString ();
						nitro.transform.parent = parent;

						nitroList [totalCount + i] = nitro;
						nitroTrans [totalCount + i] = nitro.transform.GetChild (0);				
				}
				return pointCount;
		}
		
		public void Eat (GameObject other)
		{
				other.SetActive (false);

				int index = int.Parse(other.name);
				// Counted down by UpdateTimes in one-second steps, so the pickup returns after
				// about 5 ticks.
				eatTimes[index] = NITRO_REFRESH_TIME;
		}
		
		public static NitroPoint_Manager Setup (RaceManager mgr)
		{
				GameObject go = (GameObject)Instantiate (mgr.prefabNitroPointsManager);
				NitroPoint_Manager manager = go.GetComponent<NitroPoint_Manager>();

				manager.raceMgr = mgr;
				return manager;
		}
		
		public void Start ()
		{
				WMRaceWay w = raceMgr.raceway;
				// Side offset is 35% of the drivable width; RoadWidth 20 with roadSideWidth 2
				// gives 16 × 0.35 = 5.6.
				float offset = (w.RoadWidth - (2 * w.roadSideWidth)) * 0.35F;

				TrackInfo trackInfo = LevelInfoManager.GetSelectedLevelInfo().TrackInfo;
                
				int[] nitroPositions = trackInfo.N2OPoints;
				string[] nitroCounts = trackInfo.N2OCounts;
				
				WMSectionPositionInfo posInfo = new WMSectionPositionInfo ();

				int n = nitroPositions.Length;
				for (int index = 0; index < n; index++) {
						// Non-positive entries are skipped.
						if (nitroPositions [index] <= 0) {
								continue;
						}

						if (!w.FindSection(GetPointDistance(w, nitroPositions[index]), posInfo)) {
								UnityEngine.Debug.Log ("not found:" + nitroPositions [index]);
								// A lookup failure stops placing all remaining points.
								break;
						}

						totalCount += CreateNitro (posInfo, nitroPositions [index], nitroCounts [index], prefabNitro, transform, offset);

				}
				
				// Sized only after every point is counted.
				eatTimes = new float[totalCount];
				if (RaceManager.IsNormal) {
						InvokeRepeating ("UpdateTimes", 5F, 1F);
				}
		}

		protected void UpdateTimes()
		{
			for(int index=0;index<totalCount;index++)
			{
				if(eatTimes[index] > 0f)
				{
					eatTimes[index]--;
					if(eatTimes[index] <= 0f)
					{
						nitroList[index].SetActive(true);
					}
				}
			}
		}
		
		private float GetPointDistance(WMRaceWay way, float distance)
		{
			if( RaceManager.levelConfig.IsRacingReverse() )
			{
				// Mirrors the distance along the road: length 1000 and distance 300 give 700.
				return way.sectionMgr.roadLength - distance;
			}
			return distance;
		}
		
		private char GetPointLocation(char loc)
		{
			WMRaceWay way = raceMgr.raceway;
			if( RaceManager.levelConfig.IsRacingReverse() )
			{
				// Left and right swap in reverse; any other character stays centred.
				if(loc == 'L')
				{
					return 'R';
				}
				else if(loc == 'R')
				{
					return 'L';
				}
			}
			return loc;
		}
		
		public bool IsNitroPointExists(int index)
		{
			// A pickup counts as present once its timer has reached zero.
			return eatTimes[index] <= 0f;
		}
		
		public float[] GetEatTimes()
		{
			return eatTimes;
		}
		
		public void SetEatTimes(ArrayList state)
		{
			for(int index=0;index<totalCount;index++)
			{
				// Only sets visibility; eatTimes keeps its values.
				if((int)state[index] == 1)
				{
					nitroList[index].SetActive(true);
				}
				else
				{
					nitroList[index].SetActive(false);
				}
			}
		}

		public void Reset()
		{
			for(int index=0;index<totalCount;index++)
			{
				eatTimes[index] = 0f;
				nitroList[index].SetActive(true);
			}
		}
}
