// Stand-in for the 2D Toolkit plug-in: font data and sprite collection data, named only as types.
using UnityEngine;

public class tk2dFontData : MonoBehaviour { }

public class tk2dSpriteCollectionData : MonoBehaviour { }
