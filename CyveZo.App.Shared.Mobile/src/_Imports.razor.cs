/*
 * Holds an empty class in the project namespace; Execute does nothing.
 */
namespace CyveZo.App.Shared.Mobile
{
    public class _Imports
    {
        protected void Execute()
        {
        }
    }
}
