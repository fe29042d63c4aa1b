namespace WestModel
{
    public partial class StorageModel
    {
        // By currency, then by the amount stored, then by capacity.
        public int CompareTo(StorageModel other)
        {
            if (other == null)
                return 1;
            int result = type != other.type ? type.CompareTo(other.type) : amount.CompareTo(other.amount);
            return result != 0 ? result : capacity.CompareTo(other.capacity);
        }
    }
}
