/*
 * A seeded wrapper over System.Random.
 */
using System;

namespace BaseModel
{
	public class ModelRandom
	{
		private Random random;

		public ModelRandom(int seed)
		{
			random = new Random(seed);
		}

		public int Next(int maxValue)
		{
			return Next(0, maxValue);
		}

		public int Next(int minValue, int maxValue)
		{
			// Both bounds are inclusive, so Next(1, 6) returns 1 to 6; widening to long keeps
			// int.MaxValue + 1 from overflowing.
			return (int)random.NextInt64(minValue, (long)maxValue + 1);
		}

		public double NextDouble()
		{
			return random.NextDouble();
		}
	}
}
