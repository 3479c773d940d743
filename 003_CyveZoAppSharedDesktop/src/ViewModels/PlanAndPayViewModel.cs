using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CyveZo.App.Shared.Desktop.ViewModels
{
    /// <summary>
    /// The plans and their purchase.
    /// </summary>
    public class PlanAndPayViewModel
    {
        /// <summary>
        /// The countries a business may be in: ISO code and English name, by name.
        /// </summary>
        public static IReadOnlyList<(string Code, string Name)> Countries { get; } = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
            .Select(culture => new RegionInfo(culture.Name))
            .Where(region => region.TwoLetterISORegionName.Length == 2 && char.IsLetter(region.TwoLetterISORegionName[0]))
            .GroupBy(region => region.TwoLetterISORegionName)
            .Select(group => (group.Key, group.First().EnglishName))
            .OrderBy(country => country.EnglishName)
            .ToList();
    }
}
