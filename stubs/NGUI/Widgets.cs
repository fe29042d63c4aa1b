// Stand-in for the NGUI plug-in: widgets (UIWidget, UILabel, UISprite, UITexture) that hold what they are given; nothing is drawn.
using System;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public float alpha { get; set; } = 1f;
    public int width { get; set; } = 100;
    public int height { get; set; } = 100;

    public void SetRect(float x, float y, float width, float height)
    {
        this.width = (int)Math.Round(width);
        this.height = (int)Math.Round(height);
        Vector3 pos = transform.localPosition;
        transform.localPosition = new Vector3(x + width * 0.5f, y + height * 0.5f, pos.z);
    }
}

public class UILabel : UIWidget
{
    public string text { get; set; } = "";
}

public class UISprite : UIWidget
{
    public string spriteName { get; set; } = "";
}

public class UITexture : UIWidget
{
    public Texture mainTexture { get; set; }
}
