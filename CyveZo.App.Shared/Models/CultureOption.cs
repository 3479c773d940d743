namespace CyveZo.App.Shared.Models
{
    /// <summary>
    /// A language the application is offered in.
    /// </summary>
    public class CultureOption
    {
        public CultureOption(string name, string displayName, string imageUrl)
        {
            Name = name;
            DisplayName = displayName;
            ImageUrl = imageUrl;
        }

        /// <summary>
        /// The culture name, e.g. "sv".
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The language's name in that language.
        /// </summary>
        public string DisplayName { get; }

        /// <summary>
        /// The flag shown beside it.
        /// </summary>
        public string ImageUrl { get; }
    }
}
