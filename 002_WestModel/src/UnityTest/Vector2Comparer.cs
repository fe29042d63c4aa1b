#if !UNITY_WEBPLAYER
using UnityEngine;

namespace UnityTest
{
	public class Vector2Comparer : VectorComparerBase<Vector2>
	{
	}
}
#endif
