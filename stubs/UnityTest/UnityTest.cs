// Stand-in for Unity Test Tools: TestResult and the base of the vector comparers, named only as types.
namespace UnityTest
{
    public class TestResult { }

    public abstract class VectorComparerBase<T> { }
}
