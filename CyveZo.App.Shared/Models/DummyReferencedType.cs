namespace CyveZo.App.Shared.Models
{
    /// <summary>
    /// Registered only so that the app layer's assembly stays referenced by the app.
    /// </summary>
    public class DummyReferencedType
    {
    }
}
