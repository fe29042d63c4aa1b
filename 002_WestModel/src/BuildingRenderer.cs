/*
 * Pairs a MeshRenderer with a Shader reference kept as its original.
 */
using UnityEngine;

public class BuildingRenderer
{
    public MeshRenderer renderer;
    public Shader originalShader;
}
