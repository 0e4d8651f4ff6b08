namespace Data
{
    /// <summary>
    /// One saved device address. A null Hostname marks an entry that is not a network device.
    /// </summary>
    public struct HostValue
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Hostname { get; set; }

        public int Port { get; set; }
    }
}
