namespace CyveZo.App.Shared.Constants
{
    /// <summary>
    /// Values the app's pages share; pages import it with "using static".
    /// </summary>
    public static class Constants
    {
    }
}
