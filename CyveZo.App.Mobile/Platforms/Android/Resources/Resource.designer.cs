// The resource ids that Android's build generates from the head's resources (Resource.designer), for the
// drawables the code names.
namespace CyveZo.App.Mobile.Platforms.Android.Implementation.PushNotification
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int ic_notification = 0x7f080001;
        }
    }
}

namespace CyveZo.App.Mobile.Platforms.Shared.Resources.Resources.Drawable
{
}
