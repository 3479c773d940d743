using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// Serializes to and from JSON, with the converters given for the types JSON.NET cannot
    /// handle alone (such as keys).
    /// </summary>
    public class StringSerializer : IStringSerializer
    {
        private readonly JsonSerializerSettings _settings;

        public StringSerializer(IEnumerable<JsonConverter> converters)
        {
            _settings = new JsonSerializerSettings { Converters = converters.ToList() };
        }

        public string Serialize<T>(T value)
        {
            return JsonConvert.SerializeObject(value, Formatting.Indented, _settings);
        }

        public T Deserialize<T>(string serialized)
        {
            return JsonConvert.DeserializeObject<T>(serialized, _settings)!;
        }
    }
}
