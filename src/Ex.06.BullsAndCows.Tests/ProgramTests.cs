/*
 * Runs Program.Main end to end with scripted console input, covering commands, invalid lines, and
 * wins with and without cheats. Each test gets a fresh temporary folder as its current directory,
 * so the relative scores file that Main reads and writes starts absent and is removed in Dispose.
 * AnsweringReader serves each of Main's ReadLine calls by passing the text printed since the
 * previous read to the test's answer function. This lets an answer depend on what Main has just
 * shown.
 */
namespace BullsAndCows
{
    using System;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using Xunit;

    /// <summary>
    /// Plays Program.Main in a temporary folder; the tests of this class run one at a time.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        private readonly string startFolder = Directory.GetCurrentDirectory();

        public ProgramTests()
        {
            Directory.CreateDirectory(this.folder);
            Directory.SetCurrentDirectory(this.folder);
        }

        public void Dispose()
        {
            // The start folder is restored before the temporary folder and its contents are
            // deleted, so later code runs in the original directory.
            Directory.SetCurrentDirectory(this.startFolder);
            Directory.Delete(this.folder, true);
        }

        /// <summary>
        /// Runs Main, answering each line it reads from what it printed since the last one.
        /// </summary>
        private static string Play(Func<string, string> answer)
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // The reader is given the writer's own StringBuilder, so it sees Main's output as soon
            // as it is written.
            Console.SetIn(new AnsweringReader(output.GetStringBuilder(), answer));
            Program_Accessor.Main(new string[0]);
            return output.ToString();
        }

        [Fact]
        public void Main_CommandsAndInvalidLines()
        {
            // "" and "12a4" are the two invalid lines. "top" finds no scores in the new folder,
            // and each "help" shows one digit of a fresh number. "exit" ends Main, so the final
            // "top" is never read and next stops at 8.
            string[] lines = { "", "12a4", "1234", "top", "help", "restart", "help", "exit", "top" };
            int next = 0;

            string output = Play(printed => lines[next++]);

            Assert.Equal(2, output.Split(Program_Accessor.InvalidCommandMessage).Length - 1);
            Assert.Matches(Regex.Escape(Program_Accessor.WrongNumberMessage) + @" Bulls: \d, Cows: \d", output);
            Assert.Contains("The scoreboard is empty.", output);
            Assert.Equal(2, output.Split(Program_Accessor.WelcomeMessage).Length - 1);
            Assert.EndsWith(Program_Accessor.GoodBuyMessage + Environment.NewLine, output);
            Assert.All(Regex.Matches(output, "looks like (.{4})"), cheat => Assert.Equal(3, cheat.Groups[1].Value.Split('X').Length - 1));
            Assert.Equal(8, next);
        }

        [Fact]
        public void Main_WinWithCheats_StaysOffTheScoreboard()
        {
            int calls = 0;

            // Four "help" answers reveal every digit. The fifth answer copies the four digits from
            // the last "looks like" line, so the game is won in one guess with four cheats, which
            // skips the name prompt and the save.
            string output = Play(printed => ++calls <= 4 ? "help" : calls == 5 ? Regex.Match(printed, @"\d{4}").Value : "exit");

            Assert.Contains(string.Format(Program_Accessor.NumberGuessedWithCheats, 1, 4), output);
            Assert.False(File.Exists(Program_Accessor.ScoresFile));
        }

        [Fact]
        public void Main_WinWithoutCheats_EntersTheScoreboard()
        {
            string congratulations = Program_Accessor.NumberGuessedWithoutCheats.Split("{0}")[0];
            string[] afterWin = { "Ann Lee", "exit" };
            int guess = 0;
            int step = -1;

            // Guesses 0000, 0001 and so on until the name prompt appears, then answers "Ann Lee"
            // and "exit". At that point guess equals the number of guesses made, for example 428
            // for secret 0427. The second run reloads the saved file; step is left at 1, so it
            // answers "top" once and then "exit".
            Play(printed => step >= 0 || printed.Contains(congratulations) ? afterWin[++step] : (guess++).ToString("D4"));
            string output = Play(printed => step++ == 1 ? "top" : "exit");

            Assert.Contains(string.Format("1. Ann Lee --> {0} guesses", guess), output);
        }

        private class AnsweringReader : TextReader
        {
            private readonly StringBuilder output;

            private readonly Func<string, string> answer;

            private int read;

            public AnsweringReader(StringBuilder output, Func<string, string> answer)
            {
                this.output = output;
                this.answer = answer;
            }

            public override string ReadLine()
            {
                // read marks how much output has already been handed out, so each answer sees only
                // new text.
                string printed = this.output.ToString(this.read, this.output.Length - this.read);
                this.read = this.output.Length;
                return this.answer(printed);
            }
        }
    }
}
