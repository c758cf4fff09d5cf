namespace BullsAndCows
{
    /// <summary>
    /// The answer to a guess: how many bulls and how many cows it has.
    /// </summary>
    public struct Result
    {
        /// <summary>
        /// The count of right digits in the right place.
        /// </summary>
        public int Bulls;

        /// <summary>
        /// The count of right digits in the wrong place.
        /// </summary>
        public int Cows;

        /// <summary>
        /// Names both counts, e.g. "Bulls: 1, Cows: 2".
        /// </summary>
        public override string ToString()
        {
            // The tests match this exact shape, "Bulls: d, Cows: d".
            return string.Format("Bulls: {0}, Cows: {1}", this.Bulls, this.Cows);
        }
    }
}
