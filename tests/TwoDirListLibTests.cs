/*
 * Tests the doubly linked list library: the example program's console output, ordered insertion
 * checked along both links, and the == and != operators on nodes and lists.
 */
using Xunit;
using twoDirListLib;

namespace Tests
{
    public unsafe class TwoDirListLibTests
    {
        [Fact]
        public void ExamplePrintsRangeKeptListThenOrderedListBothWays()
        {
            // The file holds 50 and -50. The first two expected lines leave them out, while the
            // ordered lines keep them.
            Assert.Equal(new[] { "7 -3 12 0 49 -49", "-49 49 0 12 -3 7",
                "-50 -49 -3 0 7 12 49 50", "50 49 12 7 0 -3 -49 -50" },
                Programs.Run("twoDirListExample", Programs.TempFile("7 -3 50 12\n-50 0 49 -49\n")));
        }

        [Fact]
        public void AddByConditionLinksBothWaysAndPutsEqualValueAfter()
        {
            TList list = new TList();
            twoDirListLib.twoDirListLib.addByCondition(ref list, 5);
            // The first node's address is kept so the test can check that the second 5 lands after
            // it.
            TElem* five = list.first;
            foreach (int info in new[] { 1, 9, 3, 5 })
                twoDirListLib.twoDirListLib.addByCondition(ref list, info);

            string forwards = "", backwards = "";
            for (TElem* p = list.first; p != null; p = p->next)
                forwards += p->info + " ";
            for (TElem* p = list.last; p != null; p = p->prev)
                backwards += p->info + " ";
            Assert.Equal("1 3 5 5 9 ", forwards);
            // Walking back through prev must give the exact reverse, which checks that every prev
            // link was set along with next.
            Assert.Equal("9 5 5 3 1 ", backwards);
            Assert.True(five == list.first->next->next);
        }

        [Fact]
        public void EqualityComparesValueAndLinksOfNodesAndEndsOfLists()
        {
            // Two nodes with the same value and null links compare equal, and setting b.prev alone
            // makes them differ.
            TElem a = new TElem { info = 1 }, b = new TElem { info = 1 };
            Assert.True(a == b && !(a != b));
            b.prev = &a;
            Assert.True(a != b && !(a == b));
            // y starts as a copy of x, so both lists have the same ends. Changing only y.last
            // makes them unequal.
            TList x = new TList { first = &a, last = &b }, y = x;
            Assert.True(x == y && !(x != y));
            y.last = &a;
            Assert.True(x != y && !(x == y));
        }
    }
}
