// A small working replacement for the LeanTween tween library, written from its callers: it moves a
// RectTransform's anchored x or y to a target over a time, after a delay, with the two eases the
// scripts ask for. A kept object of its own advances the tweens every frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public enum LeanTweenType { easeSpring, easeOutBack }

public class LeanTween : MonoBehaviour
{
    static readonly List<LTDescr> tweens = new List<LTDescr>();
    static LeanTween runner;

    public static LTDescr moveX(RectTransform rect, float to, float time) => Add(new LTDescr(rect, 0, to, time));

    public static LTDescr moveY(RectTransform rect, float to, float time) => Add(new LTDescr(rect, 1, to, time));

    static LTDescr Add(LTDescr tween)
    {
        if (runner == null || runner.destroyed)
        {
            tweens.Clear();
            var host = new GameObject("LeanTween");
            DontDestroyOnLoad(host);
            runner = host.AddComponent<LeanTween>();
        }
        tweens.Add(tween);
        return tween;
    }

    void Update()
    {
        foreach (var tween in tweens.ToList())
            if (tween.Advance(Time.deltaTime))
                tweens.Remove(tween);
    }
}

public class LTDescr
{
    readonly RectTransform rect;
    readonly int axis;
    readonly float to, time;
    float from, delay, passed = -1;
    LeanTweenType ease;

    internal LTDescr(RectTransform rect, int axis, float to, float time)
    {
        this.rect = rect;
        this.axis = axis;
        this.to = to;
        this.time = time;
    }

    public LTDescr setEase(LeanTweenType ease)
    {
        this.ease = ease;
        return this;
    }

    public LTDescr setDelay(float delay)
    {
        this.delay = delay;
        return this;
    }

    /// <summary>Moves the panel one frame on; true once it rests at the target.</summary>
    internal bool Advance(float seconds)
    {
        if ((delay -= seconds) > 0)
            return false;
        var position = rect.anchoredPosition3D;
        if (passed < 0)
        {
            from = axis == 0 ? position.x : position.y;
            passed = 0;
        }
        passed += seconds;
        float t = Math.Min(passed / time, 1);
        float value = t >= 1 ? to : from + (to - from) * Eased(t);
        if (axis == 0)
            position.x = value;
        else
            position.y = value;
        rect.anchoredPosition3D = position;
        return t >= 1;
    }

    float Eased(float t)
    {
        if (ease == LeanTweenType.easeOutBack)
        {
            // Overshoots the target a little on the way and comes back to it.
            const float overshoot = 1.70158f;
            t -= 1;
            return t * t * ((overshoot + 1) * t + overshoot) + 1;
        }
        // easeSpring: a damped swing about the target that dies out at the end.
        return (float)(1 - Math.Cos(3 * Math.PI * t) * Math.Exp(-4 * t) * (1 - t));
    }
}
