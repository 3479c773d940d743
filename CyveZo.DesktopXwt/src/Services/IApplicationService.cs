/*
 * Contract for reading and setting whether the application appears in the application bar.
 */
namespace CyveZo.DesktopXwt.Services
{
    public interface IApplicationService
    {
        bool IsDisplayedInApplicationBar
        {
            get;
            set;
        }
    }
}
