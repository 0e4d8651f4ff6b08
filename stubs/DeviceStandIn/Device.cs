// Plain stand-in for the climate-chamber controller: its state in memory (users, programs,
// settings, the running program, recorder and event logs) and the answers to the text commands
// that NetworkCommunication and TcpDeviceConnection send.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DeviceStandIn
{
    /// <summary>
    /// A connection to the device: the user it logged in as, and the records of a recorder or
    /// event stream still to be sent.
    /// </summary>
    internal class Session
    {
        public int? UserId { get; set; }
        public Queue<string> Stream { get; set; }

        /// <summary>
        /// Set by Logout and CloseApplication: the device closes the connection after answering.
        /// </summary>
        public bool Close { get; set; }
    }

    internal class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The role as the client sent it: a UserRole name or number, which Enum.Parse takes back.
        /// </summary>
        public string Role { get; set; }

        /// <summary>
        /// How many programs the user may own; "" for no limit of its own.
        /// </summary>
        public string Programs { get; set; }
    }

    internal class RecorderPoint
    {
        public DateTime Date { get; set; }
        public string Program { get; set; }
        public int RunId { get; set; }
        public int Segment { get; set; }
        public double Temperature { get; set; }
        public double Humidity { get; set; }
    }

    internal class DeviceEvent
    {
        public DateTime Date { get; set; }
        public string Name { get; set; }
        public string Source { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public double Temperature { get; set; }

        /// <summary>
        /// The LoggerEventType number that the serial event log sends.
        /// </summary>
        public byte Code { get; set; }
    }

    /// <summary>
    /// A started program: when its segments begin, where it stands and its recorder points' id.
    /// </summary>
    internal class Run
    {
        public int Id { get; set; }
        public StoredProgram Program { get; set; }
        public string User { get; set; }

        /// <summary>
        /// The start time that ProgramStart sent; null for a start now.
        /// </summary>
        public DateTime? DelayedStart { get; set; }
        public DateTime Begin { get; set; }
        public DateTime End { get; set; }

        /// <summary>
        /// 1-based; 0 until the first segment begins.
        /// </summary>
        public int Segment { get; set; }
        public int Cycle { get; set; }
        public DateTime SegmentBegin { get; set; }
        public double SetTemperature { get; set; }
        public byte SetHumidity { get; set; }
        public DateTime LastPoint { get; set; }
    }

    /// <summary>
    /// The device's state and its answers. Every member runs under one lock, since the
    /// connections, the serial side and the clock tick share it.
    /// </summary>
    internal partial class Device
    {
        public const int MaxUsers = 15;
        public const int MaxPrograms = 78;
        public const string SerialNumber = "TS-000123";
        public const bool FanControl = true;
        private const int RecorderSeconds = 5;
        private const double AmbientTemperature = 22.0;
        private const double AmbientHumidity = 40.0;
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        internal readonly object Sync = new object();
        private readonly List<User> users = new List<User>();
        private readonly List<StoredProgram> programs = new List<StoredProgram>();
        internal readonly List<RecorderPoint> Recorder = new List<RecorderPoint>();
        internal readonly List<DeviceEvent> Events = new List<DeviceEvent>();
        private readonly List<DeviceEvent> userEvents = new List<DeviceEvent>();
        private DeviceEvent lastEvent;
        private TimeSpan clockOffset;
        private Session active;
        private Run run;
        private Run lastRun;
        private int runCount;

        /// <summary>
        /// The settings in the order GetSettings sends them; the date is filled in when sent.
        /// </summary>
        private readonly string[] settings;

        public Device(int port)
        {
            // One user of each UserRole (sent as its number: 0 User, 1 Admin, 2 Service, 3 Production);
            // the password is the login followed by 1.
            foreach (var user in new[] { "user;0", "admin;1", "service;2", "production;3" })
            {
                var parts = user.Split(';');
                users.Add(new User { Id = users.Count + 1, Name = parts[0], Password = parts[0] + "1", Role = parts[1], Programs = "20" });
            }
            settings = new[]
            {
                "", "English", "Celsius", "127.0.0.1", "255.0.0.0", "127.0.0.1", "127.0.0.1", port.ToString(),
                "None", "0", "9600", "00:01:00", "1", "", "",
                "0", "-15", "75", "0", "0", "0", "0", "0", "0", "0", "0",
                "False", "3", "6", "60", "600100200", "", "False", "False", "20", "20",
                "0", "0", "1", "False", "", "25", "", "", "", "", "", "False",
                "Chamber", "5", "True", "False", "10", "5", "10", "5"
            };
        }

        public string DeviceType { get; set; } = "CLW";

        /// <summary>
        /// 0: the humidity sensor is the device's own (Hygroclip); more: RS485 sensors, whose
        /// readings follow the humidity in the recorder and the measure data.
        /// </summary>
        public int Rs485Sensors { get; set; }

        /// <summary>
        /// 0, or the temperatures (1 to 4) of a pt100x4 sensor, the humidity sensor of a device
        /// without RS485 sensors; the status sends them where it sends the RS485 temperatures.
        /// </summary>
        public int Pt100Sensors { get; set; }

        /// <summary>
        /// The AdditionalSensor number: 0 none, 1 normal, 2 compensatory. Its reading, the
        /// chamber temperature, goes in the status, the measure data and the recorder.
        /// </summary>
        public int AdditionalSensor { get; set; }

        public double Temperature { get; private set; } = AmbientTemperature;

        public double Humidity { get; private set; } = AmbientHumidity;

        /// <summary>
        /// The device clock: this machine's, moved by the date that SetSettings sends.
        /// </summary>
        public DateTime Now { get { return DateTime.Now + clockOffset; } }

        public bool IsFahrenheit { get { return settings[2] == "Fahrenheit"; } }

        public int ActiveSegment { get { return run != null ? run.Segment : 0; } }

        /// <summary>
        /// ProfilePhase number: 0 no program, 1 start delay of the program, 5 delayed start,
        /// 3 going toward the set value, 4 set value reached.
        /// </summary>
        public byte Phase
        {
            get
            {
                if (run == null)
                    return 0;
                if (run.Segment == 0)
                    return (byte)(run.DelayedStart.HasValue ? 5 : 1);
                return (byte)(Math.Abs(run.SetTemperature - Temperature) > 0.5 ? 3 : 4);
            }
        }

        /// <summary>
        /// Answers one text command. Null means no answer (StartTransmission after the last
        /// record, EndTransmission, CloseApplication).
        /// </summary>
        public byte[] Handle(Session session, string command, byte[] frame)
        {
            int split = command.IndexOf(';');
            string verb = split < 0 ? command : command.Substring(0, split);
            string args = split < 0 ? "" : command.Substring(split + 1);
            lock (Sync)
            {
                switch (verb)
                {
                    case "Login":
                        return Text(Login(session, args));
                    case "GetDeviceConfiguration":
                        return Text("Configuration;" + DeviceFields() + ";CLW TOP+ stand-in");
                    case "GetMeasureData":
                        return Text(MeasureData());
                    case "StartTransmission":
                        return NextRecord(session);
                    case "EndTransmission":
                        session.Stream = null;
                        return null;
                }
                if (active != session)
                    return Text("NotLoggedIn");
                if (frame != null)
                    return Text(verb == "AddProgram" ? AddProgram(session, frame) : UpdateProgram(frame));
                switch (verb)
                {
                    case "Logout":
                        AddEvent(userEvents, "Logout", "User", "User", CurrentUser.Name + " logged out", 0);
                        active = null;
                        session.Close = true;
                        return Text("OK");
                    case "CloseApplication":
                        active = null;
                        session.Close = true;
                        return null;
                    case "GetStatus":
                        return Text(Status());
                    case "GetSettings":
                        settings[0] = Now.ToString(DateFormat);
                        return Text(string.Join(";", settings));
                    case "SetSettings":
                        return Text(SetSettings(args.Split('|')));
                    case "SoftwareVersion":
                        return Text("1.0 stand-in;1.0;1;1.0");
                    case "Calibration":
                        return Text("CalibrationRised");
                    case "SetBacklight":
                        return Text("BacklightOK");
                    case "GetProgramsList":
                        return Text(programs.Count == 0 ? "ProgramListNotOk" : string.Join(";", programs.Select(p => p.Id + "~" + p.Name)));
                    case "GetProgram":
                        var program = FindProgram(args);
                        return program != null ? program.ToReplyFrame() : new byte[2];
                    case "DeleteProgram":
                        return Text(DeleteProgram(args));
                    case "UserProgramSpace":
                        return Text(ProgramSpace(CurrentUser) + ";" + programs.Count(p => p.OwnerId == CurrentUser.Id));
                    case "ProgramStart":
                        return Text(ProgramStart(args));
                    case "ProgramStop":
                        if (run == null)
                            return Text("ProgramNotActive");
                        AddEvent(userEvents, "ProgramStop", "User", "Program", run.Program.Name + " stopped by " + CurrentUser.Name, 0);
                        Finish("ProgramStopped", 10);
                        return Text("ProgramStopped");
                    case "GetStatistics":
                        return Text(Statistics());
                    case "GetProgramReport":
                        return Text(lastRun == null ? "NoData" : string.Join(";", SerialNumber, lastRun.Program.Id, lastRun.Program.Name,
                            lastRun.Begin.ToString(DateFormat), lastRun.End.ToString(DateFormat)));
                    case "GetUsersList":
                        return Text(string.Join(";", users.Select(u => u.Id + "~" + u.Name + "~" + u.Role)));
                    case "UsersSpace":
                        return Text(users.Count + ";" + MaxUsers);
                    case "GetUser":
                        var user = users.FirstOrDefault(u => u.Id.ToString() == args);
                        return Text(user == null ? "UserNotFound" : string.Join(";", user.Id, user.Name, user.Password, user.Programs, user.Role));
                    case "AddUser":
                        return Text(AddUser(args.Split('|')));
                    case "UpdateUser":
                        return Text(UpdateUser(args.Split('|')));
                    case "DeleteUser":
                        return Text(DeleteUser(args));
                    case "GetRecorderState":
                        return Text(Recorder.Count.ToString());
                    case "GetRecorder":
                        return StartStream(session, Recorder.Select((p, i) => string.Join(";", i + 1, p.Date.ToString(DateFormat), p.Program,
                            Number(p.Temperature), "False", AdditionalSensor > 0 ? Number(p.Temperature) : "", Number(p.Humidity) + Rs485(p.Humidity))));
                    case "ClearRecorder":
                        Recorder.Clear();
                        return Text("RecorderErased");
                    case "GetEventsState":
                        return Text(Events.Count.ToString());
                    case "GetUserEventsState":
                        return Text(userEvents.Count.ToString());
                    case "GetEvents":
                        return StartStream(session, Events.Select(EventRecord));
                    case "GetUserEventsData":
                        return StartStream(session, userEvents.Select(EventRecord));
                    case "ClearEvents":
                        Events.Clear();
                        return Text("EventsErased");
                    case "ClearUserEventsData":
                        userEvents.Clear();
                        return Text("EventsErased");
                    case "GetLastEventData":
                        return Text("UserMessageEvent|" + (lastEvent == null ? "Null" : Fit(string.Join(";", lastEvent.Date.ToString(DateFormat),
                            lastEvent.Name, lastEvent.Source, "Info", lastEvent.Description), 133)));
                    case "ClearLastEventData":
                        lastEvent = null;
                        return Text("LastEventCleared");
                }
                return Text("UnknownCommand");
            }
        }

        /// <summary>
        /// Frees the login of a connection that has closed.
        /// </summary>
        public void Disconnected(Session session)
        {
            lock (Sync)
            {
                if (active == session)
                    active = null;
            }
        }

        private User CurrentUser { get { return users.First(u => u.Id == active.UserId); } }

        private string Login(Session session, string args)
        {
            var parts = args.Split(new[] { ';' }, 2);
            var user = users.FirstOrDefault(u => u.Name == parts[0]);
            if (user == null || parts.Length < 2 || user.Password != parts[1])
                return "LoginRefused";
            if (active != null && active != session)
                return "SomeoneLoggedRemotely";
            active = session;
            session.UserId = user.Id;
            AddEvent(userEvents, "Login", "User", "User", user.Name + " logged in", 0);
            return string.Join(";", "OK", user.Id, user.Role, DeviceFields(), 3);
        }

        /// <summary>
        /// Login fields 3 to 35, which GetDeviceConfiguration sends as its fields 1 to 33. The
        /// device type goes by its name, which Login also shows ("CLW TOP+"); the other enum fields
        /// are numbers: AdditionalSensor as set, SecurityClass as stored, HumiditySensor 1 (8, RS485,
        /// with Rs485Sensors; 16, pt100x4, with Pt100Sensors), RS485Devices 0, then the count of either.
        /// </summary>
        private string DeviceFields()
        {
            return string.Join(";", DeviceType, -10, 70, true, AdditionalSensor, true, true, FanControl, true, false, true, settings[2],
                false, false, false, 0, 0, 20, run != null ? run.Program.Name : "", 10, 60, settings[35], 20, 90,
                false, 0, settings[15], settings[16], settings[17], Rs485Sensors > 0 ? 8 : Pt100Sensors > 0 ? 16 : 1, SerialNumber, 0, Math.Max(Rs485Sensors, Pt100Sensors));
        }

        private string MeasureData()
        {
            return string.Join(";", Now.ToString(DateFormat), Phase, run != null && run.Segment > 0 ? run.Segment.ToString() : "Null",
                Number(Temperature), false, AdditionalSensor > 0 ? Number(Temperature) : "Null", Number(Humidity) + Rs485(Humidity));
        }

        private string Rs485(double humidity)
        {
            return string.Concat(Enumerable.Repeat(";" + Number(humidity), Rs485Sensors));
        }

        /// <summary>
        /// 26 fields within the client's 150 bytes; the user name is cut if they would not fit.
        /// </summary>
        private string Status()
        {
            var f = new string[26];
            for (int i = 18; i < 25; i++)
                f[i] = "Null";
            // Each RS485 sensor's humidity and temperature from field 18 on; the pt100x4
            // temperatures in 19, 21, 23 and 24.
            for (int k = 0; k < Math.Max(Rs485Sensors, Pt100Sensors); k++)
            {
                f[k < 3 ? 19 + 2 * k : 24] = Number(Temperature);
                if (k < Rs485Sensors)
                    f[18 + 2 * k] = Number(Humidity);
            }
            f[11] = Number(Temperature);
            f[12] = Number(Humidity);
            f[13] = "False";
            f[14] = AdditionalSensor > 0 ? Number(Temperature) : "Null";
            if (run != null)
            {
                var p = run.Program;
                f[0] = p.Name;
                f[1] = run.User;
                f[2] = p.ProgramType.ToString();
                double set = run.Segment > 0 ? run.SetTemperature : Temperature;
                f[3] = set > Temperature + 0.5 ? "1" : set < Temperature - 0.5 ? "2" : "0";
                f[4] = Phase.ToString();
                f[5] = f[15] = p.Segments.Count.ToString();
                f[6] = p.Cycle == 0 || run.Segment == 0 ? "0" : (run.Cycle + 1).ToString();
                f[7] = run.Segment.ToString();
                f[8] = run.Segment > 0 ? TimeSpan.FromSeconds((int)(Now - run.SegmentBegin).TotalSeconds).ToString() : "00:00:00";
                f[9] = Number(set);
                f[10] = run.Segment > 0 && run.SetHumidity > 0 ? run.SetHumidity.ToString() : "Null";
                f[16] = p.Cycle.ToString();
                f[17] = run.DelayedStart.HasValue ? run.DelayedStart.Value.ToString("yyyy-MM-dd HH:mm") : "";
                f[1] = Fit(f[1], 150 - Encoding.UTF8.GetByteCount(string.Join(";", f)) + Encoding.UTF8.GetByteCount(f[1]));
            }
            return string.Join(";", f);
        }

        private string SetSettings(string[] f)
        {
            if (f.Length < 54)
                return "SettingsNotSaved";
            DateTime date;
            if (DateTime.TryParseExact(f[0], DateFormat, Invariant, DateTimeStyles.None, out date))
                clockOffset = date - DateTime.Now;
            // SetSettings field, GetSettings field, count: its own order, with no protection class.
            int[,] map = { { 2, 3, 5 }, { 7, 8, 5 }, { 12, 13, 2 }, { 14, 16, 2 }, { 16, 18, 8 }, { 24, 26, 1 },
                { 26, 28, 2 }, { 28, 30, 4 }, { 32, 2, 1 }, { 33, 35, 1 }, { 34, 36, 3 }, { 37, 39, 9 }, { 46, 48, 8 } };
            // The language comes as a culture name and goes back as its English name.
            if (f[1] != "")
                settings[1] = CultureInfo.GetCultureInfo(f[1]).EnglishName;
            // Automatic defrosting is the timed mode (DefrostingType 3), else none (0).
            if (f[25] != "")
                settings[27] = f[25] == "True" ? "3" : "0";
            for (int m = 0; m < map.GetLength(0); m++)
            {
                for (int k = 0; k < map[m, 2]; k++)
                {
                    string value = f[map[m, 0] + k];
                    if (value == "Null")
                        settings[map[m, 1] + k] = "";
                    else if (value != "")
                        settings[map[m, 1] + k] = value;
                }
            }
            AddEvent(userEvents, "SettingsSaved", "User", "Settings", "Settings saved by " + CurrentUser.Name, 0);
            return "SettingsSaved";
        }

        private string ProgramSpace(User user)
        {
            return user.Programs != "" ? user.Programs : MaxPrograms.ToString();
        }

        private StoredProgram FindProgram(string id)
        {
            return programs.FirstOrDefault(p => p.Id.ToString() == id);
        }

        private string AddProgram(Session session, byte[] frame)
        {
            var program = StoredProgram.Parse(frame);
            if (program == null)
                return "ProgramNotAdded";
            if (programs.Count >= MaxPrograms || programs.Count(p => p.OwnerId == CurrentUser.Id) >= int.Parse(ProgramSpace(CurrentUser)))
                return "ProgramList78Items";
            program.Id = Enumerable.Range(1, MaxPrograms).First(id => programs.All(p => p.Id != id));
            program.OwnerId = CurrentUser.Id;
            programs.Add(program);
            programs.Sort((a, b) => a.Id.CompareTo(b.Id));
            return "ProgramAdded";
        }

        private string UpdateProgram(byte[] frame)
        {
            var program = StoredProgram.Parse(frame);
            int index = program == null ? -1 : programs.FindIndex(p => p.Id == program.Id);
            if (index < 0)
                return "ProgramNotUpdated";
            program.OwnerId = programs[index].OwnerId;
            programs[index] = program;
            return "ProgramUpdated";
        }

        private string DeleteProgram(string id)
        {
            var program = FindProgram(id);
            if (program == null)
                return "ProgramNotFound";
            if (run != null && run.Program.Id == program.Id)
                return "ProgramRunning";
            programs.Remove(program);
            return "ProgramDeleted";
        }

        private string AddUser(string[] f)
        {
            if (users.Count >= MaxUsers)
                return "UserList15Items";
            if (f.Length < 5 || f[1] == "" || users.Any(u => u.Name == f[1]))
                return "UserNotAdded";
            int id = Enumerable.Range(1, MaxUsers).First(i => users.All(u => u.Id != i));
            users.Add(new User { Id = id, Name = f[1], Password = f[2], Role = f[3], Programs = f[4] });
            users.Sort((a, b) => a.Id.CompareTo(b.Id));
            return "UserAdded";
        }

        private string UpdateUser(string[] f)
        {
            var user = f.Length < 6 ? null : users.FirstOrDefault(u => u.Id.ToString() == f[0]);
            if (user == null || f[1] == "" || users.Any(u => u != user && u.Name == f[1]))
                return "UpdateError";
            user.Name = f[1];
            user.Password = f[2];
            user.Role = f[3];
            user.Programs = f[4];
            return "UserUpdated";
        }

        private string DeleteUser(string id)
        {
            var user = users.FirstOrDefault(u => u.Id.ToString() == id);
            if (user == null)
                return "UserNotFound";
            // The logged-in user and the user of the running program stay; so does the last administrator.
            if (user.Id == active.UserId || run != null && run.User == user.Name)
                return "LoggedOn";
            if (IsAdmin(user) && users.Count(IsAdmin) == 1)
                return "OnlyOneAdminAccountLeft";
            users.Remove(user);
            programs.RemoveAll(p => p.OwnerId == user.Id && (run == null || run.Program != p));
            return "UserDeleted";
        }

        private static bool IsAdmin(User user)
        {
            return user.Role == "1" || user.Role == "Admin";
        }

        private static byte[] Text(string reply)
        {
            return Encoding.UTF8.GetBytes(reply);
        }

        internal static string Number(double value)
        {
            return value.ToString("0.0", Invariant);
        }

        /// <summary>
        /// Cuts a text to at most the given number of UTF-8 bytes.
        /// </summary>
        private static string Fit(string text, int bytes)
        {
            while (Encoding.UTF8.GetByteCount(text) > Math.Max(bytes, 0))
                text = text.Substring(0, text.Length - 1);
            return text;
        }
    }
}
