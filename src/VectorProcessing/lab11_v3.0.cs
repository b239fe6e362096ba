/*
 * Reads three arrays of doubles from the file named by the first command-line parameter, echoes
 * them to the console, and computes each array's arithmetic mean. For each array it then collects
 * the 1-based indexes of elements smaller than half that mean, and writes the arrays, means and
 * index lists to the file named by the second parameter. All state is shared through static
 * fields: counts, means and index counts, and one DataFile used first for reading and then for
 * writing. InitializeArrays must run before ProcessFiles, since it creates the arrays a, b, c, ay,
 * by and cy and prepares DataFile. OneBasedArray wraps a fixed-length zero-based double array
 * behind a 1-based indexer.
 */
using System;

#pragma warning disable 1591

namespace VectorProcessing
{
	public partial class MeanVectorProgram
	{
		/// <summary>
		/// Largest count ReadArray accepts for one array.
		/// </summary>
		public const int nmax = 20;
		public static int LoopIndex;
		public static int ScratchIndex;
		public static int CountA;
		public static int CountB;
		public static int CountC;
		public static int IndexCountA;
		public static int IndexCountB;
		public static int IndexCountC;
		public static double MeanA;
		public static double MeanB;
		public static double MeanC;
		public static PABCSystem.Text DataFile;
		public static bool IsInitialized;
		
		public static void ReadArray(ref OneBasedArray x, ref int n, ref PABCSystem.Text f)
		{
			// The count sits on its own line; the following Readln skips the rest of that line so
			// the values are read from the next one.
			PABCSystem.PABCSystem.Read(f, ref n);
			PABCSystem.PABCSystem.Readln(f);
			// Counts below 0 or above nmax are reported on the console. Their line of values is
			// skipped and the array is left empty, so the next ReadArray call starts at its count.
			if ((n < 0) || (n > nmax))
			{
				PABCSystem.PABCSystem.Writeln("NZID");
				PABCSystem.PABCSystem.Readln(f);
				n = 0;
			}
			else
			{
				// Reads the first n-1 values and then the n-th separately; an empty array reads none.
				for (int i = 1; i <= n - 1; i = i + 1)
				  PABCSystem.PABCSystem.Read(f, ref x.NullBasedArray[i - 1]);
				if (n > 0)
					PABCSystem.PABCSystem.Read(f, ref x.NullBasedArray[n - 1]);
				// Moves past the values line so the next call reads the next array's count.
				PABCSystem.PABCSystem.Readln(f);
			}
		}
		
		public static void print(ref OneBasedArray x, int n)
		{
			for (int i = 1; i <= n; i = i + 1)
			  PABCSystem.PABCSystem.Write(x[i], ' ');
			PABCSystem.PABCSystem.Writeln();
		}
		
		/// <summary>
		/// Sums x[1..n] and divides by n; for values 2, 4, 9 this gives 15 / 3 = 5. With n of 0 the
		/// result is 0/0, which for doubles is NaN.
		/// </summary>
		public static double srarifm(ref OneBasedArray x, int n)
		{
			double u = 0;
			for (int i = 1; i <= n; i = i + 1)
				u = u + x[i];
			return u / n;
		}
		
		/// <summary>
		/// m starts as the next free slot of y and is decremented at the end so it holds the number
		/// of stored indexes. For x = 2, 4, 9 and s = 5, only x[1] = 2 is below 2.5, so y[1] = 1
		/// and m = 1.
		/// </summary>
		public static void createvector(ref OneBasedArray x, ref OneBasedArray y, ref double s, ref int n, ref int m)
		{
			m = 1;
			for (int i = 1; i <= n; i = i + 1)
			{
				if (x[i] < s / 2)
				{
					y[m] = i;
					m = m + 1;
				}
			}
			m = m - 1;
		}
		
		/// <summary>
		/// Writes y[1..m] to f separated by spaces and ends the line; m of 0 writes an empty line.
		/// </summary>
		public static void writevector(ref OneBasedArray y, int m, ref PABCSystem.Text f)
		{
			for (int i = 1; i <= m; i = i + 1)
				PABCSystem.PABCSystem.Write(f, y[i], ' ');
			PABCSystem.PABCSystem.Writeln(f);
		}
		
		public static void ProcessFiles()
		{
			// Both an input path and an output path are required; otherwise only a console message
			// is printed.
			if (PABCSystem.PABCSystem.ParamCount() < 2)
				PABCSystem.PABCSystem.Writeln("Недостаточно параметров!");
			else if (!PABCSystem.PABCSystem.FileExists(PABCSystem.PABCSystem.ParamStr(1)))
				PABCSystem.PABCSystem.Writeln("Невозможно открыть файл '", PABCSystem.PABCSystem.ParamStr(1), "' для чтения");
			else
			{
				PABCSystem.PABCSystem.AssignFile(DataFile, PABCSystem.PABCSystem.ParamStr(1));
				PABCSystem.PABCSystem.Reset(DataFile);
				// The three reads share one file position, so their order fixes which block of the
				// file fills which array.
				ReadArray(ref a, ref CountA, ref DataFile);
				ReadArray(ref b, ref CountB, ref DataFile);
				ReadArray(ref c, ref CountC, ref DataFile);
				PABCSystem.PABCSystem.CloseFile(DataFile);
				print(ref a, CountA);
				print(ref b, CountB);
				print(ref c, CountC);
				// The means must exist before createvector, which compares elements against half
				// of them.
				MeanA = srarifm(ref a, CountA);
				MeanB = srarifm(ref b, CountB);
				MeanC = srarifm(ref c, CountC);
				createvector(ref a, ref ay, ref MeanA, ref CountA, ref IndexCountA);
				createvector(ref b, ref by, ref MeanB, ref CountB, ref IndexCountB);
				createvector(ref c, ref cy, ref MeanC, ref CountC, ref IndexCountC);
				// DataFile is closed after reading, so it can be reassigned here and overwritten
				// as the output file.
				PABCSystem.PABCSystem.AssignFile(DataFile, PABCSystem.PABCSystem.ParamStr(2));
				PABCSystem.PABCSystem.Rewrite(DataFile);
				PABCSystem.PABCSystem.Writeln(DataFile, "Array A:");
				writevector(ref a, CountA, ref DataFile);
				PABCSystem.PABCSystem.Writeln(DataFile, "Arithmetic mean: ", MeanA);
				PABCSystem.PABCSystem.Writeln(DataFile, "Indexes of numbers less than s/2:");
				writevector(ref ay, IndexCountA, ref DataFile);
				PABCSystem.PABCSystem.Writeln(DataFile);
				PABCSystem.PABCSystem.Writeln(DataFile, "Array B:");
				writevector(ref b, CountB, ref DataFile);
				PABCSystem.PABCSystem.Writeln(DataFile, "Arithmetic mean: ", MeanB);
				PABCSystem.PABCSystem.Writeln(DataFile, "Indexes of numbers less than s/2:");
				writevector(ref by, IndexCountB, ref DataFile);
				PABCSystem.PABCSystem.Writeln(DataFile);
				PABCSystem.PABCSystem.Writeln(DataFile, "Array C:");
				writevector(ref c, CountC, ref DataFile);
				PABCSystem.PABCSystem.Writeln(DataFile, "Arithmetic mean: ", MeanC);
				PABCSystem.PABCSystem.Writeln(DataFile, "Indexes of numbers less than s/2:");
				writevector(ref cy, IndexCountC, ref DataFile);
				PABCSystem.PABCSystem.CloseFile(DataFile);
			}
		}
		
		public static void InitializeConsole()
		{
			// The flag makes every call after the first do nothing.
			if (!IsInitialized)
			{
				IsInitialized = true;
				PABCSystem.PABCSystem.IsConsoleApplication = true;
				PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
				PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
				PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
				PABCExtensions_implementation______.PABCExtensions_implementation______.Initialize();
			}
		}
		
		public static void InitializeArrays()
		{
			// Only missing arrays are created, so existing contents survive repeated calls.
			if ((object)a == null)
				a = new OneBasedArray();
			if ((object)b == null)
				b = new OneBasedArray();
			if ((object)c == null)
				c = new OneBasedArray();
			if ((object)ay == null)
				ay = new OneBasedArray();
			if ((object)by == null)
				by = new OneBasedArray();
			if ((object)cy == null)
				cy = new OneBasedArray();
			PABCSystem.PABCSystem.TextFileInit(ref DataFile);
		}
	}
	
	public sealed partial class OneBasedArray : System.Collections.Generic.IEnumerable<double>, System.Collections.IEnumerable
	{
		private void ab()
		{
		}
		
		public OneBasedArray()
		{
			// Every instance has UpperIndex slots, whatever count is later stored in it.
			NullBasedArray = new double[UpperIndex];
		}
		
		public OneBasedArray Clone()
		{
			OneBasedArray a = new OneBasedArray();
			// Copies all UpperIndex elements into a new instance.
			System.Array.Copy(this.NullBasedArray, a.NullBasedArray, UpperIndex);
			return a;
		}
		
		/// <summary>
		/// Maps 1-based position param to NullBasedArray[param - 1]. A position of 0 or above
		/// UpperIndex throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("index")]
		internal double this[int param]
		{
			get
			{
				return NullBasedArray[param - 1];
			}
			set
			{
				NullBasedArray[param - 1] = value;
			}
		}
		
		/// <summary>
		/// Compares all UpperIndex elements by value, not by reference. A NaN element compares
		/// unequal, so == returns false for it.
		/// </summary>
		public static bool operator==(OneBasedArray a, OneBasedArray b)
		{
			for (int i = 0; i < UpperIndex; i++)
			  if (a.NullBasedArray[i] != b.NullBasedArray[i])
			    return false;
			return true;
		}
		
		public static bool operator!=(OneBasedArray a, OneBasedArray b)
		{
			for (int i = 0; i < UpperIndex; i++)
			  if (a.NullBasedArray[i] != b.NullBasedArray[i])
			    return true;
			return false;
		}
		
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return NullBasedArray.GetEnumerator();
		}
		
		/// <summary>
		/// Enumerates all UpperIndex slots, not only those filled by a count.
		/// </summary>
		public System.Collections.Generic.IEnumerator<double> GetEnumerator()
		{
			return ((System.Collections.Generic.IEnumerable<double>)NullBasedArray).GetEnumerator();
		}
	}
}
