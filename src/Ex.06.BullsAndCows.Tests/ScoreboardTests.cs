/*
 * Checks how GameScore orders scores and its one-line text form, and how Scoreboard shows its top
 * scores and survives a round trip through a file.
 */
namespace BullsAndCows
{
    using System.Collections.Generic;
    using System.IO;
    using Xunit;

    public class ScoreboardTests
    {
        [Fact]
        public void CompareTo_PutsFewerGuessesFirst_ThenName()
        {
            // Cid has the fewest guesses. Ann and Bob tie at 5 and are ordered by name.
            SortedSet<GameScore> scores = new SortedSet<GameScore>
            {
                new GameScore("Cid", 2), new GameScore("Bob", 5), new GameScore("Ann", 5),
            };

            Assert.Equal(new[] { "Cid", "Ann", "Bob" }, new List<GameScore>(scores).ConvertAll(score => score.Name));
        }

        [Fact]
        public void Deserialize_ReadsBackSerialize_WithSpacedName()
        {
            GameScore score = new GameScore("Ann Lee", 7);

            // Deserialize splits at the first space, so "7 Ann Lee" keeps the name with its space
            // intact.
            Assert.Equal(score, GameScore.Deserialize(score.Serialize()));
        }

        [Fact]
        public void ToString_ShowsTheBestFive_OrSaysEmpty()
        {
            // A random name in the temp folder points to a file that does not exist, so the
            // scoreboard starts empty.
            string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Scoreboard scoreboard = new Scoreboard(missing);
            Assert.Equal("The scoreboard is empty.", scoreboard.ToString());

            // Adds P6 down to P1, so sorting must reverse them, and P6 falls to sixth place and is
            // left out.
            for (int guesses = 6; guesses >= 1; guesses--)
            {
                scoreboard.AddScore("P" + guesses, guesses);
            }

            string shown = scoreboard.ToString();
            Assert.StartsWith("Scoreboard:", shown);
            Assert.Contains("1. P1 --> 1 guesses", shown);
            Assert.Contains("5. P5 --> 5 guesses", shown);
            Assert.DoesNotContain("P6", shown);
        }

        [Fact]
        public void SaveToFile_IsReadBackByANewScoreboard()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Scoreboard scoreboard = new Scoreboard(file);
            scoreboard.AddScore("Ann Lee", 3);
            // Both scores have 3 guesses, so the file must keep the tie-break by name when it is
            // read back.
            scoreboard.AddScore("Bob", 3);
            scoreboard.SaveToFile(file);
            try
            {
                Assert.Equal(scoreboard.ToString(), new Scoreboard(file).ToString());
            }
            finally
            {
                // Deletes the file even when the assertion fails.
                File.Delete(file);
            }
        }
    }
}
