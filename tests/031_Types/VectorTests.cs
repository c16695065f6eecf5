using System;
using Types.Vector;
using Xunit;

namespace Tests
{
    public class TypesVectorTests
    {
        [Fact]
        public void OneBasedVector_OffsetsEveryPublicIndex()
        {
            var values = new VLong { OptionBase = VectorBase.One };
            values.Fill(10, 13);

            Assert.Equal(10, values[1]);
            Assert.Equal(13, values[4]);
            Assert.Equal(3, values.FindIndex(v => v == 12));
            Assert.Equal(-1, values.FindIndex(v => v == 99));
            Assert.True(values.IsInRange(4));
            Assert.False(values.IsInRange(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => values[5]);

            values.MoveUp(1);   // the first item stays
            values.MoveDown(4); // the last item stays
            values.MoveUp(3);
            Assert.Equal(new[] { 10, 12, 11, 13 }, values.ToArray());
        }

        [Fact]
        public void SearchableVector_KeepsSortedAndUniqueRules()
        {
            var sorted = new VLong { Sorted = true, Unique = true };
            sorted.Add(30);
            sorted.Add(10);
            sorted.Add(20);

            Assert.Equal(new[] { 10, 20, 30 }, sorted.ToArray());
            Assert.Equal(2, sorted.Find(30, SearchDirection.Forward));
            Assert.Throws<InvalidOperationException>(() => sorted.Add(20));
            // The modes are fixed once items are held, and a sorted list takes no positions.
            Assert.Throws<InvalidOperationException>(() => sorted.Sorted = false);
            Assert.Throws<InvalidOperationException>(() => sorted.Insert(5, 0));

            var unsorted = new VLong(new[] { 7, 3, 7, 1 });
            Assert.Equal(0, unsorted.Find(7, SearchDirection.Forward));
            Assert.Equal(2, unsorted.Find(7, SearchDirection.Reverse));
            Assert.Equal(-1, unsorted.Find(9, SearchDirection.Forward));
            Assert.Equal(2, unsorted.CountMatches(7));

            int[] matches;
            Assert.True(unsorted.FindMatchesRange(3, 7, out matches));
            Assert.Equal(new[] { 0, 1, 2 }, matches);
            Assert.False(unsorted.FindMatchesRange(4, 6, out matches));

            unsorted.SwapValues(7, 1);
            Assert.Equal(new[] { 1, 3, 1, 7 }, unsorted.ToArray());
        }

        [Fact]
        public void SearchableVector_FindsByItsOwnOrderAndBase()
        {
            var names = new VString { SortedNaturally = true };
            names.Add("Channel 10");
            names.Add("Channel 9");
            names.Add("channel 2");
            Assert.Equal(2, names.Find("Channel 10", SearchDirection.Forward));

            // FindMatches gives zero-based positions whatever the base.
            int[] matches;
            var values = new VLong(new[] { 7, 3, 7 }) { OptionBase = VectorBase.One };
            Assert.True(values.FindMatches(7, out matches));
            Assert.Equal(new[] { 0, 2 }, matches);
        }

        [Fact]
        public void Fill_IsInclusiveAndRejectsAReversedRange()
        {
            var values = new VLong();
            values.Fill(3, 5);
            Assert.Equal(new[] { 3, 4, 5 }, values.ToArray());
            Assert.Throws<ArgumentOutOfRangeException>(() => values.Fill(5, 3));

            var doubles = new VDouble();
            doubles.Fill(1.5, 3.7);
            Assert.Equal(new[] { 1.5, 2.5, 3.5 }, doubles.ToArray());
        }

        [Fact]
        public void NaturallySortedStrings_OrderNumbersByValue()
        {
            var names = new VString { SortedNaturally = true };
            names.Add("Channel 10");
            names.Add("Channel 9");
            names.Add("channel 2");

            Assert.Equal(new[] { "channel 2", "Channel 9", "Channel 10" }, names.ToArray());

            // A name that another name starts with, followed by a number, comes first.
            var zones = new VString { SortedNaturally = true };
            zones.Add("Zone1");
            zones.Add("Zone");
            Assert.Equal(new[] { "Zone", "Zone1" }, zones.ToArray());
        }
    }
}
