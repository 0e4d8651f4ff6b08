using System;
using System.IO;
using Data;
using SettingsLib;
using Xunit;

namespace CalviRo.Tests
{
    public class DataTests
    {
        [Fact]
        public void HostsAddedAndRemovedAreInTheFileWhenItIsLoadedAgain()
        {
            ConfigurationSettings.HostsDocumentPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "Hosts.xml");
            var kept = new HostValue { Id = 1, Name = "Chamber", Hostname = "127.0.0.1", Port = 3000 };
            var removed = new HostValue { Id = 2, Name = "Old", Hostname = "127.0.0.2", Port = 3001 };
            HostsCollection.Instance.AddNetworkItem(kept);
            HostsCollection.Instance.AddNetworkItem(removed);
            HostsCollection.Instance.Remove(removed);

            var loaded = (HostsCollection)Activator.CreateInstance(typeof(HostsCollection), true);

            Assert.Contains(kept, loaded.HostsList);
            Assert.DoesNotContain(removed, loaded.HostsList);
            Assert.Equal(HostsCollection.Instance.HostsList, loaded.HostsList);
        }
    }
}
