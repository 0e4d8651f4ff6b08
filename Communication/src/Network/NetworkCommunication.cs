/*
 * Talks to a networked device controller that runs temperature programs and records measurements,
 * over one TCP connection carrying plain UTF-8 text commands and null-padded replies split on ';',
 * '|' or '~'. Login opens the socket and stream that every other method reuses, fills the shared
 * TopHelp device description from its reply and then pulls the device settings, so it must succeed
 * before the other calls. Most methods write one command and take the reply from a single Read
 * into a fixed-size buffer. Recorder and event downloads repeat a StartTransmission handshake once
 * per record. Programs travel as a binary frame closed by a CRC16, built by CreateProgramFrame and
 * parsed by GetProgram, and the stream's ReadTimeout is shared state that several methods change
 * and leave changed.
 */
using CrcLib;
using Data;
using Data.Enums;
using Data.Program;
using Data.Reports;
using Data.Users;
using Common;
using CalviRo.Data;
using SettingsLib;
using SettingsLib.Enum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LoginResponse = Data.Enums.LoginResponse;
using TemperatureScale = SettingsLib.TemperatureScale;
using UsersResponse = Data.Users.Enums.UsersResponse;
using UserValue = Data.Users.UserValue;
using UserRole = Data.Enums.UserRole;

namespace Communication.Network
{
    /// <summary>
    /// Holds one connection at a time, and all calls share its stream, so they must not overlap: a
    /// reply left unread would be taken as the answer to the next command. The Top description
    /// filled at login tells the recorder and program parsers which optional fields to read.
    /// </summary>
    public class NetworkCommunication
    {
        /// <summary>
        /// Encodes every command and decodes every reply; replies land in zero-filled buffers, so
        /// each decode is followed by TrimEnd('\0') to drop the unused tail of the buffer.
        /// </summary>
        private readonly UTF8Encoding encoder = new UTF8Encoding();
        /// <summary>
        /// Device description from the login reply; its sensor and control flags decide which
        /// optional fields the recorder, status and program parsers take.
        /// </summary>
        private TopHelp top;
        private TemperatureConverter temperatureConverter = new TemperatureConverter();
        /// <summary>
        /// Login replaces this instance with a fresh client before connecting, so Client returns
        /// whichever client the last login created.
        /// </summary>
        TcpClient tcpClient = new TcpClient();
        /// <summary>
        /// Stream of the current connection, assigned in Login and used by every other command. Its
        /// ReadTimeout persists between calls, so a value set by one method (20 s in GetProgram,
        /// infinite in AddProgram) applies to later reads that do not set their own.
        /// </summary>
        private Stream networkStream;
        private IList<RecorderPointValue> recorder = new List<RecorderPointValue>();
        private IList<RecorderPointValue> downloadRecorder;

        public TopHelp Top
        {
            get => top;
            set => top = value;
        }

        public TcpClient Client => tcpClient;

        public IList<RecorderPointValue> Recorder
        {
            get => recorder;
            set => recorder = value;
        }

        public IList<RecorderPointValue> DownloadRecorder
        {
            get => downloadRecorder;
            set => downloadRecorder = value;
        }

        public IList<TopEventData> EventsRecorder { get; set; }

        /// <summary>
        /// Login hands this converter the finished device description through DeviceConfiguration.
        /// </summary>
        public TemperatureConverter TemperatureConverter
        {
            get => temperatureConverter;
            set => temperatureConverter = value;
        }

        /// <summary>
        /// Set by Login from GetSettings after a successful login; null when the device answered
        /// SettingsError.
        /// </summary>
        public TopConfigurationSettings TopSettings { get; set; }

        /// <summary>
        /// Opens a new connection to Top.Hostname and Top.Port, sends 'Login;user;password' and,
        /// after a fixed 5 s pause, takes the reply from one Read of at most 300 bytes. On OK, the
        /// reply's ';' fields are copied into Top by fixed position. Any exception, whether a
        /// failed connect, a timeout or a field that fails to parse, is returned as ConnectError
        /// rather than thrown, so the caller cannot tell these causes apart.
        /// </summary>
        public LoginResponse Login(TopHelp top, string login, string password)
        {
            var dataReceived = new byte[300];
            // The argument becomes the shared device description before connecting, so every Top
            // below refers to it.
            this.top = top;

            try
            {
                // The socket gets a 15 s receive timeout here; the stream's ReadTimeout set
                // further down replaces it with 10 s for this and later reads.
                tcpClient = new TcpClient
                {
                    ReceiveTimeout = 15000
                };
                tcpClient.Connect(Top.Hostname, Top.Port);
                networkStream = tcpClient.GetStream();
                var loginCommand = "Login;" + login + ";" + password;
                var writeBuffer = encoder.GetBytes(loginCommand);
                networkStream.Write(writeBuffer, 0, writeBuffer.Length);
                // The pause gives the device time to send its whole reply, which must then fit in
                // the single 300-byte read below.
                Thread.Sleep(5000);
                networkStream.ReadTimeout = 10000;
                networkStream.Read(dataReceived, 0, 300);
                // Trimming the trailing NULs leaves only the sent text; e.g. 'OK;3;Admin;...'
                // splits into response[0] = 'OK', response[1] = '3' and response[2] = 'Admin'.
                var response = encoder.GetString(dataReceived).TrimEnd('\0').Split(';');

                if (response[0] == "OK") //udane zalogowanie
                {
                    Top.Username = login;
                    // Field 1 is the numeric user id, while fields 2 and 3 are UserRole and
                    // DeviceType names; Enum.Parse here is case-sensitive, so the names must match
                    // exactly.
                    Top.UserId = Convert.ToInt32(response[1]);
                    Top.UserRole = (UserRole)Enum.Parse(typeof(UserRole), response[2]);
                    Top.DeviceType = (DeviceType)Enum.Parse(typeof(DeviceType), response[3]);

                    // The description text depends on the configured company and not on the reply;
                    // for any other company it is the device-type field followed by a fixed
                    // suffix.
                    if (ConfigurationSettings.Company == SettingsLib.Enum.Company.BELLELIN)
                        Top.DeviceDescription = $"INCU-Line Premium";
                    else
                        Top.DeviceDescription = $"{response[3]} TOP+";

                    // Limits arrive as integer text; a value with a decimal point or outside the
                    // Int16 range throws, and Login then returns ConnectError.
                    Top.TemperatureMin = Convert.ToInt16(response[4]);
                    Top.TemperatureMax = Convert.ToInt16(response[5]);
                    // A TOP+ device always measures its chamber temperature; the files written
                    // from its recorder hold the temperature only with this flag set.
                    Top.IsTemperatureSensor = true;
                    Top.IsOpenDoorSensor = Convert.ToBoolean(response[6]);
                    Top.AdditionalSensor = (SettingsLib.Enum.AdditionalSensor)Enum.Parse(typeof(SettingsLib.Enum.AdditionalSensor), response[7]);
                    // Derived rather than sent: any AdditionalSensor value other than None sets
                    // the additional-temperature flag.
                    Top.IsAdditionalTemperatureSensor = Top.AdditionalSensor != SettingsLib.Enum.AdditionalSensor.None;
                    Top.IsHumiditySensor = Convert.ToBoolean(response[8]);
                    Top.IsSegmentAirFlapControl = Convert.ToBoolean(response[9]);
                    Top.IsSegmentFanControl = Convert.ToBoolean(response[10]);
                    Top.IsSegmentHumidityControl = Convert.ToBoolean(response[11]);
                    Top.IsSegmentLightControl = Convert.ToBoolean(response[12]);
                    Top.IsMobileAlarming = Convert.ToBoolean(response[13]);
                    // The temperature scale is matched by enum name, as in the settings reply read
                    // by GetSettings.
                    Top.TemperatureScale =
                        (TemperatureScale) Enum.Parse(typeof(TemperatureScale), response[14]);
                    Top.IsSegmentUVAControl = Convert.ToBoolean(response[15]);
                    Top.IsSegmentUVBControl = Convert.ToBoolean(response[16]);
                    Top.IsSegmentLightOnOffStep = Convert.ToBoolean(response[17]);
                    Top.LightTemperatureMin = Convert.ToInt16(response[18]);
                    Top.LightTemperatureMax = Convert.ToInt16(response[19]);
                    Top.ProgramSegments = Convert.ToInt16(response[20]);
                    Top.RunningProgram = response[21];
                    Top.HumidityTemperatureMin = Convert.ToInt16(response[22]);
                    Top.HumidityTemperatureMax = Convert.ToInt16(response[23]);
                    Top.FanMinimumValue = Convert.ToByte(response[24]);
                    Top.HumidityMin = Convert.ToInt16(response[25]);
                    Top.HumidityMax = Convert.ToInt16(response[26]);
                    Top.IsDaliProtocolEnabled = Convert.ToBoolean(response[27]);
                    Top.DaliGroups = Convert.ToByte(response[28]);
                    // SecurityClass is parsed ignoring case, unlike the other enum fields of this
                    // reply.
                    Top.ProtectionClass = (SecurityClass)Enum.Parse(typeof(SecurityClass), response[29], true);
                    Top.ProtectionTempMin = Convert.ToInt16(response[30]);
                    Top.ProtectionTempMax = Convert.ToInt16(response[31]);

                    // Fields 32 to 36 are optional and each is read only if the reply is long
                    // enough. Without field 32, a device that reports a humidity sensor gets the
                    // fallback sensor type named here. Without the other fields, those Top
                    // properties keep whatever they already held.
                    if (response.Length > 32)
                        Top.HumiditySensor = (HumiditySensor) Enum.Parse(typeof(HumiditySensor), response[32]);
                    else if (Top.IsHumiditySensor)
                        Top.HumiditySensor = HumiditySensor.Hygroclip;

                    if (response.Length > 33)
                        Top.SerialNumber = response[33];

                    if (response.Length > 34)
                        Top.RS485Device = (RS485Devices)Enum.Parse(typeof (RS485Devices), response[34]);

                    if (response.Length > 35)
                        Top.AdditionalRS485SensorsNumber = Convert.ToByte(response[35]);

                    if (response.Length > 36)
                        Top.ShelvesCount = Convert.ToByte(response[36]);

                    // The converter and the settings request both need the finished description,
                    // so they run only after every field has been copied. GetSettings is a second
                    // request on the same stream and also sets Top.DeviceName.
                    TemperatureConverter.DeviceConfiguration = Top;
                    TopSettings = GetSettings();
                    // Only the Admin role gives LoggedAsAdmin; every other role is reported as a
                    // plain user.
                    if (Top.UserRole ==
                        UserRole.Admin)
                    {
                        return LoginResponse.LoggedAsAdmin;
                    }
                    return LoginResponse.LoggedAsUser;
                }
                if (response[0] == "SomeoneLoggedLocally") //jeœli ktoœ siê zalogowa³ lokalnie
                {
                    return LoginResponse.SomeoneLoggedLocally;
                }
                if (response[0] == "SomeoneLoggedRemotely") //jeœli ktoœ siê zalogowa³ zdalnie
                {
                    return LoginResponse.SomeoneLoggedRemotely;
                }
                // Any first field other than OK and the two 'someone logged' words, including an
                // empty reply, is treated as a refused login.
                return LoginResponse.NoPermisionToLogin;
            }
            catch (Exception)
            {
                return LoginResponse.ConnectError;
            }
        }

        /// <summary>
        /// Sends Logout and accepts only the exact reply OK; only then are the user fields cleared
        /// and the client closed. Any other reply returns false and leaves the connection open.
        /// </summary>
        public bool Logout()
        {
            try
            {
                var logout = "Logout;";
                var writeBuffer = encoder.GetBytes(logout);
                networkStream.Write(writeBuffer, 0, writeBuffer.Length);
                var dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                if (encoder.GetString(dataReceived).TrimEnd('\0') == "OK")
                {
                    Top.Username = string.Empty;
                    Top.UserId = null;
                    tcpClient.Close();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Polls the live state with one read of up to 150 bytes. The reply must split into exactly
        /// 26 fields; any other count returns a StatusValue with nothing set. Numbers are parsed as
        /// en-US, so '.' is the decimal mark whatever the local culture, and the literal text Null
        /// marks a value the device does not have.
        /// </summary>
        public StatusValue GetStatus()
        {
            var dataReceived = new byte[150];
            var command = encoder.GetBytes("GetStatus");

            try
            {
                networkStream.Write(command, 0, command.Length);
                networkStream.Read(dataReceived, 0, 150);
                var response = encoder.GetString(dataReceived).TrimEnd('\0').Split(';');
                StatusValue status = new StatusValue();
                if (response.Length == 26)
                {
                    // An empty first field means no program is running: the program fields 0 to 10
                    // are skipped, but the measurements from field 11 on are still read.
                    if (response[0] != string.Empty)
                    {
                        status.RunningProgram = response[0];
                        status.User = response[1];
                        status.ProgramType = (ProgramType)Convert.ToByte(response[2]);
                        status.Control = Convert.ToByte(response[3]);
                        status.ProfilePhase = (ProfilePhase)Convert.ToByte(response[4]);
                        status.Segments = Convert.ToByte(response[5]);
                        status.ActiveCycle = Convert.ToByte(response[6]);
                        status.ActiveSegment = Convert.ToByte(response[7]);
                        // Work time arrives as TimeSpan text, e.g. '01:30:00' for 90 minutes.
                        status.WorkTime = TimeSpan.Parse(response[8]);
                        status.SetTemperature = Convert.ToDouble(response[9], new CultureInfo("en-US"));
                        if (response[10] != "Null")
                        {
                            // The set humidity is parsed as a byte, so it must be a whole number
                            // from 0 to 255.
                            status.SetHumidity = Convert.ToByte(response[10], new CultureInfo("en-US"));
                        }
                    }
                    status.Temperature = Convert.ToDouble(response[11], new CultureInfo("en-US"));

                    if (response[12] != "Null")
                        status.Humidity = Convert.ToDouble(response[12], new CultureInfo("en-US"));

                    if (response[13] != "Null")
                        status.IsDoorOpen = Convert.ToBoolean(response[13]);

                    if (response[14] != "Null")
                        status.Additional = Convert.ToDouble(response[14], new CultureInfo("en-US"));


                    // Fields 15 to 17 describe the running program and are read only when field 0
                    // named one.
                    if (!string.IsNullOrEmpty(status.RunningProgram))
                    {
                        status.RunningProgramSegments = Convert.ToByte(response[15]);
                        status.RunningProgramCycle = Convert.ToByte(response[16]);
                        status.RunningProgramStartDate = response[17];
                    }

					// Fields 18 to 24 carry readings of additional sensors, each optional through
					// Null. Field 24 holds a fourth temperature with no humidity partner, and
					// field 25 is not read.
					if (response[18] != "Null")
						status.HumidityAdditional1 = Convert.ToDouble(response[18], new CultureInfo("en-US"));

					if (response[19] != "Null")
						status.TemperatureAdditional1 = Convert.ToDouble(response[19], new CultureInfo("en-US"));

					if (response[20] != "Null")
						status.HumidityAdditional2 = Convert.ToDouble(response[20], new CultureInfo("en-US"));

					if (response[21] != "Null")
						status.TemperatureAdditional2 = Convert.ToDouble(response[21], new CultureInfo("en-US"));

					if (response[22] != "Null")
						status.HumidityAdditional3 = Convert.ToDouble(response[22], new CultureInfo("en-US"));

					if (response[23] != "Null")
						status.TemperatureAdditional3 = Convert.ToDouble(response[23], new CultureInfo("en-US"));

					if (response[24] != "Null")
						status.TemperatureAdditional4 = Convert.ToDouble(response[24], new CultureInfo("en-US"));
				}
                return status;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the device to drop its last user event; the result is true only for the exact reply
        /// LastEventCleared.
        /// </summary>
        public bool ClearLastEventData()
        {
            try
            {
                byte[] command = encoder.GetBytes("ClearLastEventData;");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                if (encoder.GetString(dataReceived).TrimEnd('\0') == "LastEventCleared")
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Polls for a waiting user message event and returns null when there is none. The read
        /// waits at most 1 s and a failed read is only logged, so silence from the device means 'no
        /// event' rather than an error.
        /// </summary>
        public TopEventData GetLastUserEventData()
        {
            try
            {
                TopEventData data = null;
                byte[] command = encoder.GetBytes("GetLastEventData;");

                byte[] dataReceived = new byte[150];
                int size = 0;
                try
                {
                    networkStream.Write(command, 0, command.Length);
                    if (networkStream.CanRead)
                    {
                        // The previous timeout is saved and restored once the read returns, so the
                        // 1 s wait applies to this poll alone.
                        int timeout = networkStream.ReadTimeout;
                        networkStream.ReadTimeout = 1000;
                        size = networkStream.Read(dataReceived, 0, 150);
                        networkStream.ReadTimeout = timeout;
                    }
                }
                catch
                {
                    Console.WriteLine("timeout");
                }
                if (size > 0)
                {
                    // Expected reply: 'UserMessageEvent|date;name;source;type;description'. Any
                    // other shape, or a Null date, yields null.
                    var response = encoder.GetString(dataReceived).TrimEnd('\0').Split('|');
                    if (response.Length == 2 && response[0] == "UserMessageEvent")
                    {
                        response = response[1].Split(';');
                        if (response[0] != "Null")
                        {
                            data = new TopEventData();
                            // Convert.ToDateTime uses the current culture, so the device's date
                            // text must be readable under it.
                            data.Date = Convert.ToDateTime(response[0]);
                            data.EventName = response[1];
                            data.Source = response[2];
                            data.Type = response[3];
                            data.Description = response[4];
                        }
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches one current measurement point: after a 500 ms pause, one read of up to 1 KB is
        /// parsed. The fields are date, profile phase, segment, temperature, door, additional
        /// temperature and humidity, then one value per extra RS485 humidity sensor. Door,
        /// additional temperature and humidity are filled only when Top reports that sensor and the
        /// field is not Null; otherwise they are set to null.
        /// </summary>
        public RecorderPointValue GetRecorderData()
        {
            try
            {
                RecorderPointValue data = null;
                byte[] command = encoder.GetBytes("GetMeasureData;");

                byte[] dataReceived = new byte[1024];
                networkStream.Write(command, 0, command.Length);
                // When the stream cannot read, nothing is parsed and null is returned.
                if (networkStream.CanRead)
                {
                    Thread.Sleep(500);
                    try
                    {
                        // A failed read is only logged and parsing then runs on whatever arrived;
                        // an empty buffer makes the date conversion below throw to the caller.
                        networkStream.Read(dataReceived, 0, 1024);
                    }
                    catch(Exception)
                    {
                        Console.WriteLine("timeout");
                    }
                    var response = encoder.GetString(dataReceived).TrimEnd('\0').Split(';');
                    data = new RecorderPointValue();

                    data.Date = Convert.ToDateTime(response[0]);
                    // The profile phase is matched by name, ignoring case.
                    data.ProfilePhase = (ProfilePhase)Enum.Parse(typeof(ProfilePhase), response[1], true);
                    if (response[2] != "Null")
                    {
                        data.ProgramSegment = Convert.ToByte(response[2]);
                    }
                    data.Temperature = Convert.ToDouble(response[3], new CultureInfo("en-US"));
                    if (Top.IsOpenDoorSensor && response[4] != "Null")
                        data.IsDoorOpen = Convert.ToBoolean(response[4]);
                    else
                        data.IsDoorOpen = null;

                    if (Top.IsAdditionalTemperatureSensor && response[5] != "Null")
                        data.Additional = Convert.ToDouble(response[5], new CultureInfo("en-US"));
                    else
                        data.Additional = null;

                    if (Top.IsHumiditySensor && response[6] != "Null")
                        data.Humidity = Convert.ToDouble(response[6], new CultureInfo("en-US"));
                    else
                        data.Humidity = null;

                    // Extra sensor values start at field 7 and go by reflection to
                    // HumidityAdditional1, 2 and so on. With AdditionalRS485SensorsNumber = 2,
                    // field 7 sets HumidityAdditional1 and field 8 sets HumidityAdditional2. The
                    // count must not exceed the number of HumidityAdditionalN properties on
                    // RecorderPointValue, or GetProperty returns null.
                    if(Top.HumiditySensor.Has(HumiditySensor.RS485))
                    {
                        for (int i = 0; i < Top.AdditionalRS485SensorsNumber; i++)
                        {
                            if (response[i+7] != "Null")
                            {
                                data.GetType().GetProperty("HumidityAdditional" + (i+1)).SetValue(data, Convert.ToDouble(response[i+7], new CultureInfo("en-US")), null);
                            }
                        }
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the stored programs as 'id~name' entries separated by ';'; e.g. '3~Alpha;7~Beta;'
        /// gives two items, (3, Alpha) and (7, Beta). The whole list must fit in one 1 KB read, and
        /// ProgramListNotOk in the first field returns an empty list.
        /// </summary>
        public IList<ProgramValue> GetProgramList()
        {
            try
            {
                byte[] command = encoder.GetBytes("GetProgramsList");
                networkStream.Write(command, 0, command.Length);
                var dataReceived = new byte[1024];
                networkStream.Read(dataReceived, 0, 1024);

                // Trailing NULs and the final ';' are trimmed together, so the split does not end
                // with an empty entry.
                var response = encoder.GetString(dataReceived).TrimEnd('\0', ';').Split(';');

                IList<ProgramValue> programValues = new List<ProgramValue>();
                if (response[0] != "ProgramListNotOk")
                {
                    for (int i = 0; i < response.Length; i++)
                    {
                        var value = new ProgramValue();
                        var programResponse = response[i].Split('~');
                        value.Id = Convert.ToInt32(programResponse[0]);
                        value.Name = programResponse[1];

                        programValues.Add(value);
                    }
                }
                return programValues;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Downloads one program as a binary frame: a 2-byte big-endian length, the data, then a
        /// CRC16. The frame is accepted only when the length is nonzero and Crc16 over the first
        /// length bytes, trailing checksum included, returns zero; otherwise null is returned. The
        /// frame has no name, so the caller passes it in, and the user id and name come from the
        /// logged-in user in Top.
        /// </summary>
        public IProgram GetProgram(int id, string programName)
        {
            try
            {
                short i = 0;
                IProgram pro = null;
                var command = encoder.GetBytes("GetProgram;" + id);
                networkStream.Write(command, 0, command.Length);

                var dataReceived = new byte[4096];

                // The timeout is raised to 20 s for this larger reply and stays at 20 s for later
                // calls.
                networkStream.ReadTimeout = 20000;
                networkStream.Read(dataReceived, 0, dataReceived.Length);

                // Multi-byte values are big-endian and i moves past each byte it reads; the
                // post-increments run left to right, high byte first, so 0x00 0x5F gives a length
                // of 95.
                var length = (ushort) (dataReceived[i++] << 8 | dataReceived[i++]);

                ushort crc = new Crc16().ComputeChecksum(dataReceived, length);

                if (length > 0 && crc == 0)
                {
                    pro = new Data.Program.Program();

                    pro.Id = dataReceived[i++] << 8 | dataReceived[i++];
                    pro.ProgramName = programName;
                    // UserId.Value throws when no user is logged in (Logout sets it to null), so
                    // this needs an active login.
                    pro.UserId = Top.UserId.Value;
                    pro.UserName = Top.Username;
                    pro.Segments = (short) (dataReceived[i++] << 8 | dataReceived[i++]);
                    pro.ProgramType = (ProgramType) dataReceived[i++];
                    pro.Cycle = dataReceived[i++];
                    pro.Interval = dataReceived[i++];
                    pro.ProtectionClass = (SecurityClass) dataReceived[i++];
                    // Protection limits are signed 16-bit, so the bytes 0xFF 0xEC give -20.
                    pro.ProtectionUnderTemp = (short) (dataReceived[i++] << 8 | dataReceived[i++]);
                    pro.ProtectionOverTemp = (short) (dataReceived[i++] << 8 | dataReceived[i++]);
                    pro.StartProgramType = (StartProgramType) dataReceived[i++];
                    // The start delay is two single-byte values joined as 'HH:mm', e.g. 1 and 5
                    // give '01:05'.
                    var hour = Convert.ToString(dataReceived[i++]).PadLeft(2, '0');
                    var minute = Convert.ToString(dataReceived[i++]).PadLeft(2, '0');
                    pro.StartDelay = hour + ":" + minute;

                    // Seven day slots of four bytes each (start hour, start minute, end hour, end
                    // minute) give text such as '08:00 - 17:30'. A first byte of 255 marks an
                    // unused day: its four bytes are skipped and its slot is left unset.
                    for (var j = 0; j < 7; j++)
                    {
                        if (dataReceived[i] != 255)
                        {
                            pro.SevenDayWorkTime[j] =
                                Convert.ToString(dataReceived[i++]).PadLeft(2, '0') + ":" +
                                Convert.ToString(dataReceived[i++]).PadLeft(2, '0') + " - " +
                                Convert.ToString(dataReceived[i++]).PadLeft(2, '0') + ":" +
                                Convert.ToString(dataReceived[i++]).PadLeft(2, '0');
                        }
                        else
                        {
                            i = (short) (i + 4);
                        }
                    }

                    // Segment objects are created first so that the next loop can fill them field
                    // by field through the indexer.
                    for (var j = 0; j < pro.Segments; j++)
                    {
                        ISegment segment = new Data.Program.Segment();
                        pro[j] = segment;
                    }
                    // Each segment takes 15 bytes: id (1), number (2), temperature in tenths as
                    // signed 16-bit (2), hours (2), minutes (1), then fan, airflap, humidity,
                    // three light levels and the outputs byte. Temperature bytes 0x00 0xFA give
                    // 25.0 and 0xFF 0x38 give -20.0; hours 5 and minutes 30 give '005:30'.
                    for (byte j = 0; j < pro.Segments; j++)
                    {
                        pro[j].Id = dataReceived[i++];
                        pro[j].Number = (short) (dataReceived[i++] << 8 | dataReceived[i++]);
                        pro[j].SegmentTemperature = (short) (dataReceived[i++] << 8 | dataReceived[i++]) / 10.0;
                        hour = Convert.ToString(dataReceived[i++] << 8 | dataReceived[i++]).PadLeft(3, '0');
                        minute = Convert.ToString(dataReceived[i++]).PadLeft(2, '0');
                        pro[j].SegmentTime = hour + ":" + minute;
                        pro[j].SegmentFan = dataReceived[i++];
                        pro[j].SegmentAirflap = dataReceived[i++];
                        pro[j].SegmentHumidity = dataReceived[i++];
                        pro[j].SegmentLight1 = dataReceived[i++];
                        pro[j].SegmentLight2 = dataReceived[i++];
                        pro[j].SegmentLight3 = dataReceived[i++];
                        pro[j].SegmentOutputs = (OtherOutputs) dataReceived[i++];
                    }
                    // Only the advanced program types carry edge data: n is 1 for them and 0
                    // otherwise, so the loop below runs Segments times or not at all.
                    byte n;
                    if (pro.ProgramType.Has(ProgramType.AdvancedWithTemperaturePriority) ||
                        pro.ProgramType.Has(ProgramType.AdvancedWithTimePriority))
                    {
                        n = 1;
                    }
                    else
                        n = 0;

                    // Each edge entry is 4 bytes: hour, minute, fan and airflap. The fan and
                    // airflap bytes are always stepped over, so later entries stay aligned, but
                    // they are stored only when Top has that control.
                    for (var j = 0; j < pro.Segments*n; j++)
                    {
                        hour = Convert.ToString(dataReceived[i++]).PadLeft(2, '0');
                        minute = Convert.ToString(dataReceived[i++]).PadLeft(2, '0');
                        pro[j].EdgeTime = hour + ":" + minute;
                        if (Top.IsSegmentFanControl)
                            pro[j].EdgeFan = dataReceived[i];
                        i++;
                        if (Top.IsSegmentAirFlapControl)
                            pro[j].EdgeAirflap = dataReceived[i];
                        i++;
                    }
                }
                return pro;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Starts a stored program at once, or at delayedStart when one is given. Both the
        /// immediate and the delayed confirmation map to ProgramStarted. Any unrecognised reply, an
        /// empty one included, is reported as OtherProgramAlreadyRunning.
        /// </summary>
        public ProgramResponse ProgramStart(int id, DateTime? delayedStart)
        {
            try
            {
                var startProgram = "ProgramStart;" + id;

                if (delayedStart.HasValue)
                {
                    // The ':' in a custom date format is the culture's time separator, so the
                    // current culture shapes this text.
                    startProgram += ";" + delayedStart.Value.ToString("yyyy-MM-dd HH:mm:ss");
                }

                byte[] command = encoder.GetBytes(startProgram);
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                string response = encoder.GetString(dataReceived).TrimEnd('\0');

                if (response == ProgramResponse.ProgramStarted.ToString())
                    return ProgramResponse.ProgramStarted;
                if (response == "DelayedProgramStarted")
                    return ProgramResponse.ProgramStarted;
                if (response == "DelayedProgramStartedError")
                    return ProgramResponse.ProgramDelayedStartError;
                return ProgramResponse.OtherProgramAlreadyRunning;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ProgramNotActive is reported as NoPermissionToStopProgram, and any other unrecognised
        /// reply as ProgramStopError.
        /// </summary>
        public ProgramResponse ProgramStop()
        {
            try
            {
                byte[] command = encoder.GetBytes("ProgramStop;");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                string response = encoder.GetString(dataReceived).TrimEnd('\0');
                if (response == "ProgramStopped")
                    return ProgramResponse.ProgramStoped;
                if (response == "ProgramNotActive")
                    return ProgramResponse.NoPermissionToStopProgram;
                return ProgramResponse.ProgramStopError;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the binary frame sent by AddProgram and UpdateProgram: big-endian header, seven
        /// day slots, 12 bytes per segment, 4 edge bytes per segment for advanced types, then a
        /// 2-byte CRC16. The layout differs from the one GetProgram reads: this one carries the
        /// name and SegmentsBeforeEdit, and its segments have no id or number.
        /// </summary>
        public byte[] CreateProgramFrame(IProgram program)
        {
            byte n;
            if (program.ProgramType.Has(ProgramType.AdvancedWithTemperaturePriority) ||
                program.ProgramType.Has(ProgramType.AdvancedWithTimePriority))
            {
                n = 1;
            }
            else
                n = 0;

            // The fixed 57 bytes are the header (29) plus seven day slots (28). With 3 segments, a
            // basic program needs 57 + 36 + 2 = 95 bytes and an advanced one 57 + 36 + 12 + 2 =
            // 107. The length written into the first two bytes counts the checksum too.
            short i = 0;
            short length = 57;
            length = (short) (length + 12*program.Segments);
            length = (short) (length + 4*n*program.Segments);
            length = (short) (length + 2);


            //sekwencja obliczania commendFrame
            string[] pomocnicze;

            var bufor = new byte[length];
            // The name is copied into a 10-byte field, zero-padded when shorter; its UTF-8 bytes
            // must not exceed 10, or CopyTo throws.
            var programName = encoder.GetBytes(program.ProgramName);
            var name = new byte[10];
            programName.CopyTo(name, 0);

            bufor[i++] = (byte) (length >> 8);
            bufor[i++] = (byte) (0xff & length);
            bufor[i++] = (byte) ((int) program.Id >> 8);
            bufor[i++] = (byte) (0xff & (int) program.Id);
            bufor[i++] = name[0];
            bufor[i++] = name[1];
            bufor[i++] = name[2];
            bufor[i++] = name[3];
            bufor[i++] = name[4];
            bufor[i++] = name[5];
            bufor[i++] = name[6];
            bufor[i++] = name[7];
            bufor[i++] = name[8];
            bufor[i++] = name[9];
            bufor[i++] = (byte) (program.SegmentsBeforeEdit >> 8);
            bufor[i++] = (byte) (0xff & program.SegmentsBeforeEdit);
            bufor[i++] = (byte) (program.Segments >> 8);
            bufor[i++] = (byte) (0xff & program.Segments);
            bufor[i++] = (byte) program.ProgramType;
            bufor[i++] = program.Cycle;
            bufor[i++] = program.Interval;
            bufor[i++] = (byte) program.ProtectionClass;
            bufor[i++] = (byte) (program.ProtectionUnderTemp >> 8);
            bufor[i++] = (byte) (0xff & program.ProtectionUnderTemp);
            bufor[i++] = (byte) (program.ProtectionOverTemp >> 8);
            bufor[i++] = (byte) (0xff & program.ProtectionOverTemp);
            bufor[i++] = (byte) program.StartProgramType;
            // StartDelay must be 'HH:mm' text, and each part must parse as a byte.
            pomocnicze = program.StartDelay.Split(':');
            bufor[i++] = Convert.ToByte(pomocnicze[0]);
            bufor[i++] = Convert.ToByte(pomocnicze[1]);

            // A set day such as '08:00 - 17:30' splits on '-' and ':' into '08', '00 ', ' 17' and
            // '30'; the spaces around the dash are trimmed or allowed by Convert.ToByte. An unset
            // day is sent as four 255 bytes, the marker GetProgram recognises.
            for (var k = 0; k < 7; k++)
            {
                if (program.SevenDayWorkTime[k] != null)
                {
                    pomocnicze = program.SevenDayWorkTime[k].Split(new[] {'-', ':'});
                    bufor[i++] = Convert.ToByte(pomocnicze[0]);
                    bufor[i++] = Convert.ToByte(pomocnicze[1].TrimEnd(' '));
                    bufor[i++] = Convert.ToByte(pomocnicze[2]);
                    bufor[i++] = Convert.ToByte(pomocnicze[3].TrimStart(' '));
                }
                else
                {
                    bufor[i++] = (byte) 255;
                    bufor[i++] = (byte) 255;
                    bufor[i++] = (byte) 255;
                    bufor[i++] = (byte) 255;
                }
            }

            for (short j = 0; j < program.Segments; j++)
            {
                // Temperatures go out in tenths: 25.0 becomes 250 (0x00 0xFA) and -20.0 becomes
                // -200 (0xFF 0x38). Convert.ToInt32 rounds, so 25.04 sends 250.
                var temp = Convert.ToInt32(program[j].SegmentTemperature*10);
                bufor[i++] = (byte) (temp >> 8);
                bufor[i++] = (byte) (0xff & temp);
                // SegmentTime is 'hours:minutes' with hours sent as 16 bits, so '120:30' sends
                // 0x00 0x78 followed by 30.
                pomocnicze = program[j].SegmentTime.Split(':');
                var hour = Convert.ToInt16(pomocnicze[0]);
                bufor[i++] = (byte) (hour >> 8);
                bufor[i++] = (byte) (0xff & hour);
                bufor[i++] = Convert.ToByte(pomocnicze[1]);
                //minute
                bufor[i++] = program[j].SegmentFan;
                bufor[i++] = program[j].SegmentAirflap;
                bufor[i++] = program[j].SegmentHumidity;
                bufor[i++] = program[j].SegmentLight1;
                bufor[i++] = program[j].SegmentLight2;
                bufor[i++] = program[j].SegmentLight3;
                bufor[i++] = (byte) program[j].SegmentOutputs;
            }

            // Edge entries mirror the four bytes GetProgram reads; a missing EdgeFan or
            // EdgeAirflap leaves that byte at the array's initial zero.
            for (var j = 0; j < program.Segments*n; j++)
            {
                pomocnicze = program[j].EdgeTime.Split(':');
                bufor[i++] = Convert.ToByte(pomocnicze[0]);
                bufor[i++] = Convert.ToByte(pomocnicze[1]);
                if (program[j].EdgeFan.HasValue)
                    bufor[i] = program[j].EdgeFan.Value;
                i++;
                if (program[j].EdgeAirflap.HasValue)
                    bufor[i] = program[j].EdgeAirflap.Value;
                i++;
            }
            // The checksum covers the i bytes written so far, the length field included, and fills
            // the last two bytes reserved by length + 2.
            var checkSumBytes = new Crc16().ComputeChecksumBytes(bufor, (ushort) i);
            bufor[i++] = checkSumBytes[0];
            bufor[i] = checkSumBytes[1];

            return bufor;
        }

        /// <summary>
        /// Sends 'AddProgram;' followed directly by the binary frame in one write. The read timeout
        /// becomes -1 (wait without limit) and stays so for later calls. ProgramList78Items means
        /// there is no free program slot.
        /// </summary>
        public ProgramResponse AddProgram(IProgram program)
        {
            try
            {
                byte[] command = encoder.GetBytes("AddProgram;");

                byte[] commandFrame = CreateProgramFrame(program);

                byte[] writeBuffer = new byte[command.Length + commandFrame.Length];
                command.CopyTo(writeBuffer, 0);
                commandFrame.CopyTo(writeBuffer, command.Length);
                networkStream.Write(writeBuffer, 0, writeBuffer.Length);

                byte[] dataReceived = new byte[150];
                networkStream.ReadTimeout = -1;
                networkStream.Read(dataReceived, 0, 150);
                string response = encoder.GetString(dataReceived).TrimEnd('\0');

                if (response == "ProgramAdded")
                    return ProgramResponse.AddProgramOK;
                if (response == "ProgramList78Items")
                    return ProgramResponse.AllSpaceUsed;
                return ProgramResponse.AddProgramError;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the same frame as AddProgram under 'UpdateProgram;'. Programs with more than 10
        /// segments get one second of timeout per segment, e.g. 25 s for 25 segments; smaller ones
        /// keep the stream's current timeout. After the reply, the timeout is set to 10 s.
        /// </summary>
        public ProgramResponse UpdateProgram(IProgram program)
        {
            try
            {
                byte[] command = encoder.GetBytes("UpdateProgram;");

                byte[] commandFrame = CreateProgramFrame(program);

                byte[] writeBuffer = new byte[command.Length + commandFrame.Length];
                command.CopyTo(writeBuffer, 0);
                commandFrame.CopyTo(writeBuffer, command.Length);
                networkStream.Write(writeBuffer, 0, writeBuffer.Length);

                if (program.Segments > 10)
                {
                    networkStream.ReadTimeout = program.Segments*1000;
                }
                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                networkStream.ReadTimeout = 10000;
                string response = encoder.GetString(dataReceived).TrimEnd('\0');
                if (response == "ProgramUpdated")
                    return ProgramResponse.UpdateProgramOK;
                return ProgramResponse.UpdateProgramError;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A failed write or read returns DeleteProgramError instead of throwing, and only the
        /// exact reply ProgramDeleted counts as success.
        /// </summary>
        public ProgramResponse DeleteProgram(int id)
        {
            try
            {
                var commandFrame = "DeleteProgram;" + id;

                byte[] command = encoder.GetBytes(commandFrame);

                byte[] dataReceived = new byte[150];
                try
                {
                    networkStream.Write(command, 0, command.Length);
                    networkStream.Read(dataReceived, 0, 150);
                }
                catch
                {
                    return ProgramResponse.DeleteProgramError;
                }
                string response = encoder.GetString(dataReceived).TrimEnd('\0');
                if (response == "ProgramDeleted")
                    return ProgramResponse.DeleteProgramOK;
                return ProgramResponse.DeleteProgramError;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Downloads the whole recorder. The device first answers with a record count; each
        /// StartTransmission then yields one record of up to 200 bytes, and the next one is sent
        /// only after the record is parsed. A first field of RecorderTransmissionError ends the
        /// loop and returns the records read so far.
        /// </summary>
        public IList<RecorderPointValue> GetRecorder(BackgroundWorker bw, int progress)
        {
            byte[] command = encoder.GetBytes("GetRecorder");
            try
            {
                networkStream.Write(command, 0, command.Length);
                byte[] dataReceived = new byte[200];
                networkStream.ReadTimeout = 60000;
                networkStream.Read(dataReceived, 0, 200);
                // The count reply must be a bare integer, e.g. '250' runs the loop up to 250
                // times. With 0, one StartTransmission is still sent and an empty list is
                // returned.
                int count = Convert.ToInt32(encoder.GetString(dataReceived).TrimEnd('\0'));
                IList<RecorderPointValue> value = new List<RecorderPointValue>(count);

                byte[] startTransmission = encoder.GetBytes("StartTransmission");
                networkStream.Write(startTransmission, 0, startTransmission.Length);

                var response = "";
                while (count > 0)
                {
                    // The buffer is cleared before each read; otherwise a shorter record would
                    // keep the tail of the previous one past TrimEnd.
                    Array.Clear(dataReceived, 0, dataReceived.Length);
                    networkStream.Read(dataReceived, 0, 200);
                    response = encoder.GetString(dataReceived).TrimEnd('\0');
                    var text = response.Split(';');

                    if (text[0] == "RecorderTransmissionError")
                        break;

                    var point = new RecorderPointValue();

                    // Field 0 is only checked for the error marker. The data starts at field 1:
                    // date, program name, temperature, door, additional temperature, humidity,
                    // then RS485 humidity values from field 7. Here an empty field, not Null,
                    // marks a missing value.
                    point.Date = Convert.ToDateTime(text[1]);
                    point.ProgramName = text[2];
                    double temp = Convert.ToDouble(text[3], new CultureInfo("en-US"));
                    // The door field is converted whenever the sensor exists, with no empty check;
                    // without the sensor the value is null.
                    if (Top.IsOpenDoorSensor)
                        point.IsDoorOpen = Convert.ToBoolean(text[4]);
                    else
                        point.IsDoorOpen = null;

                    if (Top.IsAdditionalTemperatureSensor && !string.IsNullOrEmpty(text[5]))
                        point.Additional = Convert.ToDouble(text[5], new CultureInfo("en-US"));
                    else
                        point.Additional = null;

                    if (Top.IsHumiditySensor)
                    {
                        if (!string.IsNullOrEmpty(text[6]))
                            point.Humidity = Convert.ToDouble(text[6], new CultureInfo("en-US"));

                        // Same mapping as GetRecorderData: field 7 + k goes to
                        // HumidityAdditional(k + 1), but only inside the humidity-sensor branch.
                        if (Top.HumiditySensor.Has(HumiditySensor.RS485))
                        {
                            for (int i = 0; i < Top.AdditionalRS485SensorsNumber; i++)
                            {
                                if (!string.IsNullOrEmpty(text[i+7]))
                                {
                                    point.GetType().GetProperty("HumidityAdditional" + (i + 1)).SetValue(point, Convert.ToDouble(text[i + 7], new CultureInfo("en-US")), null);
                                }
                            }
                        }
                    }

                    point.Temperature = temp;
                    value.Add(point);

                    count--;
                    // progress is a local copy: it only sets where reporting starts, and the
                    // caller's value is not changed.
                    bw.ReportProgress(progress = progress + 1);
                    // Cancellation is checked after each record. EndTransmission tells the device
                    // to stop, and null is returned in place of the partial list.
                    if (bw.CancellationPending)
                    {
                        byte[] endTransmission = encoder.GetBytes("EndTransmission");
                        networkStream.Write(endTransmission, 0, endTransmission.Length);
                        return null;
                    }
                    networkStream.Write(startTransmission, 0, startTransmission.Length);
                }
                return value;
            }
            catch (Exception ex)
            {
                // On any failure the device is told EndTransmission before the exception is passed
                // on.
                byte[] endTransmission = encoder.GetBytes("EndTransmission");
                networkStream.Write(endTransmission, 0, endTransmission.Length);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first ';' field of the reply as an integer, waiting up to 25 s; that timeout
        /// stays on the stream.
        /// </summary>
        public int GetRecorderState()
        {
            try
            {
                byte[] command = encoder.GetBytes("GetRecorderState");
                networkStream.Write(command, 0, command.Length);
                byte[] dataReceived = new byte[200];
                networkStream.ReadTimeout = 25000;
                networkStream.Read(dataReceived, 0, 200);
                return Convert.ToInt32(encoder.GetString(dataReceived).TrimEnd('\0').Split(';')[0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool ClearUserEventsData()
        {
            try
            {
                // Uses the generic clear with the user-events command.
                return ClearEvents("ClearUserEventsData");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetUserEventsState()
        {
            try
            {
                // Uses the generic count query with the user-events command.
                return GetEventsState("GetUserEventsState");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IList<TopEventData> GetUserEventsData(BackgroundWorker worker, int progressStart)
        {
            try
            {
                // Runs the generic download with the user-events command and its handshake.
                return GetEvents(worker, progressStart, "GetUserEventsData");
            }
            catch (Exception ex)
            {
                byte[] endTransmission = encoder.GetBytes("EndTransmission");
                networkStream.Write(endTransmission, 0, endTransmission.Length);
                throw ex;
            }
        }


        /// <summary>
        /// Erases the device recorder; true only for the exact reply RecorderErased.
        /// </summary>
        public bool ClearRecorder()
        {
            try
            {
                byte[] command = encoder.GetBytes("ClearRecorder;");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                if (encoder.GetString(dataReceived).TrimEnd('\0') == "RecorderErased")
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetUserProgramCountState()
        {
            try
            {
                byte[] command = encoder.GetBytes("UserProgramSpace");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[200];
                networkStream.Read(dataReceived, 0, 200);
                var response = encoder.GetString(dataReceived).TrimEnd('\0').Split(';');
                // Returns the first field minus the second, e.g. '20;5' gives 15.
                return Convert.ToInt32(response[0]) - Convert.ToInt32(response[1]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetNumberOfDefinedPrograms()
        {
            try
            {
                byte[] command = encoder.GetBytes("UserProgramSpace");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[200];
                networkStream.Read(dataReceived, 0, 200);

                // Same UserProgramSpace request, returning only the second field, e.g. 5 for
                // '20;5'.
                return Convert.ToInt32(encoder.GetString(dataReceived).TrimEnd('\0').Split(';')[1]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool CalibrationTouchScreen()
        {
            try
            {
                byte[] command = encoder.GetBytes("Calibration");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                // True only for the exact reply CalibrationRised.
                if (encoder.GetString(dataReceived).TrimEnd('\0') == "CalibrationRised")
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool Backlight(byte value)
        {
            try
            {
                // The level is sent as decimal text, e.g. 'SetBacklight;80'.
                byte[] command = encoder.GetBytes("SetBacklight;" + value);
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                if (encoder.GetString(dataReceived).TrimEnd('\0') == "BacklightOK")
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads no reply, so true only means the write did not throw.
        /// </summary>
        public bool CloseApplication()
        {
            try
            {
                byte[] command = encoder.GetBytes("CloseApplication;");
                networkStream.Write(command, 0, command.Length);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same list format as GetProgramList with a third field, e.g. '1~Alpha~Admin;'. The role
        /// is parsed case-sensitively, and UserListNotOk gives an empty list.
        /// </summary>
        public IList<UserValue> GetUsersList()
        {
            try
            {
                byte[] command = encoder.GetBytes("GetUsersList");
                networkStream.Write(command, 0, command.Length);
                var dataReceived = new byte[1024];
                networkStream.Read(dataReceived, 0, 1024);

                var response = encoder.GetString(dataReceived).TrimEnd('\0', ';').Split(';');

                IList<UserValue> users = new List<UserValue>();
                if (response[0] != "UserListNotOk")
                {
                    for (int i = 0; i < response.Length; i++)
                    {
                        var value = new UserValue();
                        var userResponse = response[i].Split('~');
                        value.Id = Convert.ToInt32(userResponse[0]);
                        value.Name = userResponse[1];
                        value.UserRole = (UserRole)Enum.Parse(typeof(UserRole), userResponse[2]);

                        users.Add(value);
                    }
                }
                return users;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetUsersCountState()
        {
            try
            {
                byte[] command = encoder.GetBytes("UsersSpace");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[200];
                networkStream.Read(dataReceived, 0, 200);
                var response = encoder.GetString(dataReceived).TrimEnd('\0').Split(';');
                // Second field minus first, the reverse order of GetUserProgramCountState, e.g.
                // '5;15' gives 10.
                return Convert.ToInt32(response[1]) - Convert.ToInt32(response[0]);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IUser GetUser(int id, string userName)
        {
            try
            {
                var command = encoder.GetBytes("GetUser;" + id);
                networkStream.Write(command, 0, command.Length);
                var dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);

                // Splits on both ';' and '~' into id, name, password, program count and role; an
                // empty count field becomes null.
                var response = encoder.GetString(dataReceived).TrimEnd('\0').Split(';', '~');

                IUser user = new UserValue();
                user.Id = Convert.ToInt32(response[0]);
                user.Name = response[1];
                user.Password = response[2];
                if (string.IsNullOrEmpty(response[3]))
                    user.NumberOfPrograms = null;
                else
                    user.NumberOfPrograms = Convert.ToByte(response[3]);
                user.UserRole = (UserRole)Enum.Parse(typeof(UserRole), response[4]);

                return user;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public UsersResponse AddUser(IUser user)
        {
            try
            {
                // The fields follow 'AddUser;' separated by '|': id, name, password, role name,
                // program count. string.Concat writes a null count as empty text, so the frame
                // then ends in '|'.
                string commandFrame = string.Concat("AddUser;", user.Id, "|", user.Name, "|", user.Password, "|",
                    user.UserRole.ToString(), "|",
                    user.NumberOfPrograms);
                byte[] command = encoder.GetBytes(commandFrame);

                byte[] dataReceived = new byte[150];
                try
                {
                    networkStream.Write(command, 0, command.Length);
                    networkStream.Read(dataReceived, 0, 150);
                }
                catch
                {
                    return UsersResponse.AddUserError;
                }
                string response = encoder.GetString(dataReceived).TrimEnd('\0');
                if (response == "UserAdded")
                    return UsersResponse.AddUserOK;
                // UserList15Items means there is no free user slot. A failed write or read returns
                // AddUserError instead of throwing.
                if (response == "UserList15Items")
                    return UsersResponse.AllSpaceUsed;
                return UsersResponse.AddUserError;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public UsersResponse UpdateUser(IUser user)
        {
            try
            {
                // Like AddUser, plus the role held before editing as a sixth field.
                string commandFrame = string.Concat("UpdateUser;", user.Id, "|", user.Name, "|", user.Password, "|",
                    user.UserRole.ToString(), "|",
                    user.NumberOfPrograms, "|", user.BeforeEditUserRole.ToString());
                byte[] command = encoder.GetBytes(commandFrame);

                byte[] dataReceived = new byte[150];

                try
                {
                    networkStream.Write(command, 0, command.Length);
                    networkStream.Read(dataReceived, 0, 150);
                }
                catch
                {
                    return UsersResponse.UpdateUserFailed;
                }
                string response = encoder.GetString(dataReceived).TrimEnd('\0');
                if (response == "UserUpdated")
                    return UsersResponse.UpdateUserOK;
                if (response == "UserList15Items")
                    return UsersResponse.AllSpaceUsed;
                // The device's own UpdateError maps to UpdateUserError, and LoggedOff and LoggedOn
                // are matched by their enum names. An I/O failure or any unrecognised reply is
                // UpdateUserFailed.
                if (response == "UpdateError")
                    return UsersResponse.UpdateUserError;
                if (response == UsersResponse.LoggedOff.ToString())
                    return UsersResponse.LoggedOff;
                if (response == UsersResponse.LoggedOn.ToString())
                    return UsersResponse.LoggedOn;
                return UsersResponse.UpdateUserFailed;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public UsersResponse DeleteUser(int id)
        {
            try
            {
                string commandFrame = "DeleteUser;" + id;

                byte[] command = encoder.GetBytes(commandFrame);

                byte[] dataReceived = new byte[150];
                try
                {
                    networkStream.Write(command, 0, command.Length);
                    networkStream.Read(dataReceived, 0, 150);
                }
                catch
                {
                    return UsersResponse.DeleteUserError;
                }
                string response = encoder.GetString(dataReceived).TrimEnd('\0');
                if (response == "UserDeleted")
                    return UsersResponse.DeleteUserOK;
                // A LoggedOn reply is reported as CantDeleteUserOfRunningProgram, and
                // OnlyOneAdminAccountLeft is passed through by name.
                if (response == UsersResponse.LoggedOn.ToString())
                    return UsersResponse.CantDeleteUserOfRunningProgram;
                if (response == UsersResponse.OnlyOneAdminAccountLeft.ToString())
                    return UsersResponse.OnlyOneAdminAccountLeft;
                return UsersResponse.DeleteUserError;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A null or empty command falls back to GetEventsState, and the whole reply must be a bare
        /// integer.
        /// </summary>
        public int GetEventsState(string command)
        {
            try
            {
                byte[] bytes;
                if (string.IsNullOrEmpty(command))
                    bytes = encoder.GetBytes("GetEventsState");
                else
                    bytes = encoder.GetBytes(command);
                networkStream.Write(bytes, 0, bytes.Length);
                var dataReceived = new byte[200];
                networkStream.Read(dataReceived, 0, 200);
                return Convert.ToInt32(encoder.GetString(dataReceived).TrimEnd('\0'));
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches the general event log with the default GetEvents command.
        /// </summary>
        public IList<TopEventData> GetEvents(BackgroundWorker bw, int progress)
        {
            return GetEvents(bw, progress,String.Empty);
        }

        /// <summary>
        /// Uses the same count-then-StartTransmission handshake as GetRecorder, with a 30 s timeout
        /// that stays on the stream. EventsTransmissionError stops early with the events read so
        /// far, and cancellation sends EndTransmission and returns null.
        /// </summary>
        public IList<TopEventData> GetEvents(BackgroundWorker bw, int progress, string command)
        {
            byte[] bytes;
            if (string.IsNullOrEmpty(command))
                bytes = encoder.GetBytes("GetEvents");
            else
                bytes = encoder.GetBytes(command);
            try
            {
                networkStream.Write(bytes, 0, bytes.Length);
                byte[] dataReceived = new byte[200];
                networkStream.ReadTimeout = 30000;
                networkStream.Read(dataReceived, 0, 200);
                int count = Convert.ToInt32(encoder.GetString(dataReceived).TrimEnd('\0'));
                var value = new List<TopEventData>();

                byte[] startTransmission = encoder.GetBytes("StartTransmission");
                networkStream.Write(startTransmission, 0, startTransmission.Length);

                var response = "";
                while (count > 0)
                {
                    Array.Clear(dataReceived, 0, dataReceived.Length);
                    networkStream.Read(dataReceived, 0, 200);
                    response = encoder.GetString(dataReceived).TrimEnd('\0');
                    var text = response.Split(';');

                    if (text[0] == "EventsTransmissionError")
                        break;

                    var point = new TopEventData();

                    // Fields 1 to 6 are date, name, type, source, category and description; Type
                    // comes before Source here, the reverse of the last-event reply in
                    // GetLastUserEventData.
                    point.Date = Convert.ToDateTime(text[1]);
                    point.EventName = text[2];
                    point.Type = text[3];
                    point.Source = text[4];
                    point.Category = text[5];
                    point.Description = text[6];

                    value.Add(point);

                    count--;
                    bw.ReportProgress(progress = progress + 1);
                    if (bw.CancellationPending)
                    {
                        byte[] endTransmission = encoder.GetBytes("EndTransmission");
                        networkStream.Write(endTransmission, 0, endTransmission.Length);
                        return null;
                    }
                    networkStream.Write(startTransmission, 0, startTransmission.Length);
                }
                return value;
            }
            catch (Exception ex)
            {
                byte[] endTransmission = encoder.GetBytes("EndTransmission");
                networkStream.Write(endTransmission, 0, endTransmission.Length);
                throw ex;
            }
        }

        /// <summary>
        /// A null or empty command falls back to ClearEvents; true only for the exact reply
        /// EventsErased.
        /// </summary>
        public bool ClearEvents(string command)
        {
            try
            {
                byte[] bytes;
                if (string.IsNullOrEmpty(command))
                    bytes = encoder.GetBytes("ClearEvents");
                else
                    bytes = encoder.GetBytes(command);

                networkStream.Write(bytes, 0, bytes.Length);

                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                if (encoder.GetString(dataReceived).TrimEnd('\0') == "EventsErased")
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads the full settings record as ';' fields in a fixed order and walks them with index
        /// i, so a missing or extra field shifts every value after it. Returns null on
        /// SettingsError. Floats use the invariant culture. SetSettings sends its fields in a
        /// different order, so the two layouts must be kept in step separately.
        /// </summary>
        public TopConfigurationSettings GetSettings()
        {
            try
            {
                byte[] command = encoder.GetBytes("GetSettings");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[1024];
                networkStream.Read(dataReceived, 0, 1024);
                var response = encoder.GetString(dataReceived).TrimEnd('\0').Split(';');
                TopConfigurationSettings settings = new TopConfigurationSettings();
                byte i = 0;
                if (response[0] != "SettingsError")
                {
                    settings = new TopConfigurationSettings();
                    settings.CurrentDateTime = Convert.ToDateTime(response[i++]);

                    // Only the text before the first space is kept, e.g. 'English (US)' becomes
                    // 'English'.
                    if(response[i].IndexOf(' ') == -1)
                        settings.Language = response[i];
                    else
                        settings.Language = response[i].Remove(response[i].IndexOf(' '),response[i].Length-response[i].IndexOf(' '));
                    i++;

                    settings.TemperatureScale = (TemperatureScale)Enum.Parse(typeof(TemperatureScale), response[i++]);

                    settings.IP = response[i++];
                    settings.Mask = response[i++];
                    settings.Gateway = response[i++];
                    settings.Dns = response[i++];
                    settings.Port = int.Parse(response[i++]);
                    settings.Uart = new Uart();
                    settings.Uart.Protocol = (UartProtocol)Enum.Parse(typeof(UartProtocol), response[i++]);
                    settings.Uart.BaudRateIndex = Convert.ToByte(response[i++]);
                    settings.Uart.BaudRate = Convert.ToInt32(response[i++]);
                    // The interval is TimeSpan text, e.g. '00:00:10' for ten seconds.
                    settings.Uart.Interval = TimeSpan.Parse(response[i++]);
                    settings.Uart.ModbusAddress = Convert.ToByte(response[i++]);

                    // An empty alarm field leaves that alarm unset, but i still moves on.
                    if (response[i] != "")
                        settings.TemperatureAlarm = float.Parse(response[i], CultureInfo.InvariantCulture);
                    i++;

                    if (response[i] != "")
                        settings.HumidityAlarm = float.Parse(response[i], CultureInfo.InvariantCulture);
                    i++;

                    settings.ProtectionClass = (SecurityClass)Enum.Parse(typeof(SecurityClass), response[i++]);
                    settings.ProtectionTempMin = short.Parse(response[i++]);
                    settings.ProtectionTempMax = short.Parse(response[i++]);
                    settings.UserCorrectionT1 = float.Parse(response[i++], CultureInfo.InvariantCulture);
                    settings.UserCorrectionT2 = float.Parse(response[i++], CultureInfo.InvariantCulture);
                    settings.UserCorrectionT3 = float.Parse(response[i++], CultureInfo.InvariantCulture);
                    settings.UserCorrectionT4 = float.Parse(response[i++], CultureInfo.InvariantCulture);
                    settings.UserCorrectionT5 = float.Parse(response[i++], CultureInfo.InvariantCulture);
                    settings.UserHumidityPoint1 = float.Parse(response[i++], CultureInfo.InvariantCulture);
                    settings.UserHumidityPoint2 = float.Parse(response[i++], CultureInfo.InvariantCulture);
                    settings.UserHumidityPoint3 = float.Parse(response[i++], CultureInfo.InvariantCulture);
                    settings.ExternalStorageDevice = bool.Parse(response[i++]);
                    settings.DefrostingType = (DefrostingType)Enum.Parse(typeof(DefrostingType), response[i++]);
                    settings.DefrostingFrequency = byte.Parse(response[i++]);
                    settings.TimeOfDefrosting = byte.Parse(response[i++]);

                    // The four SMS fields are read only when the first number is present, but i
                    // always moves past all four, so later fields keep their positions.
                    if (response[i] != "")
                    {
                        settings.Sms = new Sms
                        {
                            Number1 = response[i],
                            Number2 = response[i + 1],
                            IsHumidityAlarming = bool.Parse(response[i + 2]),
                            IsTemperatureAlarming = bool.Parse(response[i + 3])
                        };
                    }
                    i += 4;
                    settings.FanMinimumRange = Convert.ToByte(response[i++]);
                    settings.FanMinimumValue = Convert.ToByte(response[i++]);
                    var compensation = new Compensation();
                    compensation.Mode = (CompensationMode)Enum.Parse(typeof(CompensationMode), response[i++]);
                    compensation.BaudrateId = byte.Parse(response[i++]);
                    compensation.Limit = byte.Parse(response[i++]);
                    settings.Compensation = compensation;
                    settings.IsEmailAlarming = bool.Parse(response[i++]);
                    var email = new Email();
                    email.SmtpServerName = response[i++];
                    email.SmtpServerPort = int.Parse(response[i++]);
                    email.User = response[i++];
                    email.Password = response[i++];
                    email.From = response[i++];
                    email.To1 = response[i++];
                    email.To2 = response[i++];
                    email.Secure = bool.Parse(response[i++]);
                    settings.Email = email;

                    settings.DeviceName = response[i++];
                    settings.OpenDoorAlarmDelay = byte.Parse(response[i++]);

                    settings.IsRemoteLogoutEnabled = bool.Parse(response[i++]);
                    settings.IsAutoLogOutEnabled = bool.Parse(response[i++]);
                    settings.AutoLogOutTimeout = Convert.ToByte(response[i++]);

                    settings.DelayAfterDefrosting = Convert.ToByte(response[i++]);
                    settings.AlarmActiveTime = Convert.ToByte(response[i++]);
                    settings.DelayAfterPowerRestart = Convert.ToByte(response[i++]);
                    // The device's name is kept in its settings; the chart, recorder files and
                    // reports read it from the device.
                    Top.DeviceName = settings.DeviceName;
                    return settings;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds one '|'-separated frame after 'SetSettings;' and sends it; the result is true
        /// only for SettingsSaved. Every missing value still emits its separator, so fields keep
        /// fixed positions: unset strings and nullables become empty text, a missing Uart writes
        /// five empty slots, and missing alarm values are sent as Null.
        /// </summary>
        public bool SetSettings(TopConfigurationSettings settings)
        {
            var commandFrame = "SetSettings;";
            if (settings.CurrentDateTime.HasValue)
            {
                // The date is sent as 'yyyy-MM-dd HH:mm:ss' before the first '|'; the ':' is the
                // culture's time separator.
                commandFrame += settings.CurrentDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            commandFrame += "|"; // 0 1 

            if (!string.IsNullOrEmpty(settings.Language))
                commandFrame += GetCultureName(settings.Language);

            commandFrame += "|"; // 1 2
            if (!string.IsNullOrEmpty(settings.IP))
                commandFrame += settings.IP;
            commandFrame += "|"; // 2 3
            if (!string.IsNullOrEmpty(settings.Mask))
                commandFrame += settings.Mask;
            commandFrame += "|"; // 3 4
            if (!string.IsNullOrEmpty(settings.Gateway))
                commandFrame += settings.Gateway;
            commandFrame += "|"; // 4 5
            if (!string.IsNullOrEmpty(settings.Dns))
                commandFrame += settings.Dns;
            commandFrame += "|"; // 5 6

            if (settings.Port.HasValue)
                commandFrame += settings.Port;
            commandFrame += "|"; // 6 7

            // Five Uart fields; Interval goes out through TimeSpan.ToString, e.g. '00:00:10'.
            if (settings.Uart != null)
            {
                commandFrame += settings.Uart.Protocol;
                commandFrame += "|";
                commandFrame += settings.Uart.BaudRateIndex;
                commandFrame += "|";
                commandFrame += settings.Uart.BaudRate;
                commandFrame += "|";
                commandFrame += settings.Uart.Interval;
                commandFrame += "|";
                commandFrame += settings.Uart.ModbusAddress;
                commandFrame += "|"; // 7 8 9 10 11 12 -> 6
            }
            else
                commandFrame += "|||||";

            if (!settings.TemperatureAlarm.HasValue)
            {
                commandFrame += "Null";
            }
            else
                commandFrame += settings.TemperatureAlarm.Value.ToString(CultureInfo.InvariantCulture);
            commandFrame += "|"; // 12 13

            if (!settings.HumidityAlarm.HasValue)
            {
                commandFrame += "Null";
            }
            else
                commandFrame += settings.HumidityAlarm.Value.ToString(CultureInfo.InvariantCulture);
            commandFrame += "|"; // 13 14

            // Both protection limits are written as a pair whenever either is set, so both must
            // then hold values; otherwise two empty slots are written.
            if (settings.ProtectionTempMin.HasValue || settings.ProtectionTempMax.HasValue)
                    commandFrame = string.Concat(commandFrame, settings.ProtectionTempMin.Value, "|", settings.ProtectionTempMax.Value, "|");
            else
                commandFrame += "||";

            // When any of the six listed values is set, all eight corrections (T1 to T5 and three
            // humidity points) are written as invariant text, so all eight must then hold values;
            // otherwise eight empty slots are written.
            if (settings.UserCorrectionT1.HasValue || settings.UserCorrectionT2.HasValue || settings.UserCorrectionT3.HasValue ||
                settings.UserHumidityPoint1.HasValue || settings.UserHumidityPoint2.HasValue||settings.UserHumidityPoint3.HasValue)

                commandFrame = string.Concat(commandFrame, settings.UserCorrectionT1.Value.ToString(CultureInfo.InvariantCulture), "|",
                    settings.UserCorrectionT2.Value.ToString(CultureInfo.InvariantCulture), "|",
                    settings.UserCorrectionT3.Value.ToString(CultureInfo.InvariantCulture), "|",
                    settings.UserCorrectionT4.Value.ToString(CultureInfo.InvariantCulture), "|", 
                    settings.UserCorrectionT5.Value.ToString(CultureInfo.InvariantCulture), "|",
                    settings.UserHumidityPoint1.Value.ToString(CultureInfo.InvariantCulture), "|",
                    settings.UserHumidityPoint2.Value.ToString(CultureInfo.InvariantCulture), "|",
                    settings.UserHumidityPoint3.Value.ToString(CultureInfo.InvariantCulture), "|");
            else
                commandFrame += "||||||||";

            // Four defrost-related slots; string.Concat prints a null nullable as empty text and a
            // bool as True or False.
            if (settings.ExternalStorageDevice.HasValue || settings.IsAutomaticDefrosting.HasValue||
                settings.DefrostingFrequency.HasValue || settings.TimeOfDefrosting.HasValue)
                commandFrame = string.Concat(commandFrame, settings.ExternalStorageDevice, "|", 
                    settings.IsAutomaticDefrosting, "|",settings.DefrostingFrequency, "|", settings.TimeOfDefrosting,
                    "|");
            else
                commandFrame += "||||";

            if (settings.Sms != null)
            {
                commandFrame += settings.Sms.Number1 + "|" + settings.Sms.Number2 + "|" +
                                settings.Sms.IsHumidityAlarming + "|" + settings.Sms.IsTemperatureAlarming + "|";
            }
            else commandFrame += "||||";
            // The temperature scale and fan minimum have no empty form and are always written.
            commandFrame += settings.TemperatureScale.ToString() + "|";
            commandFrame += settings.FanMinimumValue + "|";
            if (settings.Compensation != null)
            {
                commandFrame += settings.Compensation.Mode.ToString() + "|";
                commandFrame += settings.Compensation.BaudrateId + "|";
                commandFrame += settings.Compensation.Limit + "|";
            }
            else commandFrame += "|||";

            // Nine email slots, the first being IsEmailAlarming, which is sent only when Email is
            // present.
            if (settings.Email != null)
            {
                commandFrame += settings.IsEmailAlarming.ToString() + "|";
                commandFrame += settings.Email.SmtpServerName + "|";
                commandFrame += settings.Email.SmtpServerPort + "|";
                commandFrame += settings.Email.User + "|";
                commandFrame += settings.Email.Password + "|";
                commandFrame += settings.Email.From + "|";
                commandFrame += settings.Email.To1 + "|";
                commandFrame += settings.Email.To2 + "|";
                commandFrame += settings.Email.Secure.ToString() + "|";
            }
            else
                commandFrame += "|||||||||";

            // The closing fields are written without condition, each followed by its separator,
            // the last one included.
            if (!string.IsNullOrEmpty(settings.DeviceName))
                commandFrame += settings.DeviceName;
            commandFrame += "|";
            commandFrame += settings.OpenDoorAlarmDelay;
            commandFrame += "|";
            commandFrame += settings.IsRemoteLogoutEnabled.ToString();
            commandFrame += "|";
            commandFrame += settings.IsAutoLogOutEnabled.ToString();
            commandFrame += "|";
            commandFrame += settings.AutoLogOutTimeout;
            commandFrame += "|";
            commandFrame += settings.DelayAfterDefrosting;
            commandFrame += "|";
            commandFrame += settings.AlarmActiveTime;
            commandFrame += "|";
            commandFrame += settings.DelayAfterPowerRestart;
            commandFrame += "|";
            try
            {
                byte[] command = encoder.GetBytes(commandFrame);
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[1024];
                networkStream.Read(dataReceived, 0, 1024);
                if (encoder.GetString(dataReceived).TrimEnd('\0') == "SettingsSaved")
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one array slot per '|'-separated segment record, in reply order; a Null record
        /// leaves its slot null. A record reads 'segment;count;tMin;tMax;tAvg;hMin;hMax;hAvg', and
        /// each triple is set only when all three of its fields are non-empty. E.g.
        /// '1;120;20.5;25;22.3;;;|Null|' gives two slots: the first with temperatures only, the
        /// second null.
        /// </summary>
        public TopSegmentStatistic[] GetStatistics()
        {
            try
            {
                byte[] command = encoder.GetBytes("GetStatistics");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[1024];
                networkStream.Read(dataReceived, 0, 1024);
                var response = encoder.GetString(dataReceived).TrimEnd('\0', '|').Split('|');
                var data = new TopSegmentStatistic[response.Length];
                for (int i = 0; i < response.Length; i++)
                {
                    if (response[i] != "Null")
                    {
                        var stat = response[i].Split(';');
                        data[i] = new TopSegmentStatistic();
                        data[i].SegmentId = byte.Parse(stat[0]);
                        data[i].RecorderCount = int.Parse(stat[1]);

                        if (stat[2] != "" && stat[3] != "" && stat[4] != "")
                        {
                            data[i].TemperatureMinimum = float.Parse(stat[2], CultureInfo.InvariantCulture);
                            data[i].TemperatureMaximum = float.Parse(stat[3], CultureInfo.InvariantCulture);
                            data[i].TemperatureAvarage = float.Parse(stat[4], CultureInfo.InvariantCulture);
                        }

                        if (stat[5] != "" && stat[6] != "" && stat[7] != "")
                        {
                            data[i].HumidityMinimum = float.Parse(stat[5], CultureInfo.InvariantCulture);
                            data[i].HumidityMaximum = float.Parse(stat[6], CultureInfo.InvariantCulture);
                            data[i].HumidityAvarage = float.Parse(stat[7], CultureInfo.InvariantCulture);
                        }
                    }
                }
                return data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string[] GetSoftwareVersion()
        {
            try
            {
                byte[] command = encoder.GetBytes("SoftwareVersion");
                networkStream.Write(command, 0, command.Length);

                byte[] dataReceived = new byte[150];
                networkStream.Read(dataReceived, 0, 150);
                // Returns the reply's ';' fields without parsing them.
                return encoder.GetString(dataReceived).TrimEnd('\0').Split(';');
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads 'serial;programId;programName;start;end' and, unless the reply is NoData, fetches
        /// the program with GetProgram and the segment statistics with GetStatistics. These are
        /// further requests on the same stream made while the report is built, so GetProgram's 20 s
        /// timeout remains afterwards.
        /// </summary>
        public ProgramReport GetProgramReport()
        {
            try
            {
                byte[] command = encoder.GetBytes("GetProgramReport");
                networkStream.Write(command, 0, command.Length);
                byte[] dataReceived = new byte[400];
                networkStream.Read(dataReceived, 0, 400);
                var response = encoder.GetString(dataReceived).TrimEnd('\0').Split(';');
                ProgramReport report = null;
                if (response[0] != "NoData")
                {
                    report = new ProgramReport();
                    var processInfo = new TopDeviceProcessInfo();
                    processInfo.SerialNumber = response[0];
                    report.Program = GetProgram(int.Parse(response[1]), response[2]);

                    processInfo.ProgramStartTime = Convert.ToDateTime(response[3]);
                    processInfo.ProgramEndTime = Convert.ToDateTime(response[4]);
                    report.TopDeviceProcessInfo = processInfo;
                    report.SegmentStatistic = GetStatistics();
                }
                return report;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Maps the language names used in settings to culture codes; a name not listed gives empty
        /// text, which SetSettings sends as an empty language field.
        /// </summary>
        private string GetCultureName(string language)
        {
            switch (language)
            {
                case "Polish":
                    return "pl";
                case "English":
                    return "en";
                case "Italian":
                    return "it";
                case "Russian":
                    return "ru";
                case "Spanish":
                    return "es";
                case "Portuguese":
                    return "pt";
                case "German":
                    return "de";
                case "Hungarian":
                    return "hu";
                case "French":
                    return "fr";
                default:
                    return "";
            }
        }

    }
}
