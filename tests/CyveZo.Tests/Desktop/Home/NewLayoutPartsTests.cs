/*
 * Renders parts of the home layout with the Windows head's services and checks the side bar, the
 * vault settings dialog and the file properties popup on the free plan. Each test reads its
 * outcome from services taken out of the same context rather than from markup. The components'
 * effects are therefore seen through the shared view models and the paid feature gate.
 */
using Bunit;
using CyveZo.App.Shared.Desktop.Components.HomePage;
using CyveZo.App.Shared.Desktop.Models;
using CyveZo.App.Shared.Desktop.Services;
using CyveZo.App.Shared.Desktop.ViewModels;
using CyveZo.App.Shared.Desktop.ViewModels.Main;
using CyveZo.Content;
using CyveZo.Tests.App;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace CyveZo.Tests.Desktop.Home
{
    /// <summary>
    /// The side bar and the advanced options and file properties popups, rendered with the Windows
    /// head's services on the free plan.
    /// </summary>
    [Collection("App")]
    public class NewLayoutPartsTests : WindowsHomeTestBase
    {
        public NewLayoutPartsTests(AppFixture app)
            : base(app)
        {
        }

        [Fact]
        public void ALockedPageOfTheSideBarOpensThePaidGateInsteadOfThePage()
        {
            using BunitContext context = NewContext();
            NavPageService pages = context.Services.GetRequiredService<NavPageService>();
            // A locked page made up for the test. Clicking it must set the gate's feature to the
            // page's label and leave the current page unchanged.
            NavPage locked = new NavPage { Href = "/vault", Label = "Vault", Subtitle = "Vault subtitle", IsLocked = true };

            context.Services.GetRequiredService<SideBarViewModel>().HandleNavMenuClick(locked);

            Assert.Equal("Vault", context.Services.GetRequiredService<PaidFeaturegateService>().PaidGateFeature);
            Assert.NotEqual("/vault", pages.CurrentPage.Href);
        }

        [Fact]
        public void TheAdvancedOptionsVaultSettingsDialogOpensTheVaultFolderSettings()
        {
            using BunitContext context = NewContext();

            // Showing the dialog must turn on the settings view model's flag that opens the vault
            // folder settings.
            context.Services.GetRequiredService<VaultSettingsViewModel>().VaultSettingsDialog.Show();

            Assert.True(context.Services.GetRequiredService<AppSettingsViewModel>().ShowVaultSettings);
        }

        [Fact]
        public void OnTheFreePlanALockedFilePropertyOpensThePaidGate()
        {
            using BunitContext context = NewContext();

            IRenderedComponent<EncryptionFilePropertiesPopup> popup = context.Render<EncryptionFilePropertiesPopup>(p => p.Add(c => c.IsOpen, true));
            // The first row with the locked class is expected to be the date modified property,
            // which the gate must then name.
            popup.Find(".efp-row.sm-toggle-row--locked").Click();

            Assert.Equal(Resource.FilePropertiesDateModifiedToolStripMenuItem, context.Services.GetRequiredService<PaidFeaturegateService>().PaidGateFeature);
        }
    }
}
