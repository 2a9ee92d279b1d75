// Stand-in for NGUI's tweens (UITweener, TweenAlpha, TweenPosition): they run over time in Update, in real time
// (RealTime) unless ignoreTimeScale is off, and a "Once" tween ends at `to` and disables itself.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut
	}

	public enum Style
	{
		Once,
		Loop,
		PingPong
	}

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public bool ignoreTimeScale = true;
	public float delay;
	public float duration = 1f;

	bool started;
	bool forward = true;
	float startTime;
	float factor;

	void Update()
	{
		float delta = ignoreTimeScale ? RealTime.deltaTime : Time.deltaTime;
		float time = ignoreTimeScale ? RealTime.time : Time.time;
		if (!started)
		{
			started = true;
			startTime = time + delay;
		}
		if (time < startTime)
		{
			return;
		}
		float step = (duration > 0f ? 1f / duration : 1000f) * delta;
		factor += forward ? step : -step;
		if (style == Style.Loop)
		{
			factor -= Mathf.Floor(factor);
		}
		else if (style == Style.PingPong && (factor > 1f || factor < 0f))
		{
			factor = factor > 1f ? 2f - factor : -factor;
			forward = !forward;
		}
		if (style == Style.Once && (factor > 1f || factor < 0f))
		{
			factor = Mathf.Clamp01(factor);
			Sample(factor);
			enabled = false;
		}
		else
		{
			Sample(factor);
		}
	}

	// Back to the start: the tween starts again (after its delay) on its next update.
	public void Reset()
	{
		started = false;
		factor = forward ? 0f : 1f;
		Sample(factor);
	}

	void Sample(float f)
	{
		float v = f;
		if (method == Method.EaseIn)
		{
			v = 1f - Mathf.Sin(0.5f * Mathf.PI * (1f - f));
		}
		else if (method == Method.EaseOut)
		{
			v = Mathf.Sin(0.5f * Mathf.PI * f);
		}
		else if (method == Method.EaseInOut)
		{
			v = f - Mathf.Sin(2f * Mathf.PI * f) / (2f * Mathf.PI);
		}
		OnUpdate(v);
	}

	protected abstract void OnUpdate(float factor);
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	// Fades the panel on this object, or else the first widget in it.
	protected override void OnUpdate(float factor)
	{
		float alpha = from + (to - from) * factor;
		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null)
		{
			panel.alpha = alpha;
			return;
		}
		UIWidget widget = GetComponentInChildren<UIWidget>();
		if (widget != null)
		{
			widget.alpha = alpha;
		}
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float factor)
	{
		transform.localPosition = from * (1f - factor) + to * factor;
	}
}
