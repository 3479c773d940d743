/*
 * Holds all settings in one dictionary that is loaded from the data store on first use and written
 * back whole after each change, with every access under one lock. Reading a missing name gives the
 * empty string, and writing an unchanged value writes nothing. Clear leaves an empty JSON object
 * in the file.
 */
using System.Collections.Generic;
using System.IO;
using CyveZo.Core.IO;
using Newtonsoft.Json;

namespace CyveZo.Core.UI
{
    /// <summary>
    /// Keeps the settings as a JSON object of names and text values in one file. The file is read
    /// once and written again on every change.
    /// </summary>
    public class SettingsStore : ISettingsStore
    {
        /// <summary>
        /// One lock covers the lazy load, the dictionary and the file write, so two threads cannot
        /// load twice or interleave writes.
        /// </summary>
        private readonly object _lock = new object();

        private readonly IDataStore _store;

        /// <summary>
        /// Null until first access, when Values fills it.
        /// </summary>
        private Dictionary<string, string>? _values;

        public SettingsStore(IDataStore store)
        {
            _store = store;
        }

        public string Read(string key)
        {
            lock (_lock)
            {
                return Values.TryGetValue(key, out string? value) ? value : string.Empty;
            }
        }

        public void Write(string key, string value)
        {
            lock (_lock)
            {
                // An equal value returns early, so repeated writes of the same setting do not
                // rewrite the file.
                if (Values.TryGetValue(key, out string? existing) && existing == value)
                {
                    return;
                }
                Values[key] = value;
                Save();
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                Values.Clear();
                Save();
            }
        }

        private Dictionary<string, string> Values
        {
            get
            {
                if (_values == null)
                {
                    _values = Load();
                }
                return _values;
            }
        }

        /// <summary>
        /// A missing or unreadable file gives no values: the settings start from their defaults.
        /// </summary>
        private Dictionary<string, string> Load()
        {
            if (!_store.IsAvailable)
            {
                return new Dictionary<string, string>();
            }
            using (StreamReader reader = new StreamReader(_store.OpenRead()))
            {
                try
                {
                    // A file holding the JSON null gives null, which is replaced by an empty
                    // dictionary.
                    return JsonConvert.DeserializeObject<Dictionary<string, string>>(reader.ReadToEnd()) ?? new Dictionary<string, string>();
                }
                catch (JsonException)
                {
                    return new Dictionary<string, string>();
                }
            }
        }

        private void Save()
        {
            using (StreamWriter writer = new StreamWriter(_store.OpenWrite()))
            {
                // _values is already loaded here, since Save runs only after Values has been read
                // under the lock.
                writer.Write(JsonConvert.SerializeObject(_values, Formatting.Indented));
            }
        }
    }
}
