using System.Reflection;
using System.Windows.Forms;
using Ac.Mui;
using Xunit;

namespace CytaVia.Tests;

public class LocalizationTests
{
    [Fact]
    public void TextsComeFromTheAssemblyResourcesInTheAskedCulture()
    {
        var assembly = Assembly.GetExecutingAssembly();
        Assert.Equal("Hello", Localization.GetString(assembly, "labelGreeting", "x", "en"));
        Assert.Equal("Hallo", Localization.GetString(assembly, "labelGreeting", "x", "de"));
        Assert.Equal("x", Localization.GetString(assembly, "labelMissing", "x", "de"));
        Assert.Equal("x", Localization.GetString(typeof(Localization).Assembly, "labelGreeting", "x"));
    }

    [Fact]
    public void NestedControlsGetTheirTextsInTheLanguageInUse()
    {
        var language = Localization.Language;
        try
        {
            Localization.Language = "de";
            var panel = new Panel { Name = "panelMain", Text = "Main" };
            var label = new Label { Name = "labelGreeting", Text = "x" };
            panel.Controls.Add(label);
            var form = new Form();
            form.Controls.Add(panel);
            Localization.SetControlsText(form);
            Assert.Equal("Hallo", label.Text);
            Assert.Equal("Main", panel.Text);
        }
        finally
        {
            Localization.Language = language;
        }
    }
}
