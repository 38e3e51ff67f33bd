// Stand-in for WMI (the framework's System.Management) where it is not built on Windows:
// it answers the two queries that MainForm asks, from this machine (os-release, the kernel's CPU topology).
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementScope
    {
    }

    public class ObjectQuery
    {
        internal readonly string QueryString;

        public ObjectQuery(string queryString)
        {
            QueryString = queryString;
        }
    }

    public class ManagementBaseObject : Component
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    // the objects of one query, held in memory: nothing to release
    public class ManagementObjectCollection : List<ManagementBaseObject>, IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : Component
    {
        private readonly ObjectQuery query;

        /// <summary>
        /// The scope is ignored here, unlike WMI, which runs the query against the namespace the
        /// scope names.
        /// </summary>
        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.query = query;
        }

        // "select * from <class>": one object of that class
        public ManagementObjectCollection Get()
        {
            // Only the last word of the query is taken as the class name, unlike WMI, which parses
            // the whole WQL statement, including any where clause.
            string wmiClass = query.QueryString.Trim().Split(' ').Last();
            var properties = new Dictionary<string, object>();
            if (wmiClass.Equals("Win32_OperatingSystem", StringComparison.OrdinalIgnoreCase))
            {
                properties["Caption"] = OsReleaseValue("PRETTY_NAME");
                properties["OSArchitecture"] = Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit";
            }
            else if (wmiClass.Equals("Win32_Processor", StringComparison.OrdinalIgnoreCase))
            {
                // a physical core is a distinct set of hardware threads
                properties["NumberOfCores"] = (uint)Directory.GetDirectories("/sys/devices/system/cpu", "cpu*")
                    .Select(cpu => Path.Combine(cpu, "topology/core_cpus_list"))
                    .Where(File.Exists)
                    .Select(File.ReadAllText)
                    .Distinct()
                    .Count();
                properties["NumberOfLogicalProcessors"] = (uint)Environment.ProcessorCount;
            }
            else
            {
                throw new NotSupportedException("This stand-in for WMI does not know the class " + wmiClass);
            }
            return new ManagementObjectCollection { new ManagementBaseObject(properties) };
        }

        private static string OsReleaseValue(string name)
        {
            string file = File.Exists("/etc/os-release") ? "/etc/os-release" : "/usr/lib/os-release";
            return File.ReadAllLines(file)
                .Where(line => line.StartsWith(name + "="))
                .Select(line => line.Substring(name.Length + 1).Trim('"'))
                .First();
        }
    }
}
