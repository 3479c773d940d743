/*
 * Checks the generated string resources: Texts gives the same value through its ResourceManager
 * and through its property, and both the English and the Swedish Resources sets load.
 */
using CyveZo.Content;
using CyveZo.Content.Properties;
using Xunit;

namespace CyveZo.Tests.Content;

public class StringsTests
{
    [Fact]
    public void Texts_ReadsResourceStrings()
    {
        Assert.Equal("Warning", Texts.ResourceManager.GetString("WarningTitle"));
        Assert.Equal("Warning", Texts.WarningTitle);
    }

    [Fact]
    public void PropertiesResources_ReadEnglishAndSwedishSets()
    {
        Assert.Equal("Cancel", Resources.ButtonCancelText);
        // For this entry the Swedish set returns the key name itself.
        Assert.Equal("ButtonCancelText", Resources_sv.ButtonCancelText);
    }
}
