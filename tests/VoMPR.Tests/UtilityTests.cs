/*
 * Checks that UnZip restores non-ASCII text passed through Zip, and that Generate_RandomString
 * returns 30 letters or digits followed by 14 to 21 digits, differing between two calls.
 */
using Xunit;

namespace VoMPR.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void UnZipGivesBackWhatZipPacked()
        {
            string text = "Gram Sangathan बैठक — Ünterschrift";
            Assert.Equal(text, Utility.UnZip(Utility.Zip(text)));
        }

        [Fact]
        public void RandomStringsAreThirtyLettersOrDigitsAndATimestamp()
        {
            string first = Utility.Generate_RandomString();
            Assert.Matches("^[A-Za-z0-9]{30}[0-9]{14,21}$", first);
            Assert.NotEqual(first, Utility.Generate_RandomString());
        }
    }
}
