/*
 * Emulates a Pascal-style text-file and console runtime. TextFileInit creates a Text, AssignFile
 * names it, and Reset loads the whole file into data and rewinds position. Read, Readln and Eof
 * then consume that string token by token. Rewrite opens a StreamWriter for the file-writing
 * overloads, and CloseFile releases whichever side is open, so Reset and Rewrite can be called
 * again on the same variable. Console output goes through Write and Writeln, while ParamCount and
 * ParamStr expose the command line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace PABCSystem{
  /// <summary>
  /// A text-file variable: the name AssignFile gives it, read from data after Reset, written
  /// through writer after Rewrite.
  /// </summary>
  public class Text
  {
    public string name;
    public string data;
    public int position;
    public StreamWriter writer;
  }

  public static class PABCSystem
  {
    public static bool IsConsoleApplication;
    public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

    public static void TextFileInit(ref Text f)
    {
      f = new Text();
    }
    public static void AssignFile(Text f, string name)
    {
      f.name = name;
    }
    public static void Reset(Text f)
    {
      CloseFile(f);
      // The whole file is read at once, and any exception from File.ReadAllText, such as for a
      // missing file, reaches the caller.
      f.data = File.ReadAllText(f.name);
      f.position = 0;
    }
    public static void Rewrite(Text f)
    {
      CloseFile(f);
      f.writer = new StreamWriter(f.name);
    }
    public static void CloseFile(Text f)
    {
      f.writer?.Dispose();
      f.writer = null;
      // With data cleared, Read, Readln and Eof throw a NullReferenceException until the next
      // Reset.
      f.data = null;
    }

    /// <summary>
    /// The position of the first character at or after f.position that is not white space.
    /// </summary>
    static int SkipSpaces(Text f)
    {
      int i = f.position;
      while (i < f.data.Length && char.IsWhiteSpace(f.data[i]))
        i++;
      return i;
    }
    /// <summary>
    /// Skips white space, then moves position over one run of non-space characters and returns it.
    /// For data "  12 x" at position 0, start is 2, position stops at 4 and "12" is returned. At
    /// the end of data the result is an empty string, which the parsers reject.
    /// </summary>
    static string ReadLexem(Text f)
    {
      int start = SkipSpaces(f);
      f.position = start;
      while (f.position < f.data.Length && !char.IsWhiteSpace(f.data[f.position]))
        f.position++;
      return f.data.Substring(start, f.position - start);
    }
    public static void Read(Text f, ref int x)
    {
      // Both parsers use the current culture, which PABCSystem_implementation______.Initialize
      // sets to invariant, so "2.5" reads as two and a half.
      x = int.Parse(ReadLexem(f));
    }
    public static void Read(Text f, ref double x)
    {
      x = double.Parse(ReadLexem(f));
    }
    public static void Readln(Text f)
    {
      // Moves just past the next line break, or to the end when there is none, and drops anything
      // left on the current line.
      int i = f.data.IndexOf('\n', f.position);
      f.position = i < 0 ? f.data.Length : i + 1;
    }
    public static bool Eof(Text f)
    {
      // True when only white space remains, so trailing blank lines count as end of file. Position
      // is not moved.
      return SkipSpaces(f) == f.data.Length;
    }

    public static void Write(params object[] values)
    {
      foreach (object value in values)
        Console.Write(value);
    }
    public static void Writeln(params object[] values)
    {
      Write(values);
      Console.WriteLine();
    }
    public static void Write(Text f, params object[] values)
    {
      foreach (object value in values)
        f.writer.Write(value);
    }
    public static void Writeln(Text f, params object[] values)
    {
      Write(f, values);
      f.writer.WriteLine();
    }

    public static int ParamCount()
    {
      // The first command-line entry is the program itself, hence the minus one. ParamStr(0)
      // returns that entry.
      return Environment.GetCommandLineArgs().Length - 1;
    }
    public static string ParamStr(int i)
    {
      return Environment.GetCommandLineArgs()[i];
    }
    public static bool FileExists(string name)
    {
      return File.Exists(name);
    }
  }
}

namespace PABCSystem_implementation______{
  public class PABCSystem_implementation______
  {
    /// <summary>
    /// The runtime's initialiser: numbers are read and written with a decimal point whatever
    /// the machine's locale.
    /// </summary>
    public static void Initialize()
    {
      Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }
  }
}

namespace PABCExtensions_implementation______{
  public class PABCExtensions_implementation______
  {
    public static void Initialize()
    {
      // The extensions need no set-up.
    }
  }
}
