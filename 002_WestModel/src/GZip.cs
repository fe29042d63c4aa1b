/*
 * Declares a GZip class whose only member is an empty constructor.
 */
using System.IO.Compression;
using UnityEngine;

public class GZip
{
    public GZip()
    {
    }
}
