using System.IO;
using System.Linq;
using CalviRo.UI.Top;
using Data;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using SettingsLib;
using TranslateManager;
using Xunit;

namespace CalviRo.Tests
{
    public class StartTests
    {
        [Fact]
        public void HostsAreAddedRefusedBelowPort1025AndDeleted()
        {
            GetHost getHost = Ui.Call(() => { GetHost form = new GetHost(); ((System.Windows.Forms.Form)form).Show(); return form; });
            Ui.Do(() =>
            {
                Ui.Get<TextBoxX>(getHost, "tbNewHostname").Text = "Chamber";
                Ui.Get<IpAddressInput>(getHost, "NewTopIpAddress").Value = "127.0.0.1";
                Ui.Get<IntegerInput>(getHost, "NewTopIpPort").Value = 3456;
                Ui.Get<ButtonX>(getHost, "btnAddHost").PerformClick();
            });
            Assert.Contains("Chamber", Ui.Call(() => Ui.Get<ListViewEx>(getHost, "lvHostsList").Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => i.Text).ToList()));
            Assert.Contains("3456", File.ReadAllText(ConfigurationSettings.HostsDocumentPath));

            Ui.Post(() =>
            {
                IntegerInput port = Ui.Get<IntegerInput>(getHost, "NewTopIpPort");
                port.MinValue = 0;
                port.Value = 1024;
                Ui.Get<ButtonX>(getHost, "btnAddHost").PerformClick();
            });
            Assert.Equal(ResourceTranslateManager.Instance.GetString("PortWarning"), Ui.Answer());
            Assert.Equal(1, Ui.Call(() => HostsCollection.Instance.HostsList.Count(h => h.Name == "Chamber")));

            Ui.Do(() =>
            {
                Ui.Get<ListViewEx>(getHost, "lvHostsList").Items.Cast<System.Windows.Forms.ListViewItem>().First(i => i.Text == "Chamber").Selected = true;
                Ui.Get<ButtonX>(getHost, "btnDelete").PerformClick();
                getHost.Close();
            });
            Assert.DoesNotContain("Chamber", File.ReadAllText(ConfigurationSettings.HostsDocumentPath));
        }
    }
}
