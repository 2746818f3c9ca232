// A stand-in for the Unity engine, with only what src/ and example/Jogo.cs call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector2(float x, float y)
{
    public float x = x;
    public float y = y;
}

public struct Vector3(float x, float y, float z)
{
    public float x = x;
    public float y = y;
    public float z = z;

    public static Vector3 right = new Vector3(1f, 0f, 0f);

    public static Vector3 operator *(Vector3 v, float d)
    {
        return new Vector3(v.x * d, v.y * d, v.z * d);
    }

    public override string ToString()
    {
        return $"({x:F2}, {y:F2}, {z:F2})";
    }
}

public class Transform
{
    public Vector3 position;
    public Vector3 localScale = new Vector3(1f, 1f, 1f);

    // Nothing rotates, so self space is the world's.
    public void Translate(Vector3 t)
    {
        position = new Vector3(position.x + t.x, position.y + t.y, position.z + t.z);
    }
}

public class MonoBehaviour
{
    public Transform transform { get; } = new Transform();
}

/// <summary>
/// Velocity here is only a stored value: nothing moves the body or pulls it down, unlike Unity,
/// where the physics step does both.
/// </summary>
public class Rigidbody2D
{
    public Vector2 velocity;
}

public class SpriteRenderer
{
}

public class Collision2D
{
}

public class AudioSource
{
    public void Play()
    {
        Console.WriteLine("AudioSource.Play: the sound plays");
    }
}

// The host sets each frame's axis values and the buttons pressed down in it.
public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static HashSet<string> buttonsDown = new();

    public static float GetAxis(string axisName)
    {
        return axes.GetValueOrDefault(axisName);
    }

    public static bool GetButtonDown(string buttonName)
    {
        return buttonsDown.Contains(buttonName);
    }
}

/// <summary>
/// deltaTime is 0.02 in Update too, unlike Unity, where Update reads the last frame's length.
/// </summary>
public static class Time
{
    // Unity's fixed step, read inside FixedUpdate.
    public const float deltaTime = 0.02f;
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max)
    {
        return Math.Clamp(value, min, max);
    }

    public static float MoveTowards(float current, float target, float maxDelta)
    {
        if (Math.Abs(target - current) <= maxDelta)
        {
            return target;
        }
        return current + Math.Sign(target - current) * maxDelta;
    }
}
