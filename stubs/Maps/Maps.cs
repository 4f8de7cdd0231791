// Stand-in for the Maps libraries: only the members the editor calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;

namespace Maps.Plugins.ViewModels
{
    public class BindableBase : INotifyPropertyChanged
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected dynamic Get(string name)
        {
            return values.TryGetValue(name, out var value) ? value : null;
        }

        protected void Set(object value, string name)
        {
            values[name] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

namespace Maps.Common.Utils
{
    public static class DataContractSerializer
    {
        public static T Deserialize<T>(Stream stream, IEnumerable<Type> knownTypes)
        {
            return (T)new System.Runtime.Serialization.DataContractSerializer(typeof(T), knownTypes).ReadObject(stream);
        }

        public static void Serialize<T>(Stream stream, T value, bool indent, IEnumerable<Type> knownTypes)
        {
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = indent }))
            {
                new System.Runtime.Serialization.DataContractSerializer(typeof(T), knownTypes).WriteObject(writer, value);
            }
        }
    }
}
