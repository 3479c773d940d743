/*
 * Declares an empty component class that adds nothing to ComponentBase.
 */
using Microsoft.AspNetCore.Components;

namespace CyveZo.App.Shared.Desktop.Components.Shared
{
    public class RecoverTwoFactorAuth : ComponentBase
    {
    }
}
