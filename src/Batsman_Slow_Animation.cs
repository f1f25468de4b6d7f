/*
 * Holds a single static flag, with no instance state or methods.
 */
using UnityEngine;

public class Batsman_Slow_Animation : MonoBehaviour
{
	public static bool is_BatsmanSlow_Animation_Playing;
}
