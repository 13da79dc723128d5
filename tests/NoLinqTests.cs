/*
 * Checks the FirstOrDefault extensions from the NoLinq namespace on arrays, with and without a
 * predicate.
 */
using IS.Gesture.Assets.Scripts.Tools.NoLinq;
using Xunit;

public class NoLinqTests {
    [Fact]
    public void PicksTheFirstMatch() {
        string[] names = { "ant", "bee", "bat" };
        Assert.Equal("bee", names.FirstOrDefault(name => name.StartsWith("b")));
    }

    [Fact]
    public void KeepsItsRules() {
        string[] empty = { };
        Assert.Null(empty.FirstOrDefault());
        Assert.Null(empty.FirstOrDefault(name => true));
        int[] array = { 3, 4, 6 };
        Assert.Equal(3, array.FirstOrDefault());
        int calls = 0;
        // The predicate should run only on 3 and 4, so the search is expected to stop at the first
        // match.
        Assert.Equal(4, array.FirstOrDefault(x => { calls++; return x % 2 == 0; }));
        Assert.Equal(2, calls);
        // With no match, the expected result is 3, the first element.
        Assert.Equal(3, array.FirstOrDefault(x => x > 9));
    }
}
