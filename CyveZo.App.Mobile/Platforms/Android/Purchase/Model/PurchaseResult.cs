/*
 * Outcome of a purchase: success flag, product id and error message.
 */
namespace CyveZo.App.Mobile.Platforms.Android.Purchase.Model
{
    public class PurchaseResult
    {
        public bool IsSuccess { get; set; }
        public String ProductId { get; set; } = String.Empty;
        public String ErrorMessage { get; set; } = String.Empty;
    }
}
