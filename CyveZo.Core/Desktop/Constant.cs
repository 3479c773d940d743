using System.Threading.Tasks;

namespace CyveZo.Abstractions
{
    /// <summary>
    /// Values shared as they are.
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// A task that has already completed.
        /// </summary>
        public static Task CompletedTask { get; } = Task.CompletedTask;
    }
}
