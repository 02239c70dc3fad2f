// Stand-in for the WMI classes of System.Management (ManagementObject, ManagementObjectCollection,
// PropertyDataCollection, PropertyData): only the members UHardWare calls.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// One WMI instance: its properties by name.
    /// </summary>
    public class ManagementObject
    {
        internal ManagementObject(Dictionary<string, object> values)
        {
            Properties = new PropertyDataCollection(values);
        }

        public PropertyDataCollection Properties { get; }

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }

        public object GetPropertyValue(string propertyName)
        {
            return this[propertyName];
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        /// <summary>Holds nothing to release here.</summary>
        public void Dispose()
        {
        }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values;

        internal PropertyDataCollection(Dictionary<string, object> values)
        {
            this.values = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Throws KeyNotFoundException for a property the class does not have.
        /// </summary>
        public PropertyData this[string propertyName]
        {
            get { return new PropertyData(propertyName, values[propertyName]); }
        }
    }

    public class PropertyData
    {
        internal PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }
}
