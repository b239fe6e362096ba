namespace twoDirListLib
{
    public partial class twoDirListLib
    {
        public static unsafe void addToEnd(ref TList list, int info)
        {
            void* p = null;
            @new(ref p, sizeof(TElem));
            TElem* e = (TElem*)p;
            e->info = info;
            e->prev = list.last;
            if (list.last == null) list.first = e;
            else list.last->next = e;
            list.last = e;
        }
        /// <summary>
        /// Inserts so that the list stays in ascending order of info; an equal value goes after
        /// the ones already there.
        /// </summary>
        public static unsafe void addByCondition(ref TList list, int info)
        {
            if (list.first == null || info >= list.last->info)
            {
                addToEnd(ref list, info);
                return;
            }
            void* p = null;
            @new(ref p, sizeof(TElem));
            TElem* e = (TElem*)p;
            e->info = info;
            // The last value is above info, so q stops at the first node with a greater value.
            TElem* q = list.first;
            while (q->info <= info) q = q->next;
            e->next = q;
            e->prev = q->prev;
            if (q->prev == null) list.first = e;
            else q->prev->next = e;
            q->prev = e;
        }
    }
}
