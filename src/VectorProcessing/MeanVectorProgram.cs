/*
 * Entry point that sets up the console, then fills the arrays, then processes files, in that
 * order. OneBasedArray takes its upper index from the program's nmax constant.
 */
namespace VectorProcessing
{
	public partial class MeanVectorProgram
	{
		public static OneBasedArray a;
		public static OneBasedArray b;
		public static OneBasedArray c;
		public static OneBasedArray ay;
		public static OneBasedArray by;
		public static OneBasedArray cy;
		
		public static void Main()
		{
			InitializeConsole();
			InitializeArrays();
			ProcessFiles();
		}
	}
	
	public sealed partial class OneBasedArray
	{
		public const int UpperIndex = MeanVectorProgram.nmax;
		public double[] NullBasedArray;
	}
}
