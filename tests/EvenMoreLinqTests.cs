/*
 * Tests the EvenMoreLinq extensions: dropping items by value, predicate or position; finding a
 * first position; summing and averaging ulong figures; rejecting a null source; and the default
 * message of SequenceException.
 */
using System;
using System.Linq;
using EvenMoreLinq;
using MoreLinq;
using Xunit;

public class EvenMoreLinqTests
{
    /// <summary>
    /// The repeated 2 shows that Except drops every copy while IndexOf reports only the first.
    /// </summary>
    static readonly ulong[] Figures = { 1, 2, 2 };

    [Fact]
    public void ExceptRemovesEveryMatch()
    {
        Assert.Equal(new ulong[] { 1 }, Figures.Except(2UL));
        Assert.Equal(new ulong[] { 2, 2 }, Figures.Except(x => x < 2));
        Assert.Equal(new[] { "a", "c" }, new[] { "a", "b", "c" }.ExceptIndex(1));
        // An index outside the sequence removes nothing.
        Assert.Equal(Figures, Figures.ExceptIndex(-1));
    }

    [Fact]
    public void IndexOfFindsTheFirstMatchOrMinusOne()
    {
        Assert.Equal(1, Figures.IndexOf(2UL));
        Assert.Equal(-1, Figures.IndexOf(9UL));
        Assert.Equal(1, Figures.IndexOf(x => x > 1));
        Assert.Equal(-1, Figures.IndexOf(x => x > 2));
    }

    [Fact]
    public void SumAndAverageOverUlong()
    {
        Assert.Equal(5UL, Figures.Sum());
        Assert.Equal(10UL, Figures.Sum(x => x * 2));
        // 1 + 2 + 2 over 3 items is 5/3, compared to 10 decimal places because the result is a
        // double.
        Assert.Equal(5 / 3.0, Figures.Average(), 10);
        Assert.Equal(10 / 3.0, Figures.Average(x => x * 2), 10);
        // An empty sequence averages to NaN instead of throwing.
        Assert.True(double.IsNaN(new ulong[0].Average()));
    }

    [Fact]
    public void NullSourceThrows()
    {
        ulong[] none = null;
        // ToList enumerates the result, so the test passes whether the null check runs at the call
        // or at the first enumeration.
        Assert.Throws<ArgumentNullException>(() => none.Except(1UL).ToList());
        Assert.Throws<ArgumentNullException>(() => none.Except(x => true).ToList());
        Assert.Throws<ArgumentNullException>(() => none.ExceptIndex(0).ToList());
        Assert.Throws<ArgumentNullException>(() => none.IndexOf(1UL));
        Assert.Throws<ArgumentNullException>(() => none.IndexOf(x => true));
        Assert.Throws<ArgumentNullException>(() => none.Sum());
        Assert.Throws<ArgumentNullException>(() => none.Sum(x => x));
        Assert.Throws<ArgumentNullException>(() => none.Average());
        Assert.Throws<ArgumentNullException>(() => none.Average(x => x));
    }

    [Fact]
    public void SequenceExceptionFallsBackToTheDefaultMessage()
    {
        Assert.Equal("Error in sequence.", new SequenceException().Message);
        // An empty message also falls back to the default text.
        Assert.Equal("Error in sequence.", new SequenceException("").Message);
        Assert.Equal("bad", new SequenceException("bad").Message);
    }
}
