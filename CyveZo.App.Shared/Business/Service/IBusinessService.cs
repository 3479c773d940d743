using CyveZo.App.Shared.Business.Models;
using CyveZo.Core.Crypto;

namespace CyveZo.App.Shared.Business.Service
{
    /// <summary>
    /// The business of an identity on the account server: its dashboard, its groups and the
    /// admins' actions on them. A false result is a refusal by the server.
    /// </summary>
    public interface IBusinessService
    {
        LogOnIdentity Identity { get; }

        /// <summary>
        /// The next calls ask the server again instead of answering from what was kept.
        /// </summary>
        void Refresh();

        Task<BusinessDashboardApiModel> DashboardAsync();

        Task<IReadOnlyList<BusinessGroupDetailApiModel>> GroupDetailsAsync(string businessSubscriptionId);

        Task<bool> UpdateMasterKeyAsync(long groupId, string businessSubscriptionId, bool isMasterKeyEnabled);

        Task<bool> ApproveMasterKeyAsync(long groupId);

        Task<bool> DeclineMasterKeyAsync(long groupId);

        Task<bool> TransferOwnershipAsync(string newOwner, string businessSubscriptionId);

        Task<bool> UpdateDetailsAsync(string businessSubscriptionId, BusinessDetailsUpdateApiModel details);
    }
}
