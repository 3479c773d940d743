using System;
using CyveZo.App.Shared.Desktop.Licensing;
using CyveZo.Content;

namespace CyveZo.App.Shared.Desktop.Services
{
    /// <summary>
    /// The paid-feature gate: which features the user's plan locks, and what the gate dialog shows
    /// for the feature last asked for.
    /// </summary>
    public class PaidFeaturegateService
    {
        private readonly PopupService _popupService;

        public PaidFeaturegateService(PopupService popupService)
        {
            _popupService = popupService;
        }

        public string PaidGateFeature { get; private set; } = string.Empty;

        public string PaidGateDescription { get; private set; } = string.Empty;

        public string[] PaidGatePerks { get; private set; } = Array.Empty<string>();

        public string TargetCssClass => "premium";

        /// <summary>
        /// A format string: the feature's name fills its {0}.
        /// </summary>
        public string TargetHeadline => Resource.UpgradeFeatureText;

        public string TargetCtaLabel => Resource.UpgradeNowText;

        /// <summary>
        /// True when the item (a tile, menu item or feature id) is locked for the user's plan.
        /// </summary>
        public bool IsPaidFeature(string id)
        {
            return DesktopFeatureGates.IsItemLocked(id);
        }

        /// <summary>
        /// Opens the gate dialog for the feature. The last argument is the action the caller would
        /// run once paid; every caller passes none.
        /// </summary>
        public void ShowPaidGate(string feature, string description, string[]? perks, Action? onUnlocked = null)
        {
            PaidGateFeature = feature;
            PaidGateDescription = description;
            PaidGatePerks = perks ?? Array.Empty<string>();
            _popupService.OpenPaidGate();
        }
    }
}
