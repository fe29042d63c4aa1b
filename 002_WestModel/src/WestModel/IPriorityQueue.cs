/*
 * Queue contract: indexed set, update at an index, clear, and remove an item.
 */
namespace WestModel
{
    public interface IPriorityQueue<T>
    {
        T this[int index] { set; }
        void Update(int i);
        void Clear();
        void RemoveLocation(T item);
    }
}
