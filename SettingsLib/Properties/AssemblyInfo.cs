using System.Reflection;

// ConfigurationSettings.AppVersion reads this version, and data files carry it in their header:
// readers take the RS485 fields of a file from version 1.101 on.
[assembly: AssemblyVersion("1.101.0.0")]
