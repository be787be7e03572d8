/*
 * Verifies one-based indexing and enumeration over slots 1 to 21, with 0 and 22 rejected, and that
 * clones compare equal yet stay independent, including null comparisons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ArrayUtilities;
using Xunit;
public class OneBasedIntArrayTests
{
    static OneBasedIntArray Filled()
    {
        OneBasedIntArray x = new OneBasedIntArray();
        // Storing each index as its own value makes the expected contents equal to
        // Enumerable.Range(1, 21).
        for (int i = 1; i <= 21; i++) x[i] = i;
        return x;
    }
    [Fact]
    public void IndexerAndEnumerationCountFromOne()
    {
        OneBasedIntArray a = Filled();
        Assert.Equal(1, a[1]);
        Assert.Equal(21, a[21]);
        Assert.Throws<IndexOutOfRangeException>(() => a[0]);
        Assert.Throws<IndexOutOfRangeException>(() => a[22] = 1);
        List<int> seen = new List<int>();
        foreach (int v in a) seen.Add(v);
        Assert.Equal(Enumerable.Range(1, 21), seen);
        Assert.Equal(Enumerable.Range(1, 21), a.ToArray());
    }
    [Fact]
    public void CloneIsEqualAndIndependent()
    {
        OneBasedIntArray a = Filled(), b = a.Clone();
        Assert.True(a == b);
        Assert.False(a != b);
        // The original must still hold 21 after this, so the clone may not share storage with it.
        b[21] = 0;
        Assert.Equal(21, a[21]);
        Assert.False(a == b);
        Assert.True(a != b);
        OneBasedIntArray n = null;
        Assert.True(n == null);
        Assert.False(n != null);
        Assert.False(a == null);
        Assert.True(null != a);
    }
}
