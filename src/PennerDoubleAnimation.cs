/*
 * Linear easing: start value b, changed by c over duration d.
 */
using UnityEngine;

public class PennerDoubleAnimation
{
	#region Methods
	public static double Linear(double t, double b, double c, double d)
	{
		return c * t / d + b;
	}
	#endregion
}
