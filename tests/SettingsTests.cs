using SettingsLib;
using SettingsLib.Enum;
using Xunit;

namespace CalviRo.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void OnlyBellelinRenamesTheApplication()
        {
            ConfigurationSettings.Company = Company.CALVIRO;
            Assert.Equal("TOP+ Control", ConfigurationSettings.AppName);
            ConfigurationSettings.Company = Company.BELLELIN;
            ConfigurationSettings.Company = Company.CALVIRO;
            Assert.Equal("Premium Control", ConfigurationSettings.AppName);
        }
    }
}
