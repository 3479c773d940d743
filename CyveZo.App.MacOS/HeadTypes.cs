namespace CyveZo.App.MacOS;

/// <summary>
/// The fonts of the app's pages; the host page loads them itself, so nothing is read from it.
/// </summary>
public class FontLoader
{
}

/// <summary>
/// Registered only so that its assembly stays referenced by the app.
/// </summary>
public class DummyReferencedType
{
}
