/*
 * Runs one console session. It prints the welcome, loads the scoreboard from scores.txt, then
 * reads lines in a loop, treating "exit", "top", "restart" and "help" as commands and any other
 * line as a guess at the current secret. A win without cheats asks for a name, adds the score and
 * saves the whole scoreboard; a win after any cheat only reports the cheats. Either way the
 * scoreboard is shown and a new secret is drawn. The session ends on "exit" or when input runs
 * out.
 */
namespace BullsAndCows
{
    using System;

    /// <summary>
    /// The console game: reads guesses and commands until the player exits.
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// A relative path, so it is resolved against the current directory; ProgramTests relies on
        /// this to keep the file in a temporary folder.
        /// </summary>
        private const string ScoresFile = "scores.txt";

        private const string WelcomeMessage = "Welcome to \"Bulls and Cows\"! Try to guess the secret 4-digit number.\n" +
            "Commands: 'top' shows the scoreboard, 'restart' starts a new game, 'help' reveals a digit, 'exit' quits.";

        private const string WrongNumberMessage = "Wrong number!";

        private const string InvalidCommandMessage = "Incorrect guess or command!";

        private const string NumberGuessedWithoutCheats = "Congratulations! You guessed the secret number in {0} attempts.\n" +
            "Please enter your name for the scoreboard: ";

        private const string NumberGuessedWithCheats = "Congratulations! You guessed the secret number in {0} attempts and {1} cheats.\n" +
            "A player who cheated does not enter the scoreboard.";

        private const string GoodBuyMessage = "Good bye!";

        private static void Main(string[] args)
        {
            Console.WriteLine(WelcomeMessage);
            Scoreboard scoreboard = new Scoreboard(ScoresFile);
            BullsAndCowsNumber number = new BullsAndCowsNumber();
            while (true)
            {
                Console.Write("Enter your guess or command: ");
                string command = Console.ReadLine();
                switch (command)
                {
                    // ReadLine returns null when input runs out. Treating null as "exit" ends the
                    // loop; otherwise it would be read as an invalid guess again and again.
                    case null:
                    case "exit":
                        Console.WriteLine(GoodBuyMessage);
                        return;
                    case "top":
                        Console.WriteLine(scoreboard);
                        break;
                    case "restart":
                        number = new BullsAndCowsNumber();
                        Console.WriteLine(WelcomeMessage);
                        break;
                    case "help":
                        // Each call reveals one more digit and counts a cheat, which later keeps
                        // this game's win off the scoreboard.
                        Console.WriteLine("The number looks like {0}.", number.GetCheat());
                        break;
                    default:
                        Result result;
                        try
                        {
                            result = number.TryToGuess(command);
                        }
                        catch (ArgumentException)
                        {
                            Console.WriteLine(InvalidCommandMessage);
                            // This break leaves the switch, not the loop, so the player is
                            // prompted again and the checks below never see an unassigned result.
                            break;
                        }

                        // Four bulls means every position matches. Anything less is answered with
                        // its counts, for example "Wrong number! Bulls: 1, Cows: 2".
                        if (result.Bulls < 4)
                        {
                            Console.WriteLine("{0} {1}", WrongNumberMessage, result);
                            break;
                        }

                        if (number.cheats == 0)
                        {
                            Console.Write(NumberGuessedWithoutCheats, number.GuessesCount);
                            string name = Console.ReadLine();
                            // If input ends at the name prompt, no score is added or saved.
                            if (name != null)
                            {
                                scoreboard.AddScore(name, number.GuessesCount);
                                // Saving right after each new score rewrites the file with every
                                // score, not only the best five shown.
                                scoreboard.SaveToFile(ScoresFile);
                            }
                        }
                        else
                        {
                            Console.WriteLine(NumberGuessedWithCheats, number.GuessesCount, number.cheats);
                        }

                        Console.WriteLine(scoreboard);
                        // Both kinds of win start a fresh secret, which also resets the guess and
                        // cheat counts.
                        number = new BullsAndCowsNumber();
                        Console.WriteLine(WelcomeMessage);
                        break;
                }
            }
        }
    }
}
