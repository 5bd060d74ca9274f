namespace LannoTra
{
    /// <summary>
    /// One NetSuite parameter of a web service reply, as NetSuiteManager parses it.
    /// </summary>
    public class NetSuiteInfo
    {
        public string Parameter_ID { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }
    }
}
