// Stand-in for Unity, which is not rebuilt: the members HelloWorld calls.
using System;

namespace UnityEngine;

/// <summary>
/// As a record this prints "Vector2 { x = 2, y = -1 }", unlike Unity's Vector2, which prints "(x,
/// y)".
/// </summary>
public record struct Vector2(float x, float y)
{
	public static Vector2 operator +(Vector2 a, Vector2 b)
	{
		return new Vector2(a.x + b.x, a.y + b.y);
	}
}

public static class Mathf
{
	public const float Deg2Rad = MathF.PI / 180f;

	public static float Sin(float f)
	{
		return MathF.Sin(f);
	}

	public static float Cos(float f)
	{
		return MathF.Cos(f);
	}

	public static int RoundToInt(float f)
	{
		return (int)MathF.Round(f);
	}
}
