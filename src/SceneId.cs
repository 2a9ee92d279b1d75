/// <summary>
/// Hub screens of the common scene; the values are the indices SceneConstant.CreateScene takes.
/// </summary>
public enum SceneId
{
	Level = 0,
	Main = 1,
	CarIntro = 2,
	AwardRank = 3,
}
