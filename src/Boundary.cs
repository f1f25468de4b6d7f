/*
 * Serializable min and max 2D corners, both starting at the origin.
 */
using UnityEngine;
[System.Serializable]
public class Boundary 
{
	public Vector2 min = Vector2.zero;
	public Vector2 max = Vector2.zero;
}
