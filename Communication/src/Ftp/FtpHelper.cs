/*
 * Moves a configuration file between this machine and an FTP host, zipping it on the way down and
 * unzipping it on the way up. DownloadAndCompressFile reads the remote file as text and passes it
 * to CompressFile, which saves a password-protected archive. DecompressFileAndUpload opens an FTP
 * upload stream, and DecompressFile extracts the archive's entries into that stream. Both public
 * methods catch every exception and return a localized status string rather than throwing.
 * HostAddress must be set before either call, because both build their URI from it.
 */
using System;
using System.Net;
using System.IO;
using Ionic.Zip;
using TranslateManager;
using SettingsLib;

namespace Communication.Ftp
{
	public class FtpHelper
	{
		private string hostAddress;
		public string HostAddress
		{
			get { return hostAddress; }
			set { hostAddress = value; }
		}

		public string DownloadAndCompressFile(string filePath, string outputFilePath)
		{
			try
			{
				FtpWebRequest request = (FtpWebRequest)WebRequest.Create(string.Format("ftp://{0}/{1}", hostAddress, filePath));
				request.Method = WebRequestMethods.Ftp.DownloadFile;
				request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
				FtpWebResponse response = (FtpWebResponse)request.GetResponse();
				// The response is decoded as text so that CompressFile can read it whole into a
				// string entry.
				StreamReader reader = new StreamReader(response.GetResponseStream());
				CompressFile(reader, outputFilePath);
				reader.Close();
				response.Close();
				return string.Format(ResourceTranslateManager.Instance.GetString("ConfigurationDownloadCompleted", ConfigurationSettings.CurrentCulture), response.StatusDescription);
			}
			catch (Exception ex)
			{
				return string.Format(ResourceTranslateManager.Instance.GetString("ConfigurationDownloadFailed", ConfigurationSettings.CurrentCulture), ex.Message);
			}
		}

		public string DecompressFileAndUpload(string filePath, string compressedFilePath)
		{
			FtpWebResponse response;
			try
			{
				FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(string.Format("ftp://" + hostAddress + "//FlashDisk//{0}", filePath)));
				request.Method = WebRequestMethods.Ftp.UploadFile;
				request.UseBinary = true;
				request.KeepAlive = true;
				request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
				Stream writer = request.GetRequestStream();
				DecompressFile(writer, compressedFilePath);
				// The request stream must be closed before GetResponse so that the server sees the
				// end of the data and replies.
				writer.Close();
				response = (FtpWebResponse)request.GetResponse();
				// Only ClosingData (226) counts as success; any other status throws into the catch
				// and yields the upload-failed message.
				if (response.StatusCode != FtpStatusCode.ClosingData)
				{
					throw new IOException();
				}
				response.Close();
				return string.Format(ResourceTranslateManager.Instance.GetString("ConfigurationUploadCompleted", ConfigurationSettings.CurrentCulture), response.StatusDescription);
			}
			catch (Exception ex)
			{
				return string.Format(ResourceTranslateManager.Instance.GetString("ConfigurationUploadFailed", ConfigurationSettings.CurrentCulture), ex.Message);
			}
		}

		private void CompressFile(StreamReader reader, string outputFilePath)
		{
			using (ZipFile zip = new ZipFile())
			{
				zip.Password = "<ZIP_PASSWORD>";
				// add a file
				zip.AddEntry("ConfigurationSettings.xml", reader.ReadToEnd()).Comment = "Added by Example Instruments utility.";

				// If you need to add a comment to the archive, use the Comment
				// property before calling Save().
				zip.Comment = string.Format("This zip archive was created by the TOP+ Helper application on machine '{0}'", Dns.GetHostName());

				// The saved archive holds a single entry named ConfigurationSettings.xml
				// containing the downloaded text.
				zip.Save(outputFilePath);
			}
		}

		private void DecompressFile(Stream writer, string inputFilePath)
		{
			try
			{
				using (ZipFile zip = ZipFile.Read(inputFilePath))
				{
					zip.Password = "<ZIP_PASSWORD>";
					// Every entry is extracted into the same upload stream in archive order, so
					// several entries arrive concatenated as one remote file.
					foreach (ZipEntry e in zip)
					{
						e.Extract(writer);
					}
				}
			}
			catch (Exception ex)
			{
				// Extraction errors propagate to DecompressFileAndUpload, whose catch turns them
				// into the failure message.
				throw ex;
			}
		}
	}
}
