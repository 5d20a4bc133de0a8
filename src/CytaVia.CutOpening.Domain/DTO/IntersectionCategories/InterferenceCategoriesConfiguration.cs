using CytaVia.Repository.Data.Factory.Interfaces;

namespace CytaVia.CutOpening.Domain.DTO.IntersectionCategories;

/// <summary>
/// The category pairs checked for clashes, kept as InterferenceCategoriesConfiguration.xml.
/// </summary>
public class InterferenceCategoriesConfiguration
{
}

public class DefaultInterferenceCategoriesSettingsFactory : IDataFactory<InterferenceCategoriesConfiguration>
{
    public InterferenceCategoriesConfiguration Create() => new();
}
