/*
 * Easing curves that share one signature: t is elapsed time, b the start value, c the total change
 * and d the duration. Each divides t by d to get a 0–1 fraction, returns b at t = 0 and ends at b
 * + c at t = d.
 */
using System;


public class Easing
{

    public static float Bounce(float t, float b, float c, float d)
    {
        if ((t = t / d) < 0.363636363636364f)
        {
            return c * (7.5625f * t * t) + b;
        }
        else if (t < 0.727272727272727f)
        {
            return c * (7.5625f * (t -= 0.545454545454545f) * t + 0.75f) + b;
        }
        else if (t < 0.909090909090909f)
        {
            return c * (7.5625f * (t -= 0.818181818181818f) * t + 0.9375f) + b;
        }
        else
        {
            return c * (7.5625f * (t -= 0.954545454545455f) * t + 0.984375f) + b;
        }
    }

    public static float Elastic(float t, float b, float c, float d)
    {
        t /= d;
        float ts = t * t, tc = ts * t;
        // The coefficients sum to 1, so t = 1 lands on b + c.
        return b + c * (56 * tc * ts + -175 * ts * ts + 200 * tc + -100 * ts + 20 * t);
    }

    public static float ExpoEaseIn(float t, float b, float c, float d)
    {
        // 2^(10(t/d − 1)) is 2^-10 rather than 0 at t = 0, so that case returns b exactly.
        return (t == 0) ? b : c * (float)Math.Pow(2, 10 * (t / d - 1)) + b;
    }

    public static float Linear(float t, float b, float c, float d)
    {
        return c * (t / d) + b;
    }

    public static float OutBackCubic(float t, float b, float c, float d)
    {
        t /= d;
        float ts = t * t, tc = ts * t;
        // At t = 0.5 the bracket is 0.5 − 2.25 + 3 = 1.25, a quarter of c past the target, before
        // it settles back to 1 at t = 1.
        return b + c * (4 * tc + -9 * ts + 6 * t);
    }

    public static float OutCubic(float t, float b, float c, float d)
    {
        t /= d;
        // Shifting t into −1..0 makes t³ + 1 rise fast and then flatten: t = 0.5 gives −0.125 + 1
        // = 0.875.
        t--;
        return c * (t * t * t + 1) + b;
    }

}
