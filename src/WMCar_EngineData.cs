/// <summary>
/// Engine data that, at most once per instance, pulls top speed halfway toward 100 and raises
/// acceleration by 25%, storing the player's compression ratio globally.
/// </summary>
public class WMCar_EngineData : WMEngineData
{
    private bool isAdjusted = false;

	public float nitroSpeed = 30.0f;
	public float nitroPower = 10.0f;

    #region Function
    public WMCar_EngineData(float topSpeed, float accel)
    {
        this.topSpeed = topSpeed + 0.1f;
        accel100 = accel;
    }

    public void AdjustSpeedByGlobalRatio(bool autoDrive)
    {
        if (!isAdjusted)
        {
            isAdjusted = true;

            float originalTopSpeed = topSpeed;
            // For example 200 becomes 150, which gives a player ratio of 200/150 ≈ 1.33.
            topSpeed = (topSpeed - 100f) * 0.5f + 100f;
            if (!autoDrive)
            {
                RaceConst.GLOBAL_SPEED_RATIO_DIV = originalTopSpeed / topSpeed;
            }
            accel100 *= 1.25f;
        }
    }

    #endregion
}
