/*
 * A component with a static instance property that only this class sets, plus private Awake and
 * Update that Unity calls by name.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class FrameRateLogic : MonoBehaviour
{
	public FrameRateLogic()
    {
    }

	/// <summary>
	/// Only this class can assign it; until then, readers get null.
	/// </summary>
	public static FrameRateLogic instance { get; private set; }

	private void Awake()
	{
	}

	private void Update()
    {
    }
}
