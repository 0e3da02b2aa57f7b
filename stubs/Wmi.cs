// Stands in for WMI: reads each property from the environment variable <class>_<property>.
namespace System.Management
{
    public class ManagementObject
    {
        private readonly string _path;
        public ManagementObject(string path) => _path = path;
        public object this[string name] => Environment.GetEnvironmentVariable(_path + "_" + name);
    }

    public class ManagementClass : ManagementObject
    {
        public ManagementClass(string path) : base(path) { }
        /// <summary>
        /// Always returns only itself, unlike WMI, which returns every instance as a collection.
        /// </summary>
        public ManagementObject[] GetInstances() => new ManagementObject[] { this };
    }
}
