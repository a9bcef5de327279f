// Stand-in for the WMI part of System.Management, which Mono does not implement. It answers
// from this machine's own serial ports (SerialPort.GetPortNames): Win32_SerialPort gives
// DeviceID and Caption, Win32_PnPEntity gives Caption, each the port's name. Other classes
// have no instances. Only the members the program calls are here; Dispose has no
// handle to release.
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var instances = new List<ManagementObject>();
            if (className == "Win32_SerialPort" || className == "Win32_PnPEntity")
            {
                foreach (string port in SerialPort.GetPortNames())
                {
                    var properties = new Dictionary<string, object> { ["Caption"] = port };
                    if (className == "Win32_SerialPort")
                    {
                        properties["DeviceID"] = port;
                    }
                    instances.Add(new ManagementObject(properties));
                }
            }
            return new ManagementObjectCollection(instances);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator<ManagementObject> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        Collections.IEnumerator Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            return properties.TryGetValue(propertyName, out object value) ? value : null;
        }
    }
}
