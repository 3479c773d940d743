/*
 * Opens a URI in whatever app Android picks for viewing it, started from the main activity's
 * context.
 */
using CyveZo.Abstractions;

namespace CyveZo.App.Mobile.Platforms.Android.Implementation
{
    public class AndroidBrowser : IBrowser
    {
        public void OpenUri(Uri uri)
        {
            // The .NET Uri is converted through its string form because Android intents take
            // Android.Net.Uri.
            global::Android.Net.Uri webUri = global::Android.Net.Uri.Parse(uri.ToString());
            global::Android.Content.Intent intent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionView, webUri);
            MainActivity.MainContext.StartActivity(intent);
        }
    }
}
