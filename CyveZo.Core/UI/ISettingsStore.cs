namespace CyveZo.Core.UI
{
    /// <summary>
    /// Named text values that outlive the process.
    /// </summary>
    public interface ISettingsStore
    {
        /// <summary>
        /// The value stored under the key, or the empty string when there is none.
        /// </summary>
        string Read(string key);

        void Write(string key, string value);

        /// <summary>
        /// Removes every value.
        /// </summary>
        void Clear();
    }
}
