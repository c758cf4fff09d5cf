/*
 * Checks BullsAndCowsNumber against fixed secrets: how it counts bulls and cows, how it rejects
 * guesses that are not four digits, and how GetCheat reveals digits. A fixed secret is made by
 * creating a random number and overwriting its four digits through BullsAndCowsNumber_Accessor,
 * because the digit properties have private setters.
 */
namespace BullsAndCows
{
    using System;
    using Xunit;

    public class BullsAndCowsNumberTests
    {
        private static BullsAndCowsNumber Secret(int first, int second, int third, int fourth)
        {
            BullsAndCowsNumber number = new BullsAndCowsNumber();
            BullsAndCowsNumber_Accessor accessor = BullsAndCowsNumber_Accessor.AttachShadow(number);
            accessor.FirstDigit = first;
            accessor.SecondDigit = second;
            accessor.ThirdDigit = third;
            accessor.FourthDigit = fourth;
            return number;
        }

        /// <summary>
        /// Row "1214" against secret 1123 has a bull at position 0. The unmatched secret digits 1,
        /// 2, 3 and guess digits 2, 1, 4 share one 1 and one 2, which gives 2 cows. In row "1111"
        /// the matching 1 counts as a bull and the other 1s never count as cows.
        /// </summary>
        [Theory]
        [InlineData(1, 2, 3, 4, "1243", 2, 2)]
        [InlineData(1, 1, 2, 2, "2211", 0, 4)]
        [InlineData(1, 2, 3, 4, "1111", 1, 0)]
        [InlineData(1, 1, 2, 3, "1214", 1, 2)]
        public void TryToGuess_CountsBullsAndCows(int first, int second, int third, int fourth, string guess, int bulls, int cows)
        {
            BullsAndCowsNumber number = Secret(first, second, third, fourth);

            Result result = number.TryToGuess(guess);

            Assert.Equal(string.Format("Bulls: {0}, Cows: {1}", bulls, cows), result.ToString());
            Assert.Equal(1, number.GuessesCount);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("123")]
        [InlineData("12345")]
        [InlineData("12a4")]
        public void TryToGuess_NotFourDigits_ThrowsAndCountsNothing(string guess)
        {
            BullsAndCowsNumber number = new BullsAndCowsNumber();

            Assert.Throws<ArgumentException>(() => number.TryToGuess(guess));
            // The guess must be rejected before GuessesCount is increased.
            Assert.Equal(0, number.GuessesCount);
        }

        [Fact]
        public void GetCheat_RevealsOneHiddenDigitEachCall_ThenStops()
        {
            BullsAndCowsNumber number = Secret(0, 4, 2, 7);

            for (int call = 1; call <= 4; call++)
            {
                string cheat = number.GetCheat();
                // Splitting on 'X' gives one more piece than there are X's. So call n must leave 4
                // - n hidden digits, for example three after the first call.
                Assert.Equal(4 - call, cheat.Split('X').Length - 1);
                for (int i = 0; i < 4; i++)
                {
                    Assert.True(cheat[i] == 'X' || cheat[i] == "0427"[i]);
                }
            }

            // A fifth call finds no hidden digit, so it returns the whole secret and leaves the
            // cheat count at 4.
            Assert.Equal("0427", number.GetCheat());
            Assert.Equal(4, BullsAndCowsNumber_Accessor.AttachShadow(number).cheats);
        }
    }
}
