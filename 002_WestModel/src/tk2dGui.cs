/*
 * Serializable 2D Toolkit text data: each glyph's flip flag, advance and channel; a kerning amount
 * for a pair of character codes c0 and c1; and text-mesh settings. System.Serializable lets Unity
 * store these inside components.
 */
using System;

using UnityEngine;

[System.Serializable]
public class tk2dFontChar
{
    public bool flipped = false;
    public float advance;
    public int channel;
}

[System.Serializable]
public class tk2dFontKerning
{
    public int c0, c1;
    public float amount;
}

[System.Serializable]
public class tk2dTextMeshData
{
    public int version;
    public tk2dFontData font;
    public string text;
    public bool useGradient;
    public int textureGradient;
    public TextAnchor anchor;
    public int renderLayer;
    public bool kerning;
    public int maxChars = 16;
    public bool inlineStyling = false;
    public bool formatting = false;
    public int wordWrapWidth = 0;
    public float spacing = 0.0f;
    public float lineSpacing = 0.0f;
}
