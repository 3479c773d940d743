/*
 * Renders the sign-in page with bUnit and writes its markup, together with the Windows head's
 * app.js, into a static HTML file. A headless browser then loads that file. An inline script
 * clicks the language button and copies the popup's display style into the document title, because
 * the dumped DOM is the only output read back. The test passes when the title reads 'block'.
 */
using System.Diagnostics;
using Bunit;
using CyveZo.App.Windows.Components.Pages;
using CyveZo.Tests.App;
using Xunit;

namespace CyveZo.Tests.Desktop.Header
{
    /// <summary>
    /// The sign-in page's language button under the Windows head's page script, in Chromium.
    /// </summary>
    [Collection("App")]
    public class SignInLanguagePickerTests : IClassFixture<AppFixture>
    {
        private readonly AppFixture _app;

        public SignInLanguagePickerTests(AppFixture app)
        {
            _app = app;
        }

        [Fact]
        public void TheLanguageButtonOfTheSignInPageOpensItsList()
        {
            CyveZo.App.Windows.Program.RegisterTypeFactories(_app.Folder);
            // Type factories for the work folder are registered and sign-in is started before the
            // page renders, so the page opens on its form.
            CyveZo.App.Windows.Program.StartSignIn();
            using BunitContext context = new WindowsHeadContext();
            IRenderedComponent<IndexPage> page = context.Render<IndexPage>();
            page.WaitForElement("#useremail-txtbox", TimeSpan.FromSeconds(10));
            // Walks five folders up from the test binaries to reach the Windows head's project, so
            // it depends on the build output keeping that depth.
            string script = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../CyveZo.App.Windows/wwwroot/js/app.js"));
            string html = Path.Combine(_app.Folder, "signin.html");
            File.WriteAllText(html, "<html><head><title></title></head><body>" + page.Markup + "<script src=\"file://" + script + "\"></script>"
                + "<script>document.getElementById('lang-dropdown-action-btn').click(); document.title = document.getElementById('lang-dropdown-popup').style.display;</script></body></html>");

            using Process chromium = Process.Start(new ProcessStartInfo("/usr/bin/chromium", new[] { "--headless", "--no-sandbox", "--disable-gpu", "--dump-dom", "file://" + html }) { RedirectStandardOutput = true, RedirectStandardError = true })!;
            // Standard output is read to the end before waiting on the process, so the browser
            // cannot stall on a full pipe.
            string dom = chromium.StandardOutput.ReadToEnd();
            chromium.WaitForExit();

            Assert.Contains("<title>block</title>", dom);
        }
    }
}
