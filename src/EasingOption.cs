/// <summary>
/// The easing curves EasingDemo can move along; each names the Easing function of the same name.
/// </summary>
public enum EasingOption
{
	Linear,
	OutCubic,
	Bounce,
	Elastic,
	OutBackCubic,
	ExpoEaseIn
}
