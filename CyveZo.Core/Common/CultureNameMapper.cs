using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace CyveZo.Common
{
    /// <summary>
    /// The cultures that messages can be written in, as pairs of a name to show and the culture's
    /// name. The list is fetched once, on first use.
    /// </summary>
    public class CultureNameMapper
    {
        private readonly Func<Task<IList<CultureInfo>>> _getCultures;

        private IList<KeyValuePair<string, string>>? _map;

        public CultureNameMapper(Func<Task<IList<CultureInfo>>> getCultures)
        {
            _getCultures = getCultures;
        }

        /// <summary>
        /// Each culture's native name (the key) and name (the value), in the order given.
        /// </summary>
        public async Task<IList<KeyValuePair<string, string>>> GetCultureMap()
        {
            if (_map == null)
            {
                IList<CultureInfo> cultures = await _getCultures();
                _map = cultures.Select(c => new KeyValuePair<string, string>(c.NativeName, c.Name)).ToList();
            }
            return _map;
        }
    }
}
