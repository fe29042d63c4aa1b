#if !UNITY_WEBPLAYER
using UnityEngine;

namespace UnityTest
{
	public class Vector3Comparer : VectorComparerBase<Vector3>
	{
	}
}
#endif
