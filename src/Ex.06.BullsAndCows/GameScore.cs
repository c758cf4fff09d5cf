namespace BullsAndCows
{
    using System;

    /// <summary>
    /// A player's name and the guesses that the player needed to win.
    /// </summary>
    public class GameScore : IComparable
    {
        /// <summary>
        /// Makes the score of a player.
        /// </summary>
        public GameScore(string name, int guesses)
        {
            this.Name = name;
            this.Guesses = guesses;
        }

        /// <summary>
        /// The player's name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// The guesses that the player needed.
        /// </summary>
        public int Guesses { get; private set; }

        /// <summary>
        /// Orders scores by fewer guesses first, then by name.
        /// </summary>
        public int CompareTo(object obj)
        {
            // obj must be a non-null GameScore; anything else throws.
            GameScore other = (GameScore)obj;
            int result = this.Guesses.CompareTo(other.Guesses);
            // SortedSet treats a result of 0 as a duplicate. So equal guesses are kept only when
            // the names differ, and the same name with the same guesses is stored once.
            return result != 0 ? result : string.CompareOrdinal(this.Name, other.Name);
        }

        /// <summary>
        /// Whether obj is a score with the same name and guesses.
        /// </summary>
        public override bool Equals(object obj)
        {
            GameScore other = obj as GameScore;
            return other != null && this.Name == other.Name && this.Guesses == other.Guesses;
        }

        /// <summary>
        /// A hash code that agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(this.Name, this.Guesses);
        }

        /// <summary>
        /// The score as the scoreboard shows it, e.g. "Ann --> 3 guesses".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} --> {1} guesses", this.Name, this.Guesses);
        }

        /// <summary>
        /// One line that Deserialize reads back: the guesses, a space and the name.
        /// </summary>
        public string Serialize()
        {
            // Guesses go first because they hold no space, e.g. "7 Ann Lee".
            return this.Guesses + " " + this.Name;
        }

        /// <summary>
        /// Reads a line written by Serialize.
        /// </summary>
        public static GameScore Deserialize(string data)
        {
            // The first space ends the number; a line without one makes Substring throw, and a
            // non-number makes Parse throw.
            int space = data.IndexOf(' ');
            return new GameScore(data.Substring(space + 1), int.Parse(data.Substring(0, space)));
        }
    }
}
