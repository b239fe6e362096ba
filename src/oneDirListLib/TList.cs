namespace oneDirListLib{
public struct TElem{
public int info;
public unsafe TElem* next;
}
public struct TList{
public unsafe TElem* first;
public unsafe TElem* last;
/// <summary>
/// The record's initialiser: the list starts empty.
/// </summary>
public void Initialize()
{
oneDirListLib.init(ref this);
}
}
public partial class oneDirListLib{
public static unsafe void addToEnd(ref TList list, int info)
{
void* p = null;
Allocate(ref p, sizeof(TElem));
TElem* e = (TElem*)p;
e->info = info;
if (list.first == null)
list.first = e;
else
list.last->next = e;
list.last = e;
}
/// <summary>
/// Inserts so that the list stays in ascending order of info; an equal value goes after the ones
/// already there.
/// </summary>
public static unsafe void addByCondition(ref TList list, int info)
{
if (list.first == null || info >= list.last->info)
{
addToEnd(ref list, info);
return;
}
void* p = null;
Allocate(ref p, sizeof(TElem));
TElem* e = (TElem*)p;
e->info = info;
if (info < list.first->info)
{
e->next = list.first;
list.first = e;
return;
}
// The last value is above info, so q stops before the end.
TElem* q = list.first;
while (q->next->info <= info)
q = q->next;
e->next = q->next;
q->next = e;
}
}
}
