using System;
using System.Collections.Generic;
using Data.Enums;
using SettingsLib;
using TranslateManager;

namespace Data.Dictionary
{
    using Dictionary = CalviRo.Data.Dictionary.Dictionary;

    /// <summary>
    /// The lists the combo boxes of the program bind. Name is the text shown; Id or Description
    /// is the value the form reads back.
    /// </summary>
    public static class Dictionaries
    {
        private static readonly int[] baudrates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };

        /// <summary>
        /// Id is the ProgramType value; Ids 2 and 4 are the advanced types.
        /// </summary>
        public static IList<Dictionary> GetProgramType()
        {
            return new List<Dictionary>
            {
                new Dictionary { Id = (int)ProgramType.SimpleWithTemperaturePriority, Name = Text("Simple") + " " + Text("Temperature").ToLower() },
                new Dictionary { Id = (int)ProgramType.SimpleWithTimePriority, Name = Text("Simple") + " " + Text("Time").ToLower() },
                new Dictionary { Id = (int)ProgramType.AdvancedWithTemperaturePriority, Name = Text("Advanced") + " " + Text("Temperature").ToLower() },
                new Dictionary { Id = (int)ProgramType.AdvancedWithTimePriority, Name = Text("Advanced") + " " + Text("Time").ToLower() }
            };
        }

        /// <summary>
        /// Recorder intervals; Description is the number the program stores as a byte.
        /// </summary>
        public static IList<Dictionary> GetIntervalValues()
        {
            var list = new List<Dictionary>();
            foreach (int interval in new[] { 1, 2, 5, 10, 15, 30, 60 })
            {
                list.Add(new Dictionary { Name = interval.ToString(), Description = interval.ToString() });
            }
            return list;
        }

        /// <summary>
        /// One item per StartProgramType, in the order of its values; Description is the name.
        /// </summary>
        public static IList<Dictionary> GetProgramStartType()
        {
            return FromEnum(typeof(StartProgramType));
        }

        /// <summary>
        /// One item per SecurityClass; Description is the name, Name the class number.
        /// </summary>
        public static IList<Dictionary> GetProtectionClass()
        {
            string[] names = { "1", "2", "3.1", "3.2", "3.3" };
            IList<Dictionary> list = FromEnum(typeof(SecurityClass));
            for (int i = 0; i < list.Count; i++)
            {
                list[i].Name = names[i];
            }
            return list;
        }

        /// <summary>
        /// The device's languages; Description is the English name the device takes. Name is the
        /// language's own name when inOwnLanguage is set, else the English name.
        /// </summary>
        public static IList<Dictionary> GetLanguages(bool inOwnLanguage)
        {
            string[] english = { "Polish", "English", "Italian", "Russian", "Spanish", "Portuguese", "German", "Hungarian", "French" };
            string[] own = { "Polski", "English", "Italiano", "Русский", "Español", "Português", "Deutsch", "Magyar", "Français" };
            var list = new List<Dictionary>();
            for (int i = 0; i < english.Length; i++)
            {
                list.Add(new Dictionary { Id = i, Name = inOwnLanguage ? own[i] : english[i], Description = english[i] });
            }
            return list;
        }

        /// <summary>
        /// One item per UartProtocol; Name and Description are its name.
        /// </summary>
        public static IList<Dictionary> GetUartProtocol()
        {
            var list = new List<Dictionary>();
            foreach (UartProtocol protocol in Enum.GetValues(typeof(UartProtocol)))
            {
                list.Add(new Dictionary { Id = (int)protocol, Name = protocol.ToString(), Description = protocol.ToString() });
            }
            return list;
        }

        /// <summary>
        /// The UART speeds; an item's index is Uart.BaudRateIndex and Description the speed.
        /// </summary>
        public static IList<Dictionary> GetUartBaudrate()
        {
            var list = new List<Dictionary>();
            for (int i = 0; i < baudrates.Length; i++)
            {
                list.Add(new Dictionary { Id = i, Name = baudrates[i].ToString(), Description = baudrates[i].ToString() });
            }
            return list;
        }

        /// <summary>
        /// One item per UserRole; Description is the name.
        /// </summary>
        public static IList<Dictionary> GetUserRoles()
        {
            return FromEnum(typeof(UserRole));
        }

        /// <summary>
        /// One item per CompensationMode; Id is its value.
        /// </summary>
        public static IList<Dictionary> GetCompensationMode()
        {
            return FromEnum(typeof(CompensationMode));
        }

        /// <summary>
        /// The compensation sensor's speeds; Id is Compensation.BaudrateId, the index of the speed.
        /// </summary>
        public static IList<Dictionary> GetCompensationSpeed()
        {
            return GetUartBaudrate();
        }

        /// <summary>
        /// One item per member: Id is its value, Description its name and Name the translation
        /// of its name.
        /// </summary>
        private static IList<Dictionary> FromEnum(Type enumType)
        {
            var list = new List<Dictionary>();
            foreach (object value in Enum.GetValues(enumType))
            {
                list.Add(new Dictionary { Id = Convert.ToInt32(value), Name = Text(value.ToString()), Description = value.ToString() });
            }
            return list;
        }

        private static string Text(string name)
        {
            return ResourceTranslateManager.Instance.GetString(name, ConfigurationSettings.CurrentCulture);
        }
    }
}
