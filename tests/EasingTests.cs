/*
 * Calls each Easing curve as (time, start, change, duration) and checks its ends: time 0 gives
 * start and time equal to duration gives start plus change.
 */
using Xunit;

public class EasingTests
{
	[Fact]
	public void EveryCurveRunsFromStartToEnd()
	{
		var curves = new System.Func<float, float, float, float, float>[] {
			Easing.Bounce, Easing.Elastic, Easing.ExpoEaseIn, Easing.Linear, Easing.OutBackCubic, Easing.OutCubic
		};
		foreach (var curve in curves)
		{
			Assert.Equal(10f, curve(0f, 10f, 5f, 2f), 3);
			Assert.Equal(15f, curve(2f, 10f, 5f, 2f), 3);
		}
	}

	[Fact]
	public void CurvesDifferInTheMiddle()
	{
		Assert.Equal(12.5f, Easing.Linear(1f, 10f, 5f, 2f), 3);
		// At half the duration, OutCubic gives 10 + 5·(1 − 0.5³) = 14.375; OutBackCubic gives
		// 16.25, already past the end value 15.
		Assert.Equal(14.375f, Easing.OutCubic(1f, 10f, 5f, 2f), 3);
		Assert.Equal(16.25f, Easing.OutBackCubic(1f, 10f, 5f, 2f), 3);
		Assert.True(Easing.ExpoEaseIn(1f, 10f, 5f, 2f) < 10.2f);
	}
}
