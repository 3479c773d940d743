/*
 * Shows how much of one feature's free-plan allowance is used, with a title and a hint text chosen
 * per feature. The usage data comes from the injected provider on every read. The bar re-renders
 * when either the provider or the user service raises OnChange. Initialization either starts a
 * full usage load or only seeds the subscription tier. Dispose detaches both handlers, so it must
 * run for the component not to leak into those services.
 */
using Microsoft.AspNetCore.Components;
using CyveZo.App.Entitlement.Contracts;
using CyveZo.App.Shared.Services;
using System.Threading.Tasks;
using System;
using CyveZo.Content;

namespace CyveZo.App.Shared.Desktop.Components.Shared;

public partial class FreePlanLimitBar
{
    [Inject] private NavigationManager navigationManager { get; set; } = null!;
    [Inject] private IFeatureUsageProvider usage { get; set; } = null!;
    [Inject] private UserService userService { get; set; } = null!;
    /// <summary>
    /// With no Feature parameter given, the bar reports password entries.
    /// </summary>
    [Parameter] public FeatureKey Feature { get; set; } = FeatureKey.PasswordEntry;
    [Parameter] public string? Label { get; set; }

    /// <summary>
    /// The getter queries the provider on each access rather than caching a value, so every render
    /// reflects the latest usage.
    /// </summary>
    private FeatureUsage Current => usage.GetUsage(Feature);
    /// <summary>
    /// A null, empty or whitespace-only Label such as "  " falls back to the feature's default
    /// title.
    /// </summary>
    private string Title => !string.IsNullOrWhiteSpace(Label) ? Label : DefaultTitle(Feature);
    private string RemainingHint => DefaultRemainingHint(Feature);
    private string MaxedHint => DefaultMaxedHint(Feature);

    protected override async Task OnInitializedAsync()
    {
        // The handlers are attached before any await, so a change raised during InitializeAsync
        // already triggers a re-render.
        usage.OnChange += OnUsageChanged;
        userService.OnChange += OnUsageChanged;

        // A full load needs both a provider still loading and a known email. For example, a
        // provider that is still loading but has no email yet only gets SetTier.
        if (usage.IsLoading && !string.IsNullOrWhiteSpace(userService.UserEmail))
        {
            await usage.InitializeAsync(userService.UserEmail, userService.SubscriptionLevel);
        }
        else
        {
            // Cold start or account switch: seed the tier immediately so the bar renders
            // at a sensible state even before the FreeUsage fetch completes.
            usage.SetTier(userService.SubscriptionLevel);
        }
    }

    public void Dispose()
    {
        usage.OnChange -= OnUsageChanged;
        userService.OnChange -= OnUsageChanged;
    }

    /// <summary>
    /// The task from InvokeAsync is not awaited; the handler only queues a re-render on the
    /// renderer.
    /// </summary>
    private void OnUsageChanged() => InvokeAsync(StateHasChanged);

    /// <summary>
    /// Feature keys without their own entry fall back to the generic usage label, and the two hint
    /// helpers below use the same fallback.
    /// </summary>
    private static string DefaultTitle(FeatureKey f) => f switch
    {
        FeatureKey.FileEncryption    => Resource.FreeLimitFileEncryptionLabel,
        FeatureKey.KeyShare          => Resource.FreeLimitKeyShareLabel,
        FeatureKey.PasswordEntry     => Resource.FreeLimitPasswordEntryLabel,
        FeatureKey.SecuredMessage    => Resource.FreeLimitSecuredMessageLabel,
        _ => Resource.FreeLimitUsageLabel
    };

    private static string DefaultRemainingHint(FeatureKey f) => f switch
    {
        FeatureKey.FileEncryption    => Resource.FreeLimitFileEncryptionStatusText,
        FeatureKey.KeyShare          => Resource.FreeLimitKeyShareStatusText,
        FeatureKey.PasswordEntry     => Resource.FreeLimitPasswordEntryStatusText,
        FeatureKey.SecuredMessage    => Resource.FreeLimitSecuredMessageStatusText,
        _ => Resource.FreeLimitRemainingStatusText
    };

    private static string DefaultMaxedHint(FeatureKey f) => f switch
    {
        FeatureKey.FileEncryption    => Resource.FreeLimitFileEncryptionReachedText,
        FeatureKey.KeyShare          => Resource.FreeLimitKeyShareReachedText,
        FeatureKey.PasswordEntry     => Resource.FreeLimitPasswordEntryReachedText,
        FeatureKey.SecuredMessage    => Resource.FreeLimitSecuredMessageReachedText,
        _ => Resource.FreeLimitReachedText
    };
}
