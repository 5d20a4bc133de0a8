using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;
using CytaVia.BimCore.Enums;
using CytaVia.BimCore.Services.ElementProviders;
using CytaVia.CutOpening.Domain.Enums;
using CytaVia.CutOpening.Mui;
using CytaVia.CutOpening.Mui.Converters;
using CytaVia.ElementExtentions.StorageClasses;
using CytaVia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using CytaVia.LoggingUtility.Enums;
using CytaVia.Revit.ExcelReader.Utils;
using CytaVia.Revit.Extentions.Calculate.Heating;
using CytaVia.Revit.Extentions.Common.Controls;
using CytaVia.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;
using CytaVia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using CytaVia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using CytaVia.Revit.Extentions.Forms;
using CytaVia.Revit.Extentions.VB;
using CytaVia.SmartBrowser.Mui;
using CytaVia.SplitExtentions.HelperClasses;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CytaVia.Tests;

public class LibraryTests
{
    private static string DescriptionOf<TAttribute>(object member) where TAttribute : DescriptionAttribute =>
        ((TAttribute)member.GetType().GetField(member.ToString()).GetCustomAttributes(typeof(TAttribute), false).Single()).Description;

    [Fact]
    public void RadiatorSizeTextNamesSymbolPowerAndLength()
    {
        var symbol = new FamilySymbol(new Document());
        Assert.Equal($"symbolId={symbol.Id.IntegerValue};Power=800;Length=600", new RadiatorSymbolInfo(symbol, 800, 600).ToString());
    }

    [Fact]
    public void GroupCaptionsAreTranslatedExceptInEnglish()
    {
        var language = Localization.Language;
        try
        {
            Localization.Language = "en";
            Assert.Equal("Identity Data", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Localization.Language = "de";
            Assert.Equal("Identity Data.", ListViewFieldsTranslation.TranslateGroupField("Identity Data"));
            Assert.Equal("Constraints", ListViewFieldsTranslation.TranslateGroupField("Constraints"));
        }
        finally
        {
            Localization.Language = language;
        }
    }

    [Fact]
    public void FieldsSortByDefaultIndex()
    {
        var fields = new List<ListViewFieldsOrderListClass> { new(new ListViewItem("b"), 0, 2, true), new(new ListViewItem("a"), 1, 1, false) };
        fields.Sort(new ListViewItemSorterForDefaultIndexes());
        Assert.Equal("a", fields[0].clone.Text);
    }

    [Fact]
    public void SortMarkRowTextShowsEveryValue()
    {
        var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3" };
        Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : , Last Calculated Index : ", item.ToString());
    }

    [Fact]
    public void PlaceholderParametersAreRecognisedByTheirUid()
    {
        var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
        Assert.True(sortMark.Uid.IsCalculatedSortMarkParamGuid());
        Assert.Equal(ParameterSource.Calculated, sortMark.Source);
        Assert.Equal(StorageType.Integer, sortMark.ParamStorageType);
        Assert.Equal("Sort Mark Number", sortMark.Name);

        var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
        Assert.True(byConfig.Uid.IsByConfigParam());
        Assert.NotEqual(ParameterSource.Calculated, byConfig.Source);

        var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
        Assert.True(createShared.Virtual);
        Assert.True(createShared.Uid.IsCreateSharedParamGuid());
        Assert.Equal(AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParamInfo().Name, createShared.Name);
        Assert.False(createShared.Uid.ToLowerInvariant().IsCreateSharedParamGuid());
    }

    [Fact]
    public void ElementRecordsKeepWhatTheyAreGiven()
    {
        var doc = new Document();
        var host = new Element(doc);
        var selected = new SelectedElementsInfo(new ElementId(5), XYZ.Zero, host);
        Assert.Same(host, selected.Host);
        Assert.Null(selected.FacingOrientation);
        Assert.Null(new TreeNodeTagInfo(new ElementId(1), new ElementId(2), null).FamilyId);
        Assert.Equal(new ElementId(3), new TreeNodeTagInfo(new ElementId(1), new ElementId(3), new ElementId(2), null).FamilyId);
    }

    [Fact]
    public void DeletingAnInsertedElementRemovesItsFirstRecordOnly()
    {
        var doc = new Document();
        var related = new Element(doc);
        var inserted = new Element(doc);
        var data = new InsertedElementData();
        data.AddItem(related, inserted);
        data.AddItem(new Element(doc), inserted);
        data.Delete(inserted);
        var left = Assert.Single(data.Items);
        Assert.NotSame(related, left.RelatedElement);
    }

    [Fact]
    public void ProviderGivesTheElementsOfItsClass()
    {
        var doc = new Document();
        new Element(doc);
        var symbol = new FamilySymbol(doc);
        Assert.Same(symbol, Assert.Single(new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc)));
    }

    [Fact]
    public void LoggingTypesHaveTheirLabels()
    {
        Assert.Equal("SOFT ERROR", DescriptionOf<DescriptionAttribute>(LoggingType.SoftError));
    }

    [Fact]
    public void LocalizedDescriptionWrapsTheDefaultCaption()
    {
        Assert.Equal("[Width]", new LocalizedAttributeSplitExtensions("globalCaptionWidth", "Width", "[", "]").Description);
    }

    [Fact]
    public void ArgumentGivesItsValue()
    {
        IArgument<int> argument = new Argument<int>(7);
        Assert.Equal(7, argument.Value);
    }

    [Fact]
    public void EmptyPrecollectorHandsBackItsCuts()
    {
        var precollector = new CutsPrecollectorEmpty();
        Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, null));
    }

    [Fact]
    public void ElementBidCodesAndRuleOrderStayAsStored()
    {
        Assert.Equal(26, (int)FormElementsBid.ExitCodes.ExplodeWall);
        Assert.Equal(FormElementsBid.WorkMode.Normal, default(FormElementsBid.WorkMode));
        Assert.Contains(GlobalConstantsIE.ConnectionType_RuleParameterName, GlobalConstantsIE.SmartHangersRulesOrder);
    }

    [Fact]
    public void CutOpeningCaptionsFallBack()
    {
        Assert.Equal("Main Settings", CutOpeningMui.GetString("globalCaptionMainSettings", "Main Settings"));
        Assert.Equal("globalCaptionMainSettings", CutOpeningMui.GetStringEn("globalCaptionMainSettings"));
        Assert.Equal("", CutOpeningMui.GetStringEn("globalCaptionMainSettings", "", false));
    }

    [Fact]
    public void SmartBrowserKeepsDefaultsWithoutTranslations()
    {
        var form = new Form();
        var panel = new Panel { Name = "panelMain" };
        panel.Controls.Add(new Button { Name = "buttonOk", Text = "OK" });
        form.Controls.Add(panel);
        SmartBrowserMui.SetControlsText(form);
        Assert.Equal("OK", panel.Controls[0].Text);
        Assert.Equal("Browser", SmartBrowserMui.GetString("labelBrowser", "Browser"));
    }

    [Fact]
    public void DomainEnumsHaveCaptions()
    {
        Assert.Equal("Fabrication Containment", DescriptionOf<EnumLocalizedAttribute>(ElementCategory.FabricationContainment));
        Assert.Equal("Pipes: Other", DescriptionOf<LocalizedAttribute>(ElementCategory.PipesOther));
        Assert.Equal("Top", DescriptionOf<EnumLocalizedAttribute>(CalculationType.Top));
        Assert.Equal("Pipe Accessories", DescriptionOf<EnumLocalizedAttribute>(CuttingElementType.PipeworkAccessory));
        Assert.Equal("Duct Accessories", DescriptionOf<EnumLocalizedAttribute>(CuttingElementType.DuctworkAccessory));
        Assert.Equal("Other", DescriptionOf<EnumLocalizedAttribute>(CuttingElementType.Other));
    }
}
