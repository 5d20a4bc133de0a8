using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using CytaVia.CommonControls.HelperClasses;
using CytaVia.CommonControls.LoadFamilies;
using CytaVia.Wpf.Styles;
using Xunit;

namespace CytaVia.Tests;

public class CommonControlsTests
{
    public class Family
    {
        public string Name { get; set; }
    }

    private static string TempFile(string text)
    {
        var path = Path.GetTempFileName();
        File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void JsonIsReadFromUrlsFilesListsAndText()
    {
        var json = JsonDeserializer<Family>.Serialize(new Family { Name = "Door" });
        Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(TempFile(json)).AbsoluteUri).Name);
        Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJsonFromPath(TempFile(json)).Name);
        Assert.Equal("Door", Assert.Single(JsonDeserializer<Family>.DeserializeJsonFromPathList(TempFile("[" + json + "]"))).Name);
        Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJson(json).Name);
    }

    [Fact]
    public void BadJsonGivesNothingButMissingSourcesThrow()
    {
        Assert.Null(JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(TempFile("{ not json")).AbsoluteUri));
        Assert.Null(JsonDeserializer<Family>.DeserializeJson("{ not json"));
        Assert.ThrowsAny<Exception>(() => JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json")).AbsoluteUri));
        Assert.ThrowsAny<Exception>(() => JsonDeserializer<Family>.DeserializeJsonFromPath(TempFile("{ not json")));
    }

    [Fact]
    public void ChoiceRowsLoadLocallyOrFromTheWebNotBoth()
    {
        var row = new SelectItemModel<string>("Door", true, true);
        Assert.False(row.IsSelectedLoad);
        Assert.True(row.IsSelectedWebLoad);
        row.IsSelectedLoad = true;
        Assert.False(row.IsSelectedWebLoad);

        var captions = new MultiSelectItemsWithColumnCaptions<string>();
        var changed = new List<string>();
        ((INotifyPropertyChanged)captions).PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        captions.Items = [row];
        Assert.Equal(["Items"], changed);
    }

    [Fact]
    public void ThemesAreAvailableByType()
    {
        var themes = new AvailableThemeResources();
        Assert.IsType<CommonTheme>(themes.CommonResources);
        Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
        Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
    }
}
