namespace CyveZo.Abstractions
{
    /// <summary>
    /// Turns objects into text and back.
    /// </summary>
    public interface IStringSerializer
    {
        string Serialize<T>(T value);

        T Deserialize<T>(string serialized);
    }
}
