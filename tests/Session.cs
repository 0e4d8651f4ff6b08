extern alias standin;
using System;
using System.Linq;
using System.Windows.Forms;
using CalviRo.UI.ProgrammingPanel.MenuUser;
using Communication.Network;
using Data;
using Data.Enums;
using standin::DeviceStandIn;
using Xunit;

namespace CalviRo.Tests
{
    /// <summary>
    /// Test helper: a device stand-in on a free port of this machine, and a logged-in session with
    /// it, opened as the login window opens it.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public Session(int telnetPort = 0)
        {
            Device = new Controller(0, telnetPort);
            Device.Start();
        }

        public Controller Device { get; private set; }

        public NetworkCommunication NetworkCommunication { get; private set; }

        public TopHelp Top
        {
            get { return new TopHelp { Hostname = "127.0.0.1", Port = Device.Port }; }
        }

        /// <summary>Logs in with one of the stand-in's users (password: the login and "1").</summary>
        public LoginResponse Login(string login, string password = null)
        {
            NetworkCommunication = new NetworkCommunication();
            return NetworkCommunication.Login(Top, login, password ?? login + "1");
        }

        /// <summary>Logs in as a user of the user's window and shows that window.</summary>
        public UserMainForm OpenUserMainForm(string login = "service")
        {
            Assert.Equal(LoginResponse.LoggedAsUser, Login(login));
            return Ui.Call(() => { UserMainForm form = new UserMainForm(NetworkCommunication); form.Show(); return form; });
        }

        /// <summary>Logs in as the administrator and shows the administrator's window.</summary>
        public AdminMainForm OpenAdminMainForm()
        {
            Assert.Equal(LoginResponse.LoggedAsAdmin, Login("admin"));
            return Ui.Call(() => { AdminMainForm form = new AdminMainForm(NetworkCommunication); form.Show(); return form; });
        }

        /// <summary>
        /// Stores a simple program on the device through the session, one segment of ten minutes per
        /// set temperature, and gives back its number.
        /// </summary>
        public int AddProgram(string name, params double[] temperatures)
        {
            var program = new global::Data.Program.Program { Id = 0, ProgramName = name, Segments = (short)temperatures.Length, Interval = 5, StartDelay = "00:00" };
            for (int i = 0; i < temperatures.Length; i++)
                program[i] = new global::Data.Program.Segment { SegmentTemperature = temperatures[i], SegmentTime = "00:10", EdgeTime = "00:00" };
            Assert.Equal(ProgramResponse.AddProgramOK, NetworkCommunication.AddProgram(program));
            return NetworkCommunication.GetProgramList().Single(p => p.Name == name).Id;
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Device.Stop();
        }
    }
}
