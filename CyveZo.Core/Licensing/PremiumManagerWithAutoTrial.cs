namespace CyveZo.Core.UI
{
    /// <summary>
    /// The premium manager of the applications whose accounts the account server may start on a
    /// trial by itself. The trial is the server's: it shows in the plan of the account, and
    /// nothing on the device starts one.
    /// </summary>
    public class PremiumManagerWithAutoTrial : PremiumManager
    {
    }
}
