/*
 * Console program that reads integers from the file named by the first command-line argument into
 * a singly linked list twice, printing the list after each pass. The first pass appends every
 * value, and the second inserts each one through the library's conditional add. Runtime setup must
 * run before input initialization, and between passes the file is rewound with Reset and the list
 * is re-initialized.
 */
using System.Numerics;
using System;

namespace lab11{
[LabAttribute]
public class ListLabMain{
public const string INDEX_EXCEPTION = "Недостаточно параметров";
  
public const string FILE_EXCEPTION = "Невозможно открыть файл";
public static PABCSystem.Text InputFile;
        
public static oneDirListLib.TList myList;
        
public static string inTmpStr;
        
public static int thisInfo;
        
public static unsafe oneDirListLib.TElem* firstByCondition;
        
public static unsafe oneDirListLib.TElem* lastByCondition;
         
public static bool IsConfigured = false;
   
/// <summary>
/// Runs setup at most once per process; the flag is set first, so the locale entries are added only
/// a single time.
/// </summary>
public static void EnsureConfigured()
{
if (!IsConfigured)
{
IsConfigured = true;
PABCSystem.PABCSystem.IsConsoleApplication = true;
PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
PABCExtensions_implementation______.PABCExtensions_implementation______.Initialize();
}
}
public static void InitializeInput()
{
PABCSystem.PABCSystem.TextFileInit(ref ListLabMain.InputFile);
ListLabMain.myList.Initialize();
ListLabMain.inTmpStr = "";
}
public static void Main()
{
EnsureConfigured();
InitializeInput();
if (PABCSystem.PABCSystem.ParamCount() < 1)
PABCSystem.PABCSystem.Writeln(INDEX_EXCEPTION);
else if (!PABCSystem.PABCSystem.FileExists(PABCSystem.PABCSystem.ParamStr(1)))
PABCSystem.PABCSystem.Writeln(FILE_EXCEPTION);
else
{
PABCSystem.PABCSystem.AssignFile(InputFile, PABCSystem.PABCSystem.ParamStr(1));
PABCSystem.PABCSystem.Reset(InputFile);
oneDirListLib.oneDirListLib.init(ref myList);
oneDirListLib.oneDirListLib.readList(InputFile, ref myList);
printList();
// Rewinds to the start of the file so the second pass rereads the same numbers.
PABCSystem.PABCSystem.Reset(InputFile);
oneDirListLib.oneDirListLib.init(ref myList);
oneDirListLib.oneDirListLib.readListByCondition(InputFile, ref myList);
printList();
PABCSystem.PABCSystem.CloseFile(InputFile);
}
}
public static unsafe void printList()
{
// Follows next pointers from first until reaching null; an empty list prints only the line break.
for (oneDirListLib.TElem* p = myList.first; p != null; p = p->next)
PABCSystem.PABCSystem.Write(p->info, ' ');
PABCSystem.PABCSystem.Writeln();
}
}
public class LabAttribute : System.Attribute{public LabAttribute(){}}
}
