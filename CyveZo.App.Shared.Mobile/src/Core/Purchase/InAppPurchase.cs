namespace CyveZo.App.Shared.Mobile.Core.Purchase
{
    /// <summary>
    /// The outcome of starting a purchase with the store.
    /// </summary>
    public class InAppPurchase
    {
        public string ProductId { get; set; } = string.Empty;

        public bool PurchaseStatus { get; set; }

        public string ErrorMessage { get; set; } = string.Empty;
    }
}
