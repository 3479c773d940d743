using System.Resources;

namespace CyveZo.Content;

/// <summary>
/// The ResourceManager behind Texts: reads the same Resource strings as Resource.ResourceManager.
/// </summary>
internal class ContentResourceManager : ResourceManager
{
    public ContentResourceManager()
        : base("CyveZo.Content.Resource", typeof(Resource).Assembly)
    {
    }
}
