// STAND-IN for Windows Management Instrumentation (System.Management), a Windows service this
// machine lacks: Mono's own assembly throws NotImplementedException from GetInstances.
// It holds only the members that 主窗口 calls, and answers the two classes it asks for from this
// machine's own files: Win32_DiskDrive.Model from /sys/block/*/device/model and
// Win32_Processor.ProcessorId from the processor signature in /proc/cpuinfo.
// Any other class has no instances.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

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
            List<ManagementObject> objects = new List<ManagementObject>();
            // The path is matched as a bare class name, so a namespaced path such as
            // root\cimv2:Win32_DiskDrive yields no instances here, whereas WMI resolves it.
            if (className == "Win32_DiskDrive")
            {
                if (Directory.Exists("/sys/block"))
                    foreach (string disk in Directory.GetDirectories("/sys/block"))
                    {
                        string model = Path.Combine(disk, "device/model");
                        if (File.Exists(model))
                            objects.Add(new ManagementObject("Model", File.ReadAllText(model).Trim()));
                    }
            }
            else if (className == "Win32_Processor")
            {
                string id = ProcessorSignature();
                // At most one processor is returned, built from the first block of /proc/cpuinfo,
                // whereas WMI gives one Win32_Processor instance per processor socket.
                if (id != null) objects.Add(new ManagementObject("ProcessorId", id));
            }
            return new ManagementObjectCollection(objects);
        }

        // The CPUID signature (family, model, stepping) as WMI shows it: eight hex digits.
        private static string ProcessorSignature()
        {
            if (!File.Exists("/proc/cpuinfo")) return null;
            Dictionary<string, int> fields = new Dictionary<string, int>();
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                if (line.Trim().Length == 0) break;
                string[] parts = line.Split(new char[] { ':' }, 2);
                int value;
                if (parts.Length == 2 && int.TryParse(parts[1].Trim(), out value))
                    fields[parts[0].Trim()] = value;
            }
            int family, model, stepping;
            if (!fields.TryGetValue("cpu family", out family) || !fields.TryGetValue("model", out model)
                || !fields.TryGetValue("stepping", out stepping))
                return null;
            int signature = (Math.Max(family - 15, 0) << 20) | ((model >> 4) << 16)
                | (Math.Min(family, 15) << 8) | ((model & 15) << 4) | stepping;
            return signature.ToString("X8");
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly PropertyDataCollection properties = new PropertyDataCollection();

        internal ManagementObject(string name, object value)
        {
            properties.Add(name, value);
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName].Value; }
        }

        public PropertyDataCollection Properties
        {
            get { return properties; }
        }

        public void Dispose()
        {
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> data = new Dictionary<string, PropertyData>();

        internal void Add(string name, object value)
        {
            data[name] = new PropertyData(value);
        }

        public PropertyData this[string propertyName]
        {
            get { return data[propertyName]; }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
