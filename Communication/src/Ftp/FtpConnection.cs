using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using Common;

namespace Communication.Ftp
{
	public delegate void ReportProgress(int progress, string message);
	public delegate void ErrorHandler(string message);

	public class FtpConnection
	{
		private string hostname;

		public event ReportProgress OnReportProgress;
		public event ErrorHandler OnErrorShow;
		
		public FtpConnection(string hostname)
		{
			this.hostname = hostname;
		}

		public int SendFiles(string rootDirectory)
		{
			// Returned to the caller as a wait time; stays 0 unless a .hex file was sent, then
			// 80000.
			int egzWrTime = 0;
			DirectoryInfo dirInfo = new DirectoryInfo(rootDirectory);

			DirectoryInfo[] dirs = dirInfo.GetDirectories();
			FileInfo[] files = dirInfo.GetFiles();
			// The counter is a byte, so after 255 reports the progress value wraps back to 0.
			byte progressCount = 1;
			Uri ftpAdress;
			// The listing is read once, and a folder created during this loop is added to it;
			// names are compared in upper case.
			IList<string> directoryList = GetFtpDirectoryList();

			foreach (DirectoryInfo dir in dirs)
			{
				// The Upgrade folder is skipped here; SendUpgradeSoftwareFiles sends it.
				if (dir.Name != "Upgrade")
				{
					foreach (FileInfo file in dir.GetFiles())
					{
						// The folder name fills {0}; the file name is concatenated in, so braces
						// in a file name would break the format.
						ftpAdress = new Uri(string.Format("ftp://" + hostname + "//FlashDisk//{0}//" + file.Name, dir.Name));
						if (!directoryList.Contains(dir.Name.ToUpper()))
						{
							// MakeDirectory is called only when the listing lacks the folder, once:
							// a second MKD of it gets 550, which stops the upload.
							MakeDirectory(dir.Name);
							directoryList.Add(dir.Name.ToUpper());
						}
						SendFile(ftpAdress, file);
						if (OnReportProgress != null)
						{
							OnReportProgress(progressCount++, dir.Name + "\\" + file.Name);
						}
					}
				}
			}

			foreach (FileInfo file in files)
			{
				if (file.Extension == ".hex")
				{
					// konwersja do BIN
                    IntelHexConverter hexConverter = new IntelHexConverter();
                    // The converter is expected to write main.bin next to the .hex file, which is
                    // the file read on the next line.
                    hexConverter.ConvertToBinFile(file);
					// wysyłam na dysk Temp
					FileInfo binFile = new FileInfo(file.Directory + "\\main.bin");
                    ftpAdress = new Uri("ftp://" + hostname + "//Temp//" + binFile.Name);
					SendFile(ftpAdress, binFile);
					// Set whenever any .hex file is sent, so one firmware file makes the method
					// return 80000.
					egzWrTime = 80000;
				}
				else
				{
					ftpAdress = new Uri("ftp://" + hostname + "//FlashDisk//" + file.Name);
					SendFile(ftpAdress, file);
				}
				
                if (OnReportProgress != null)
				{
					OnReportProgress(progressCount++, file.Name);
				}
			}
			return egzWrTime;
		}

        public int SendUpgradeSoftwareFiles(string rootDirectory)
        {
			int egzWrTime = 0;
            DirectoryInfo dirInfo = new DirectoryInfo(rootDirectory);
            DirectoryInfo[] dirs = dirInfo.GetDirectories();
            FileInfo[] files = dirInfo.GetFiles();
            byte progressCount = 1;
            Uri ftpAdress;
            IList<string> directoryList = GetFtpDirectoryList("Upgrade//");

            foreach (DirectoryInfo dir in dirs)
            {
                foreach (FileInfo file in dir.GetFiles())
                {
                    ftpAdress = new Uri(string.Format("ftp://" + hostname + "//FlashDisk//Upgrade//{0}//" + file.Name, dir.Name));
                    // Checked against the FlashDisk/Upgrade listing; the folder is made there, once.
                    if (!directoryList.Contains(dir.Name.ToUpper()))
                    {
                        MakeDirectory("Upgrade//" + dir.Name);
                        directoryList.Add(dir.Name.ToUpper());
                    }
                    SendFile(ftpAdress, file);
                    if (OnReportProgress != null)
                    {
                        OnReportProgress(progressCount++, file.Name);
                    }
                }
            }

            foreach (FileInfo file in files)
            {
                ftpAdress = new Uri(string.Format("ftp://" + hostname + "//FlashDisk//Upgrade//" + file.Name));
                SendFile(ftpAdress, file);
                if (OnReportProgress != null)
                {
                    OnReportProgress(progressCount++, file.Name);
                }
            }

			return egzWrTime;

        }

		private void DeleteFile(Uri ftpAddress, FileInfo file)
		{
			FtpWebResponse response = null;
			try
			{
				FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpAddress);
				request.Method = WebRequestMethods.Ftp.DeleteFile;
				request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
				request.UseBinary = true;
				request.KeepAlive = false;
				request.UsePassive = true;

				response = (FtpWebResponse)request.GetResponse();
				// Failures only go to OnErrorShow; the catch below discards exceptions, so a
				// failed delete never reaches the caller.
				if (response.StatusCode != FtpStatusCode.FileActionOK && OnErrorShow != null)
				{
					OnErrorShow(response.StatusDescription);
				}
				response.Close();
			}
			catch (Exception)
			{
				if (response != null) response.Close();
			}
		}

		private void SendFile(Uri ftpAddress, FileInfo file)
		{
			FtpWebResponse response = null;
			byte[] fileContent;
			try
			{
				FtpWebRequest request = (FtpWebRequest)WebRequest.Create(ftpAddress);
				request.Method = WebRequestMethods.Ftp.UploadFile;
				request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
				request.UseBinary = true;
				request.KeepAlive = false;
				request.UsePassive = true;
				FileStream stream = file.OpenRead();
				fileContent = new byte[stream.Length];
				// A single Read call fills the buffer, and the return value is not checked.
				stream.Read(fileContent,0,fileContent.Length);
				stream.Close();
				Stream writer = request.GetRequestStream();
				writer.Write(fileContent,0,fileContent.Length);
				writer.Close();
				// There is a fixed half-second pause after the data is written and before the
				// server status is read.
				System.Threading.Thread.Sleep(500);

				response = (FtpWebResponse)request.GetResponse();
				// An upload is taken as successful only on 226 ClosingData.
				if (response.StatusCode != FtpStatusCode.ClosingData)
				{
					if (OnErrorShow != null) OnErrorShow(response.StatusDescription);
					throw new IOException();
				}
				response.Close();
				// The temporary main.bin from the hex conversion is deleted only after a
				// successful upload, so the local copy remains on failure.
				if (file.Name == "main.bin")
				{
					file.Delete();
				}
			}
			catch (Exception ex)
			{
				if (response != null) response.Close();
				// Rethrowing with "throw ex" resets the stack trace to this line.
				throw ex;
			}
		}

		private IList<string> GetFtpDirectoryList(string folder = "")
		{
			FtpWebResponse response = null;
			StreamReader reader = null;
			try
			{
				FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + hostname + "//FlashDisk//" + folder));
				request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
				request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
				request.UseBinary = true;
				request.KeepAlive = false;

				response = (FtpWebResponse)request.GetResponse();
				reader = new StreamReader(response.GetResponseStream());
				IList<string> directoryList = new List<string>();
				string line = reader.ReadLine();
				// Reading stops at the first empty line, so entries after a blank line are
				// ignored.
				while (line != null && line != string.Empty)
				{
					if (line.Contains("<DIR>"))
					{
						// Expects a DOS-style listing such as "... <DIR>   Config"; the text after
						// '>' becomes the name, so "Config" is stored as "CONFIG".
						directoryList.Add(line.Split('>')[1].Trim(' ').ToUpper());
					}
					line = reader.ReadLine();
				}
				reader.Close();
				return directoryList;
			}
			catch (Exception ex)
			{
				if (reader != null) reader.Close();
				if (response != null) response.Close();
				throw ex;
			}
		}

		private void MakeDirectory(string dirName)
		{
			FtpWebResponse response = null;
			Stream stream = null;
			try
			{
				FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + hostname + "//FlashDisk//" + dirName));
				request.Method = WebRequestMethods.Ftp.MakeDirectory;
				request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
				request.UseBinary = true;
				request.KeepAlive = false;

				response = (FtpWebResponse)request.GetResponse();
				// On success the response and its stream are never closed.
				stream = response.GetResponseStream();
			}
			catch (Exception ex)
			{
				if (stream != null) stream.Close();
				if (response != null) response.Close();
				throw ex;
			}
		}
	}
}
