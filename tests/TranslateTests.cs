/*
 * Checks that the translation manager returns a resource text with its line break kept, and an
 * empty string for a name it doesn't know.
 */
using TranslateManager;
using Xunit;

namespace CalviRo.Tests
{
    public class TranslateTests
    {
        [Fact]
        public void GivesTheResourceTextWithLineBreaksAndEmptyForAnUnknownName()
        {
            ResourceTranslateManager translateManager = ResourceTranslateManager.Instance;
            Assert.Equal("Data that is not saved will be lost.\nDo you want to continue?", translateManager.GetString("PossibleLossOfData"));
            Assert.Equal(string.Empty, translateManager.GetString("NoSuchName"));
        }
    }
}
