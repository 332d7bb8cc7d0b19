// A stand-in for Nini's Nini.Config (IConfigSource, IniConfigSource, IConfig), not the real library: an INI
// file of [section] headers and key = value lines, read on open and written back on Save (or on each Set
// when AutoSave is on).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Nini.Config
{
    public interface IConfig
    {
        string Name { get; }
        string GetString(string key, string defaultValue);
        int GetInt(string key, int defaultValue);
        void Set(string key, object value);
    }

    public interface IConfigSource
    {
        ConfigCollection Configs { get; }
        bool AutoSave { get; set; }
        IConfig AddConfig(string name);
        void Save();
    }

    public class ConfigCollection
    {
        private readonly List<IConfig> _configs = new List<IConfig>();

        public IConfig this[string name]
        {
            get
            {
                foreach (var config in _configs)
                    if (string.Equals(config.Name, name, StringComparison.Ordinal))
                        return config;
                return null;
            }
        }

        public int Count => _configs.Count;

        internal void Add(IConfig config) => _configs.Add(config);

        internal IEnumerable<IConfig> Items => _configs;
    }

    public class ConfigBase : IConfig
    {
        private readonly IniConfigSource _source;
        internal readonly List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>>();

        internal ConfigBase(string name, IniConfigSource source)
        {
            Name = name;
            _source = source;
        }

        public string Name { get; }

        public string GetString(string key, string defaultValue)
        {
            var index = IndexOf(key);
            return index < 0 ? defaultValue : Values[index].Value;
        }

        public int GetInt(string key, int defaultValue)
        {
            var index = IndexOf(key);
            return index < 0 ? defaultValue : int.Parse(Values[index].Value, CultureInfo.InvariantCulture);
        }

        public void Set(string key, object value)
        {
            var text = Convert.ToString(value, CultureInfo.InvariantCulture);
            var index = IndexOf(key);
            if (index < 0)
                Values.Add(new KeyValuePair<string, string>(key, text));
            else
                Values[index] = new KeyValuePair<string, string>(key, text);
            if (_source.AutoSave)
                _source.Save();
        }

        private int IndexOf(string key)
        {
            for (var i = 0; i < Values.Count; i++)
                if (string.Equals(Values[i].Key, key, StringComparison.Ordinal))
                    return i;
            return -1;
        }
    }

    public class IniConfigSource : IConfigSource
    {
        private readonly string _fileName;

        public IniConfigSource(string filePath)
        {
            _fileName = filePath;
            ConfigBase current = null;
            foreach (var raw in File.ReadAllLines(filePath))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                    continue;
                if (line[0] == '[' && line.EndsWith("]"))
                {
                    var name = line.Substring(1, line.Length - 2).Trim();
                    current = (ConfigBase)Configs[name] ?? (ConfigBase)AddConfig(name);
                    continue;
                }
                var equals = line.IndexOf('=');
                if (current == null || equals < 0)
                    continue;
                current.Values.Add(new KeyValuePair<string, string>(line.Substring(0, equals).Trim(), line.Substring(equals + 1).Trim()));
            }
        }

        public ConfigCollection Configs { get; } = new ConfigCollection();

        public bool AutoSave { get; set; }

        public IConfig AddConfig(string name)
        {
            var config = new ConfigBase(name, this);
            Configs.Add(config);
            return config;
        }

        public void Save()
        {
            var text = new StringBuilder();
            foreach (ConfigBase config in Configs.Items)
            {
                text.Append('[').Append(config.Name).Append(']').AppendLine();
                foreach (var pair in config.Values)
                    text.Append(pair.Key).Append(" = ").Append(pair.Value).AppendLine();
                text.AppendLine();
            }
            File.WriteAllText(_fileName, text.ToString());
        }
    }
}
