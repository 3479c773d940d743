/*
 * Checks that the clear button empties the user activity log page, with the log file seeded in the
 * work folder before the page renders.
 */
using Bunit;
using CyveZo.App.Shared.Desktop.Components.Pages.LogPage;
using CyveZo.Core;
using CyveZo.Tests.App;
using CyveZo.Tests.Desktop.Home;
using Xunit;

namespace CyveZo.Tests.Desktop.Logs
{
    /// <summary>
    /// The user activity log page (profile menu → user activity).
    /// </summary>
    [Collection("App")]
    public class UserActivityLogTests : WindowsHomeTestBase
    {
        public UserActivityLogTests(AppFixture app) : base(app)
        {
        }

        [Fact]
        public void ClearEmptiesTheShownLog()
        {
            // One log line naming 'report.txt' is written to the file the page reads, so it can be
            // seen appear and then disappear in the markup.
            File.WriteAllText(Resolve.WorkFolder.FileInfo.FileItemInfo("FileActivityLog.txt").FullName, "2026-12-14 10:00:00 ProcessExit: report.txt" + Environment.NewLine);
            using BunitContext context = NewContext();
            IRenderedComponent<UserActivityLog> page = context.Render<UserActivityLog>();
            Assert.Contains("report.txt", page.Markup);

            // The button with this class is the clear action, and the markup is re-checked until
            // the entry is gone.
            page.Find("button.free-color").Click();

            page.WaitForAssertion(() => Assert.DoesNotContain("report.txt", page.Markup));
        }
    }
}
