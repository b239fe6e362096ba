/*
 * Runs VectorProcessing on a temporary input file, given as a count line followed by a values line
 * per array, and a temporary output file. The tests check the console echo, the means and indexes
 * written to the output file, and the messages for missing arguments or input.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class VectorProcessingTests
    {
        [Fact]
        public void PrintsArraysAndWritesMeansAndIndexes()
        {
            string input = Programs.TempFile("3\n2 4 9\n4\n1 1 4 10\n2\n5.5 1\n");
            string output = Path.GetTempFileName();

            Assert.Equal(new[] { "2 4 9", "1 1 4 10", "5.5 1" }, Programs.Run("VectorProcessing", input, output));
            // For A, the mean is 5 and s/2 is 2.5, so only index 1 (value 2) is listed. For B,
            // half of 4 is 2, so index 1 and index 2 (both 1) are listed, and 4 is not. For C,
            // half of 3.25 is 1.625, which selects index 2 (value 1). Indexes count from 1.
            Assert.Equal("Array A:|2 4 9|Arithmetic mean: 5|Indexes of numbers less than s/2:|1||"
                + "Array B:|1 1 4 10|Arithmetic mean: 4|Indexes of numbers less than s/2:|1 2||"
                + "Array C:|5.5 1|Arithmetic mean: 3.25|Indexes of numbers less than s/2:|2",
                string.Join("|", File.ReadAllLines(output).Select(line => line.TrimEnd())));
        }

        [Fact]
        public void SkipsOutOfRangeCountsAndReadsEmptyArrays()
        {
            // The counts are 21, 0 and -2. The test expects two NZID console lines and three NaN
            // means in the output file.
            string input = Programs.TempFile("21\n" + string.Join(" ", Enumerable.Range(1, 21)) + "\n0\n\n-2\n\n");
            string output = Path.GetTempFileName();

            Assert.Equal(new[] { "NZID", "NZID" }, Programs.Run("VectorProcessing", input, output));
            Assert.Equal(3, File.ReadAllLines(output).Count(line => line == "Arithmetic mean: NaN"));
        }

        [Fact]
        public void ReportsMissingArgumentsAndInputFile()
        {
            // A single argument is too few. An input file that does not exist gets its own message
            // naming it.
            Assert.Equal(new[] { "Недостаточно параметров!" }, Programs.Run("VectorProcessing", "in.txt"));
            Assert.Equal(new[] { "Невозможно открыть файл 'missing.txt' для чтения" },
                Programs.Run("VectorProcessing", "missing.txt", "out.txt"));
        }
    }
}
