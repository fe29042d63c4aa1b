/*
 * BuildingIndicator is a component tied to a BuildingView, an anchor GameObject and a clickable,
 * with virtual Start, LateUpdate and OnClick hooks for subclasses. Statistic is a plain class with
 * string title, icon, value and gain value properties.
 */
using UnityEngine;
using WestModel;

public class BuildingIndicator : MonoBehaviour
{
    public Clickable clickable;
    protected CameraController cameraController;

    public BuildingIndicator()
    {
    }

    public BuildingView Building { get; set; }

    public GameObject Anchor { get; set; }

    public Vector3 Offset { set { } }

    protected virtual void Start()
    {
    }

    /// <summary>
    /// Virtual, so BuildingUpgradeableIndicator can override it; Unity calls LateUpdate after every
    /// Update in a frame.
    /// </summary>
    protected virtual void LateUpdate()
    {
    }

    protected virtual void OnClick(GUIEventTarget target, string eventType)
    {
    }
}

public class Statistic
{
	public Statistic()
    {
    }

	public string title { get; set; }

	public string icon { get; set; }

	public string value { get; set; }

	public string gainValue { get; set; }
}
