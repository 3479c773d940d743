using System.Threading.Tasks;
using CyveZo.Abstractions;
using CyveZo.Common;
using CyveZo.Content;
using CyveZo.Core.UI;

namespace CyveZo.Core.Extensions
{
    public static class ApiExceptionExtensions
    {
        /// <summary>
        /// Reports a failed call to the account server. A server out of reach puts the
        /// application offline; any other failure is shown to the user.
        /// </summary>
        public static async Task HandleApiExceptionAsync(this ApiException ex)
        {
            TypeResolve.New<IReport>().Exception(ex);
            if (ex is OfflineApiException)
            {
                TypeResolve.New<CyveZoOnlineState>().IsOffline = true;
                return;
            }
            await TypeResolve.New<IPopup>().ShowAsync(PopupButtons.Ok, Resource.MessageErrorTitle, ex.Message);
        }
    }
}
