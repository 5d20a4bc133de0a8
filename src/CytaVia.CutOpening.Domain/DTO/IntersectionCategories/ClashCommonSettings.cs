using CytaVia.Repository.Data.Factory.Interfaces;

namespace CytaVia.CutOpening.Domain.DTO.IntersectionCategories;

/// <summary>
/// The common clash settings, kept as ClashCommonSettings.xml.
/// </summary>
public class ClashCommonSettings
{
}

public class DefaultClashCommonSettingsFactory : IDataFactory<ClashCommonSettings>
{
    public ClashCommonSettings Create() => new();
}
