// Stand-ins for plug-in scripts the game only switches or sets: FX Maker's NcEffectBehaviour base class, the image
// effects MotionBlur and RadialBlur, the Mirror reflection script and SZUIRenderQueueToWidget (draws a particle
// effect in an NGUI widget's order). They hold their values; nothing is drawn.
using UnityEngine;

public class NcEffectBehaviour : MonoBehaviour
{
}

public class MotionBlur : MonoBehaviour
{
}

public class RadialBlur : MonoBehaviour
{
	const float StartDist = 0.3f;
	const float StartStrength = 1f;

	public float SampleDist = StartDist;
	public float SampleStrength = StartStrength;

	// Back to the calm values it starts with.
	public void Reset()
	{
		SampleDist = StartDist;
		SampleStrength = StartStrength;
	}
}

public class Mirror : MonoBehaviour
{
}

public class SZUIRenderQueueToWidget : MonoBehaviour
{
	public UIWidget widget;
}
