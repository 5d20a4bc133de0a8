/*
 * Builds a repository of ClashCommonSettings backed by the XML file ClashCommonSettings.xml in the
 * cut-opening configurations folder. DefaultClashCommonSettingsFactory is registered as the
 * builder's default provider.
 */
using CytaVia.CutOpening.Domain.DTO.IntersectionCategories;
using MepOpeningsConfig = CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig;
using CytaVia.Repository.Data;
using CytaVia.Repository.Data.Factory.Implemantations;
using CytaVia.Repository.Data.Factory.Interfaces;
using CytaVia.Repository.Repositories.Interfaces;
using System.IO;


namespace CytaVia.CutOpening.BL.Repos
{
    public static class ClashCommonSettingsRepository
    {
        public static IRepository<ClashCommonSettings> ConstructRepository()
        {
            // The folder path is looked up again on every call and is not cached here, so each
            // call uses whatever folder the configuration manager reports at that moment.
            return RepositoryXmlBuilder<ClashCommonSettings>
                .Create(Path.Combine(MepOpeningsConfig.ConfigManagerCutOpening.GetCOConfigurationsFolderPath(), "ClashCommonSettings.xml"))
                .SetDefaultProvider(new DefaultClashCommonSettingsFactory())
                .Build();
        }
    }
}
