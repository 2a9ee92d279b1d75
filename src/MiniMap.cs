/// <summary>
/// Mini map.
/// </summary>
using UnityEngine;

public class MiniMap : AbstractWidget {

    /// <summary>
    /// These pixels are taken off the texture width before the world-to-map scale is worked out.
    /// </summary>
    private const int BORDER_PIXELS = 10;

    public GameObject aiObjectPrefab;
    public GameObject heroObjectPrefab;

    // ---------------------------------------------------------------------------- //
    private RaceManager raceMgr;
    private Transform mapTransform;
    private Texture mapTexture;
    private int playerCount;
    private float texScale;
    private Vector3 centerPosition;
    /// <summary>
    /// Holds one indicator per starting car, in car order, so that ResetMapIndicator can attach
    /// them to the cars again.
    /// </summary>
    private GameObject[] mapIndicator;

    void OnDestroy()
    {
        
    }

    public void OnKickout(int num) {
    }

    public void Reset() {
    }

    /// <summary>
    /// Matches indicators to cars by index for the start player count recorded in Setup.
    /// </summary>
    public void ResetMapIndicator() {
        for (int i = 0; i < playerCount; i++) {
            raceMgr.cars[i].mapIndicator = mapIndicator[i].transform;
        }
    }

    public void Setup(RaceResource res, RaceManager rm) {
        raceMgr = rm;
        mapTexture = res.mapTexture;
        mapTransform = transform;

        UITexture uiTex = this.GetComponent<UITexture>();
        uiTex.mainTexture = mapTexture;
        uiTex.width = mapTexture.width;
        uiTex.height = mapTexture.height;

        // The scale is map pixels per world unit: a width of 210 with offsets that sum to 100
        // gives (210 - 10) / 100 = 2.
        texScale = (uiTex.width - BORDER_PIXELS) / (res.leftOffset + res.rightOffset);
        // Sets the world-space origin of the map. The 5-pixel margin is turned back into world
        // units by dividing by the scale, and y is moved down by the texture height in world
        // units.
        centerPosition.x = -res.leftOffset - (5f / texScale);
        centerPosition.y = res.topOffset - (uiTex.height / texScale) + (5f / texScale);

        playerCount = RaceManager.GetStartPlayerCount();
        GameObject obj = null;
        mapIndicator = new GameObject[playerCount];
        // Auto-driven cars get the AI prefab and the others get the hero prefab. Each indicator is
        // parented to the map and its local transform is reset, so positions set later are in map
        // space.
        for(int i = 0; i < playerCount; i++)
        {
            if (rm.cars[i].IsAutoDriver) {
                obj = Instantiate(aiObjectPrefab) as GameObject;
            } else {
                obj = Instantiate(heroObjectPrefab) as GameObject;
            }

            rm.cars[i].mapIndicator = obj.transform;

            obj.transform.parent = mapTransform;
            obj.transform.localPosition = Vector3.zero;	
            obj.transform.localEulerAngles = Vector3.zero;
            obj.transform.localScale = Vector3.one;
            mapIndicator[i] = obj;
        }
    }

    /// <summary>
    /// Setup must run first, because raceMgr and texScale are assigned there. World X/Z is mapped
    /// to map X/Y, the origin is subtracted and the result is scaled. For example, with a scale of
    /// 2, x = 30 and an origin x of -20 give (30 + 20) × 2 = 100.
    /// </summary>
    private void Update() {
        WMCar[] cars = raceMgr.cars;
        int count = raceMgr.PlayerCount;
        for (int i = count - 1; i >= 0; i--) {
            Vector3 pos = cars[i].carTransform.position;
            pos.y = pos.z;
            pos.z = 0;
            cars[i].mapIndicator.localPosition = (pos - centerPosition) * texScale;
        }
    }

}
