using twoDirListLib;

namespace twoDirListExample
{
    /// <summary>
    /// Reads the file named by its argument into a doubly linked list, in file order and then in
    /// ascending order, and prints each list forwards and backwards.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            PABCSystem.Text f = null;
            TList list = new TList();
            PABCSystem.PABCSystem.TextFileInit(ref f);
            PABCSystem.PABCSystem.AssignFile(f, args[0]);
            PABCSystem.PABCSystem.Reset(f);
            twoDirListLib.twoDirListLib.readList(f, ref list);
            print(list);
            PABCSystem.PABCSystem.Reset(f);
            twoDirListLib.twoDirListLib.init(ref list);
            twoDirListLib.twoDirListLib.readListByCondition(f, ref list);
            print(list);
            PABCSystem.PABCSystem.CloseFile(f);
        }

        static unsafe void print(TList list)
        {
            for (TElem* p = list.first; p != null; p = p->next) PABCSystem.PABCSystem.Write(p->info, ' ');
            PABCSystem.PABCSystem.Writeln();
            for (TElem* p = list.last; p != null; p = p->prev) PABCSystem.PABCSystem.Write(p->info, ' ');
            PABCSystem.PABCSystem.Writeln();
        }
    }
}
