namespace CyveZo.App.Shared.Mobile.UI.Services
{
    public interface IMarketLauncher
    {
        /// <summary>
        ///  Redirect To Default Mobile Store
        /// </summary>
        public void RedirectToMarket();
    }
}
