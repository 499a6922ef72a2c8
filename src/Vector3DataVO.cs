/*
 * Serializable copy of a Vector3's x, y and z floats, which GetVector turns back into a new
 * Vector3.
 */
using UnityEngine;

[System.Serializable]
public class Vector3DataVO
{
	public float X;
	public float Y;
	public float Z;

	public Vector3DataVO(Vector3 vector)
	{
		SetVector(vector);
	}

	public void SetVector(Vector3 vector)
	{
		X = vector.x;
		Y = vector.y;
		Z = vector.z;
	}

	public Vector3 GetVector()
	{
		return new Vector3(X, Y, Z);
	}
}
