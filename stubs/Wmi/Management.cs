// Stand-in for WMI (System.Management) off Windows, where no WMI service runs: the one kind of query WebUI makes,
// "SELECT <property> FROM <class>", answered from $HOME/.wmi-standin/<class>.txt, one object a line, its
// properties as name=value separated by tabs (a line without '=' is the Name). No file, no objects.
using System.Collections;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string _class;

        public ManagementObjectSearcher(string queryString) { _class = Regex.Match(queryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase).Groups[1].Value; }

        public ManagementObjectCollection Get()
        {
            var file = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "", ".wmi-standin", _class + ".txt");
            var objects = new List<ManagementBaseObject>();
            if (_class.Length > 0 && File.Exists(file))
                foreach (var line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0))
                    objects.Add(new ManagementBaseObject(line.Split('\t').Select(p => p.Contains('=') ? p.Split(new[] { '=' }, 2) : new[] { "Name", p })
                        .ToDictionary(p => p[0].Trim(), p => (object)p[1].Trim(), StringComparer.OrdinalIgnoreCase)));
            return new ManagementObjectCollection(objects);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementBaseObject>, IDisposable
    {
        private readonly List<ManagementBaseObject> _objects;
        internal ManagementObjectCollection(List<ManagementBaseObject> objects) { _objects = objects; }
        public int Count => _objects.Count;
        public IEnumerator<ManagementBaseObject> GetEnumerator() => _objects.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }

    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> _properties;
        internal ManagementBaseObject(Dictionary<string, object> properties) { _properties = properties; }
        public object? this[string propertyName] => _properties.TryGetValue(propertyName, out var v) ? v : null;
    }
}
