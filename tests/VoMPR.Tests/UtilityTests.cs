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
    }
}
