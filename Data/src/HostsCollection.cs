/*
 * A single, lazily created instance keeps the saved host entries in a list. It loads them from the
 * XML file at ConfigurationSettings.HostsDocumentPath when the instance is built and rewrites the
 * whole file after each add or remove. Callers only get a read-only view, so every change goes
 * through AddNetworkItem or Remove.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SettingsLib;

namespace Data
{
    /// <summary>
    /// The saved device addresses, kept in the file at ConfigurationSettings.HostsDocumentPath. The
    /// file is read on first use and written again after each change.
    /// </summary>
    public sealed class HostsCollection
    {
        private static HostsCollection instance;
        private static readonly object syncRoot = new object();
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<HostValue>));
        private readonly List<HostValue> hostsList = new List<HostValue>();

        public static HostsCollection Instance
        {
            get
            {
                // The lock keeps concurrent first calls from building two instances, each of which
                // would read the file.
                lock (syncRoot)
                {
                    if (instance == null)
                    {
                        instance = new HostsCollection();
                    }
                }
                return instance;
            }
        }

        private HostsCollection()
        {
            if (File.Exists(ConfigurationSettings.HostsDocumentPath))
            {
                using (FileStream stream = File.OpenRead(ConfigurationSettings.HostsDocumentPath))
                {
                    // The deserialized list replaces the empty one from the field declaration;
                    // when there is no file, the collection starts empty.
                    hostsList = (List<HostValue>)serializer.Deserialize(stream);
                }
            }
        }

        public IList<HostValue> HostsList
        {
            get { return hostsList.AsReadOnly(); }
        }

        public void AddNetworkItem(HostValue host)
        {
            hostsList.Add(host);
            Save();
        }

        public void Remove(HostValue host)
        {
            // HostValue is a struct, so the match is by value: the first entry equal in all four
            // fields is removed. The file is rewritten even when nothing matched.
            hostsList.Remove(host);
            Save();
        }

        private void Save()
        {
            // The folder is created first because File.Create fails when the directory is missing.
            Directory.CreateDirectory(Path.GetDirectoryName(ConfigurationSettings.HostsDocumentPath));
            using (FileStream stream = File.Create(ConfigurationSettings.HostsDocumentPath))
            {
                serializer.Serialize(stream, hostsList);
            }
        }
    }
}
