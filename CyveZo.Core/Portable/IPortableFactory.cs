namespace CyveZo.Core.Portable
{
    /// <summary>
    /// The platform's factory of portable parts, registered as a singleton. The algorithms it makes
    /// are registered one by one; no caller uses a member of the instance.
    /// </summary>
    public interface IPortableFactory
    {
    }
}
