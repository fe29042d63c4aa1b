/*
 * Holds a priority queue's items in a plain List<T> together with a comparer chosen when the queue
 * is built. Removal moves the last item into the freed slot instead of shifting, so list order is
 * not kept. Every write through the indexer or removal then calls Update with the touched index,
 * and Update does no work here.
 */
using System;
using System.Collections.Generic;

namespace WestModel
{
    [Author("Doe, Jane")]
    public class PriorityQueueB<T> : IPriorityQueue<T>
    {
        protected List<T> InnerList = new List<T>();

        protected IComparer<T> mComparer;

        public PriorityQueueB()
        {
            // Falls back to Comparer<T>.Default when no comparer is given.
            mComparer = Comparer<T>.Default;
        }

        public PriorityQueueB(IComparer<T> comparer)
        {
            mComparer = comparer;
        }

        public PriorityQueueB(IComparer<T> comparer, int capacity)
        {
            mComparer = comparer;
        }

        /// <summary>
        /// Swaps two slots in place; both indexes must lie in 0..Count-1, or List&lt;T&gt; throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected void SwitchElements(int i, int j)
        {
            var h = InnerList[i];
            InnerList[i] = InnerList[j];
            InnerList[j] = h;
        }

        public void Update(int i)
        {
            // Intentionally left blank
            // The purpose of this method is to inform the queue that the 'priority' of the element at i has changed.
            // This implementation does not use any cache or reflection, so we don't have to do anything.
        }

        public void Clear()
        {
            InnerList.Clear();
        }

        public void RemoveLocation(T item)
        {
            // IndexOf returns only the first equal item, so with duplicates the earliest one goes;
            // for an absent item it returns -1, and the next line throws
            // ArgumentOutOfRangeException.
            var index = InnerList.IndexOf(item);

            // Copies the last item over the removed slot and then drops the tail, so nothing
            // shifts but order changes: removing B from [A,B,C,D] gives [A,D,C,D] and then
            // [A,D,C].
            InnerList[index] = InnerList[InnerList.Count - 1];
            InnerList.RemoveAt(InnerList.Count - 1);

            Update(index);
        }

        public T this[int index]
        {
            set
            {
                InnerList[index] = value;
                Update(index);
            }
        }
    }
}
