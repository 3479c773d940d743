// The share screens name this type under CyveZo.Core.UI; it belongs to the app layer's sharing of
// secrets, so it is written here.
namespace CyveZo.Core.UI
{
    /// <summary>
    /// How long a user a secret is shared with sees it. The account server keeps a share until
    /// the secret is deleted, so that is the one term there is.
    /// </summary>
    public enum SecretShareVisibility
    {
        Forever,
    }
}
