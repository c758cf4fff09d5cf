namespace BullsAndCows
{
    using System;

    /// <summary>
    /// The secret 4-digit number of one game, with the guesses and cheats made at it.
    /// </summary>
    public class BullsAndCowsNumber
    {
        private Random random = new Random();

        /// <summary>
        /// 'X' marks a hidden position. Revealed digits stay revealed for the life of this
        /// instance; a new game needs a new instance.
        /// </summary>
        private char[] cheatNumber = { 'X', 'X', 'X', 'X' };

        /// <summary>
        /// Draws a new secret number.
        /// </summary>
        public BullsAndCowsNumber()
        {
            this.GenerateRandomNumbers();
        }

        /// <summary>
        /// The first digit of the secret.
        /// </summary>
        public int FirstDigit { get; private set; }

        /// <summary>
        /// The second digit of the secret.
        /// </summary>
        public int SecondDigit { get; private set; }

        /// <summary>
        /// The third digit of the secret.
        /// </summary>
        public int ThirdDigit { get; private set; }

        /// <summary>
        /// The fourth digit of the secret.
        /// </summary>
        public int FourthDigit { get; private set; }

        /// <summary>
        /// How many guesses were made at the secret.
        /// </summary>
        public int GuessesCount { get; private set; }

        /// <summary>
        /// How many digits the player was shown with GetCheat.
        /// </summary>
        public int cheats { get; private set; }

        /// <summary>
        /// Answers a guess of exactly four digit characters.
        /// </summary>
        /// <exception cref="ArgumentException">The guess is not four digits.</exception>
        public Result TryToGuess(string number)
        {
            // The null test comes first so the others can short-circuit. IsAsciiDigit keeps the
            // subtraction of '0' in 0 to 9. Rejecting here happens before GuessesCount is raised,
            // so invalid lines are never counted.
            if (number == null || number.Length != 4 || !Array.TrueForAll(number.ToCharArray(), char.IsAsciiDigit))
            {
                throw new ArgumentException("A guess is exactly four digits.", nameof(number));
            }

            return this.TryToGuess(number[0] - '0', number[1] - '0', number[2] - '0', number[3] - '0');
        }

        /// <summary>
        /// Counts a guess and answers it with its bulls and cows.
        /// </summary>
        public Result TryToGuess(int firstDigit, int secondDigit, int thirdDigit, int fourthDigit)
        {
            this.GuessesCount++;
            int[] secret = { this.FirstDigit, this.SecondDigit, this.ThirdDigit, this.FourthDigit };
            int[] guess = { firstDigit, secondDigit, thirdDigit, fourthDigit };
            int[] secretCounts = new int[10];
            int[] guessCounts = new int[10];
            Result result = new Result();
            // A matched position is a bull and is left out of the counts, so no digit is both a
            // bull and a cow. Secret 1123 against guess 1214 gives 1 bull and cows for the 1 and
            // the 2: 2.
            for (int i = 0; i < secret.Length; i++)
            {
                if (secret[i] == guess[i])
                {
                    result.Bulls++;
                }
                else
                {
                    secretCounts[secret[i]]++;
                    guessCounts[guess[i]]++;
                }
            }

            for (int digit = 0; digit < 10; digit++)
            {
                // Min pairs repeated digits only as often as both sides have them.
                result.Cows += Math.Min(secretCounts[digit], guessCounts[digit]);
            }

            return result;
        }

        /// <summary>
        /// Reveals one more digit of the secret, e.g. "X5XX", and counts a cheat;
        /// once all are shown, returns the whole number and counts none.
        /// </summary>
        public string GetCheat()
        {
            string secret = this.ToString();
            int hidden = Array.FindAll(this.cheatNumber, c => c == 'X').Length;
            if (hidden > 0)
            {
                // Picks uniformly among the hidden positions. pick counts down only on Xs, so
                // exactly one is revealed and pick is then -1.
                int pick = this.random.Next(hidden);
                for (int i = 0; i < this.cheatNumber.Length; i++)
                {
                    if (this.cheatNumber[i] == 'X' && pick-- == 0)
                    {
                        // Indexing the string works because each digit from 0 to 9 prints as one
                        // character.
                        this.cheatNumber[i] = secret[i];
                    }
                }

                // Counts only real reveals, so cheats never exceeds 4.
                this.cheats++;
            }

            return new string(this.cheatNumber);
        }

        /// <summary>
        /// The four digits of the secret, e.g. "0427".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}{1}{2}{3}", this.FirstDigit, this.SecondDigit, this.ThirdDigit, this.FourthDigit);
        }

        /// <summary>
        /// Whether obj is a BullsAndCowsNumber with the same four digits.
        /// </summary>
        public override bool Equals(object obj)
        {
            BullsAndCowsNumber other = obj as BullsAndCowsNumber;
            return other != null && this.ToString() == other.ToString();
        }

        /// <summary>
        /// A hash code that agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }

        private void GenerateRandomNumbers()
        {
            // Digits are drawn independently, so repeats such as 1123 can occur.
            this.FirstDigit = this.random.Next(10);
            this.SecondDigit = this.random.Next(10);
            this.ThirdDigit = this.random.Next(10);
            this.FourthDigit = this.random.Next(10);
        }
    }
}
