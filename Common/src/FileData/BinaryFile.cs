/*
 * Writes and reads a small binary file header: a version string with a fixed product prefix,
 * followed by a 64-bit file time. GetApplicationVersion must read in the same order that
 * SetApplicationVersion writes.
 */
using System;
using System.IO;
using Data;
using Data.Events;

namespace Common.FileData
{
    public class BinaryFile : IFileVersion
    {
        #region IFileVersion Members
        public String appVersion;

        public void SetApplicationVersion(BinaryWriter binWriter)
        {
            this.appVersion = "EasyLab Professional v" + SettingsLib.ConfigurationSettings.AppVersion;
            binWriter.Write(this.appVersion);
            // Stores the current local time as a Windows file time, which FromFileTime converts
            // back on reading.
            binWriter.Write(DateTime.Now.ToFileTime());
        }

        public void GetApplicationVersion(BinaryReader binReader)
        {
            this.appVersion = binReader.ReadString();
            if (!String.IsNullOrEmpty(appVersion) && appVersion.LastIndexOf("v") != -1)
            {
                // Keeps the text after the last 'v', so '... v1.2.3' gives '1.2.3' for Version to
                // parse; without a 'v', FileVersion is left unchanged.
                int substringLength = appVersion.Length - appVersion.LastIndexOf("v") - 1;
                this.appVersion = appVersion.Substring(appVersion.LastIndexOf("v") + 1, substringLength);
                FileVersion = new Version(appVersion);
            }
            CreationDate = DateTime.FromFileTime(binReader.ReadInt64());
        }

        public Version FileVersion
        {
            get;
            set;
        }

        public DateTime CreationDate
        {
            get;
            set;
        }

        #endregion
    }
}
