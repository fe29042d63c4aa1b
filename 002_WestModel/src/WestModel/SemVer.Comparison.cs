namespace WestModel
{
    public partial class SemVer
    {
        // Major, minor and patch in turn; a release sorts after the pre-releases labelled with it.
        public int CompareTo(SemVer other)
        {
            if (other == null)
                return 1;
            int result = Major != other.Major ? Major.CompareTo(other.Major) : Minor != other.Minor ? Minor.CompareTo(other.Minor) : Patch.CompareTo(other.Patch);
            if (result != 0)
                return result;
            if (string.IsNullOrEmpty(Label) || string.IsNullOrEmpty(other.Label))
                return string.IsNullOrEmpty(Label).CompareTo(string.IsNullOrEmpty(other.Label));
            return string.CompareOrdinal(Label, other.Label);
        }
    }
}
