/*
 * A component that holds a list of UIAnchor components and takes a camera through SetCamera.
 */
using System.Collections.Generic;
using UnityEngine;

public class BottomMenu : MonoBehaviour
{
    public List<UIAnchor> anchors;

    public BottomMenu()
    {
    }

    public void SetCamera(Camera camera)
    {
    }
}
