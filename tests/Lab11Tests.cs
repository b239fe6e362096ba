/*
 * Runs lab11 as a process. A two-line file prints in file order and then sorted, and a missing
 * argument prints a message.
 */
using Xunit;

namespace Tests
{
    public class Lab11Tests
    {
        [Fact]
        public void PrintsListInFileOrderThenAscending()
        {
            Assert.Equal(new[] { "7 -3 12 0 5 -3", "-3 -3 0 5 7 12" },
                Programs.Run("lab11", Programs.TempFile("7 -3 12\n0 5 -3\n")));
        }

        [Fact]
        public void ReportsMissingArgument()
        {
            Assert.Equal(new[] { "Недостаточно параметров" }, Programs.Run("lab11"));
        }
    }
}
