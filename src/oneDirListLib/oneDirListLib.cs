/*
 * Builds singly linked lists of integers read from a text file, and allocates or frees unmanaged
 * memory for them. init clears both list ends. A read routine then loops until end of file,
 * passing each integer to an add routine.
 */
using System.Numerics;
using System;

namespace oneDirListLib{
[ListLibAttribute]
public partial class oneDirListLib{
public static unsafe void init(ref TList list)
{
list.first = null;
list.last = null;
}
  
public static void readList(PABCSystem.Text f, ref TList list)
{
int a = 0;
while (true)
{
if (PABCSystem.PABCSystem.Eof(f))
{
break;
}
PABCSystem.PABCSystem.Read(f, ref a);
addToEnd(ref list, a);
}
}
      
public static void readListByCondition(PABCSystem.Text f, ref TList list)
{
int a = 0;
while (true)
{
if (PABCSystem.PABCSystem.Eof(f))
{
break;
}
PABCSystem.PABCSystem.Read(f, ref a);
addByCondition(ref list, a);
}
}
public static unsafe void Allocate(ref void* ptr, int size) {
   ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size).ToPointer();
   // AllocHGlobal leaves the memory uninitialized, so copying a zeroed array clears the new block.
   System.Runtime.InteropServices.Marshal.Copy(new byte[size], 0, new IntPtr(ptr), size);
}
public static unsafe void dispose(ref void* ptr, int size) {
   System.Runtime.InteropServices.Marshal.FreeHGlobal(new IntPtr(ptr));
   ptr = null;
}
}
public class ListLibAttribute : System.Attribute{public ListLibAttribute(){}}
}
