// Stand-in of the string-protection runtime types that ResourceStringLoader names (its key
// sequence). The sequence belongs to the protected string table, which the repository does not
// hold; the loader answers a placeholder naming the id before it would get here, so enumerating
// refuses.
using System;

public interface ITypedEnumerator<T>
{
    bool MoveNext();
    T Current();
    void Release();
}

public interface IEnumerableOf<T>
{
    ITypedEnumerator<T> GetEnumerator();
}

public static class SequenceIterators
{
    public sealed class CombinedSequenceIterator : IEnumerableOf<int>
    {
        public int age;

        public CombinedSequenceIterator(int length)
        {
        }

        public ITypedEnumerator<int> GetEnumerator()
        {
            throw new NotSupportedException("The key sequence belongs to the protected string table, which is absent.");
        }
    }
}
