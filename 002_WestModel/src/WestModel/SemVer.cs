/*
 * Holds a version as major, minor and patch numbers plus a label, built from a string. The two
 * separator characters are static, so every instance shares them.
 */
using System;

namespace WestModel
{
    public partial class SemVer : IComparable<SemVer>
    {
        #region Model Variables

        public int Major;

        public int Minor;

        public int Patch;

        public string Label;

        public static char VersionSeparator;

        public static char LabelSeparator;

        #endregion

        #region Constructors

        public SemVer(string version) {}

        #endregion
    }
}
