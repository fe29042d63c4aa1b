using BaseModel;
using UnityEngine;

namespace WestModel
{
	public struct FixedPoint
	{
		public long Value;
		
		public FixedPoint(FixedPoint other)
		{
			Value = other.Value;
		}

	    public static int Scale = 0;

	    public FixedPoint(long integerValue) : this()
		{
		}

	    // Only to be used for game configuration / constants, otherwise it can cause sync issues
	    public FixedPoint(double floatingValue) : this()
		{
		}
	}
}
