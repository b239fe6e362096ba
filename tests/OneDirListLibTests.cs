/*
 * Tests the singly linked list library directly through its unsafe pointers, covering ordered
 * insertion and reading an empty file.
 */
using Xunit;
using oneDirListLib;

namespace Tests
{
    public unsafe class OneDirListLibTests
    {
        [Fact]
        public void AddByConditionKeepsAscendingOrderAndPutsEqualValueAfter()
        {
            TList list = new TList();
            oneDirListLib.oneDirListLib.addByCondition(ref list, 5);
            // Keeping the first node's address lets the test show that the later 5 goes after it,
            // not before it.
            TElem* five = list.first;
            foreach (int info in new[] { 1, 9, 3, 5 })
                oneDirListLib.oneDirListLib.addByCondition(ref list, info);

            string values = "";
            for (TElem* p = list.first; p != null; p = p->next)
                values += p->info + " ";
            Assert.Equal("1 3 5 5 9 ", values);
            // 1 and 3 go in front, so the original 5 sits third and the new 5 follows it.
            Assert.True(five == list.first->next->next);
            Assert.Equal(9, list.last->info);
        }

        [Fact]
        public void ReadListOnEmptyFileLeavesListAsItWas()
        {
            TList list = new TList();
            oneDirListLib.oneDirListLib.addToEnd(ref list, 4);
            TList before = list;
            PABCSystem.Text f = null;
            PABCSystem.PABCSystem.TextFileInit(ref f);
            // A file holding only a line break has no numbers, so readList should add nothing.
            PABCSystem.PABCSystem.AssignFile(f, Programs.TempFile("\n"));
            PABCSystem.PABCSystem.Reset(f);

            oneDirListLib.oneDirListLib.readList(f, ref list);

            // Pointer comparison checks that the same node remains and that nothing was linked
            // after 4.
            Assert.True(list.first == before.first && list.last == before.last && list.first->next == null);
        }
    }
}
