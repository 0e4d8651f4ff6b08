namespace Data
{
    /// <summary>
    /// One entry of a device's program list.
    /// </summary>
    public class ProgramValue
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
