/*
 * Checks the file-reading runtime on one small file. Initialize is called first so that 2.5 parses
 * with a decimal point.
 */
using Xunit;

namespace Tests
{
    public class PABCSystemTests
    {
        [Fact]
        public void ReadsNumbersAcrossLineBreaksSkipsLinesAndSeesEofBeforeTrailingBreaks()
        {
            PABCSystem_implementation______.PABCSystem_implementation______.Initialize();
            PABCSystem.Text f = null;
            PABCSystem.PABCSystem.TextFileInit(ref f);
            PABCSystem.PABCSystem.AssignFile(f, Programs.TempFile("1\n \t2.5 3 rest\n4\n\n"));
            PABCSystem.PABCSystem.Reset(f);
            int i = 0;
            double d = 0;

            PABCSystem.PABCSystem.Read(f, ref i);
            PABCSystem.PABCSystem.Read(f, ref d);
            // Readln drops "rest" on the second line, so the next Read yields 4.
            PABCSystem.PABCSystem.Readln(f);
            Assert.False(PABCSystem.PABCSystem.Eof(f));
            Assert.Equal((1, 2.5), (i, d));
            PABCSystem.PABCSystem.Read(f, ref i);
            Assert.Equal(4, i);
            // Only trailing line breaks remain, so Eof is true even though position has not
            // reached the end of data.
            Assert.True(PABCSystem.PABCSystem.Eof(f));
            // A second Reset rereads the file from its start.
            PABCSystem.PABCSystem.Reset(f);
            PABCSystem.PABCSystem.Read(f, ref i);
            Assert.Equal(1, i);
        }
    }
}
