/*
 * Two serializable record types describe asset replacements: each mapping pairs an original name
 * with a replacement URL and an unsigned CRC, and a replacement set bundles a description with a
 * list of such mappings. AssetReplacementLoader is a component that exposes lists of atlases and
 * fonts, a ForceHD flag and a static Instance reference. It tracks its own progress in a private
 * ReplaceState field and a downloadComplete flag.
 */
using BaseModel;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class AssetReplacementMapping
{
    public AssetReplacementMapping()
    {
    }

    public string originalName { get; set; }
    public string replacementURL { get; set; }
    public uint crc { get; set; }
}

[System.Serializable]
public class AssetReplacements
{
    public AssetReplacements()
    {
    }

    public string description { get; set; }
    public List<AssetReplacementMapping> mappings { get; set; }
}

public class AssetReplacementLoader : MonoBehaviour
{
	private const string LATEST_MANIFEST_COMPLETED_KEY = "LatestManifestCompleted";

	public List<UIAtlas> Atlases;

	public List<UIFont> Fonts;

	public bool ForceHD;

	public static AssetReplacementLoader Instance;

	private bool downloadComplete;

	private AssetReplacements replacements;

	private AssetReplacementLoader.ReplaceState state;

	public AssetReplacementLoader()
    {
    }

	public void ReplaceAssets()
    {
    }

	/// <summary>
	/// The numbers, not the declaration order, give the sequence: INIT 0, DOWNLOADING 1, DOWNLOADED
	/// 2, REPLACING 3, REPLACED 4.
	/// </summary>
	private enum ReplaceState : int
	{
        INIT = 0,
		DOWNLOADED = 2,
		DOWNLOADING = 1,
		REPLACED = 4,
		REPLACING = 3,
    }
}
