namespace BullsAndCows
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// The best scores, kept in a file between games.
    /// </summary>
    public class Scoreboard
    {
        private const int MaxPlayersToShowInScoreboard = 5;

        /// <summary>
        /// Kept in CompareTo order, best first; duplicates by that order are stored once.
        /// </summary>
        private SortedSet<GameScore> scores = new SortedSet<GameScore>();

        /// <summary>
        /// Reads the scores saved in filename; with no such file the scoreboard is empty.
        /// </summary>
        public Scoreboard(string filename)
        {
            if (File.Exists(filename))
            {
                // Every line must be in Serialize form, or the constructor throws.
                foreach (string line in File.ReadAllLines(filename))
                {
                    this.scores.Add(GameScore.Deserialize(line));
                }
            }
        }

        /// <summary>
        /// Adds a player's score.
        /// </summary>
        public void AddScore(string name, int guesses)
        {
            this.scores.Add(new GameScore(name, guesses));
        }

        /// <summary>
        /// Writes every score to filename, a line each.
        /// </summary>
        public void SaveToFile(string filename)
        {
            // Saves every score, not just the five shown, in sorted order.
            File.WriteAllLines(filename, this.scores.Select(score => score.Serialize()));
        }

        /// <summary>
        /// A heading and the best scores, numbered from 1, or a line saying that there are none.
        /// </summary>
        public override string ToString()
        {
            if (this.scores.Count == 0)
            {
                return "The scoreboard is empty.";
            }

            StringBuilder result = new StringBuilder("Scoreboard:");
            int position = 0;
            // The set is sorted best first, so Take gives the best five.
            foreach (GameScore score in this.scores.Take(MaxPlayersToShowInScoreboard))
            {
                position++;
                // The newline goes before each entry, so the heading opens the text and nothing
                // trails it.
                result.AppendLine().AppendFormat("{0}. {1}", position, score);
            }

            return result.ToString();
        }
    }
}
