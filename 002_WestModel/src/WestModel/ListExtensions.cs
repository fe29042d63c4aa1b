/*
 * Shuffles a list in place with the model's random source; each position from the last down to the
 * second swaps with index random.Next(i), and lists under two items are untouched.
 */
using System.Collections.Generic;
using BaseModel;

namespace WestModel
{
    public static class ListExtensions
    {
        public static void Shuffle<T>(this List<T> list, ModelRandom random)
        {
            for (int i = list.Count - 1; i > 0; i--) {
                int j = random.Next(i);
                T item = list[i];
                list[i] = list[j];
                list[j] = item;
            }
        }
    }
}
