namespace CyveZo.Abstractions
{
    /// <summary>
    /// Whether the device has a network connection.
    /// </summary>
    public interface IInternetState
    {
        bool Connected { get; }

        /// <summary>
        /// Forgets a remembered state, so the next read of <see cref="Connected"/> checks again.
        /// </summary>
        IInternetState Clear();
    }
}
