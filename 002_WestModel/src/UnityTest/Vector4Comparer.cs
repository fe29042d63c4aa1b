#if !UNITY_WEBPLAYER
using UnityEngine;

namespace UnityTest
{
	public class Vector4Comparer : VectorComparerBase<Vector4>
	{
	}
}
#endif
