/*
 * Pair of FixedPoint struct coordinates, which both constructors copy by value.
 */
using BaseModel;
using UnityEngine;

namespace WestModel
{
	public struct FixedVec2
	{
		public FixedPoint X;
		public FixedPoint Y;
		
		public FixedVec2(FixedVec2 other)
		{
			X = other.X;
			Y = other.Y;
		}

		public FixedVec2(FixedPoint x, FixedPoint y)
		{
			X = x;
			Y = y;
		}
	}
}
