/*
 * A MonoBehaviour that stores an update interval, a GUI rectangle, a frame count, accumulated time
 * and a formatted string for a frame-rate readout.
 */
using UnityEngine;

public class HUDFPS : MonoBehaviour
{
    public float updateInterval;

    protected Rect fpsRect;

    private float accum;

    private int frames;

    private float timeleft;

    private string fpsString;

    public HUDFPS()
    {
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    private void OnGUI()
    {
    }
}
