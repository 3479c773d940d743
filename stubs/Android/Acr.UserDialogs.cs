// Stands in for the Acr.UserDialogs package, whose namespace alone the Android head names.
namespace Acr.UserDialogs;

public static class UserDialogs
{
}
