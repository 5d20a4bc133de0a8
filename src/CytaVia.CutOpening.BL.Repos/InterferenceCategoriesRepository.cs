/*
 * Builds a repository of InterferenceCategoriesConfiguration backed by the XML file
 * InterferenceCategoriesConfiguration.xml, in the same configurations folder as the clash common
 * settings file. DefaultInterferenceCategoriesSettingsFactory is registered as its default
 * provider.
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
    public static class InterferenceCategoriesRepository
    {
        public static IRepository<InterferenceCategoriesConfiguration> ConstructRepository()
        {
            // The folder path is resolved on each call, so both repositories follow the same
            // folder. The two file names must stay distinct or the repositories would share one
            // file.
            return RepositoryXmlBuilder<InterferenceCategoriesConfiguration>
                .Create(Path.Combine(MepOpeningsConfig.ConfigManagerCutOpening.GetCOConfigurationsFolderPath(), "InterferenceCategoriesConfiguration.xml"))
                .SetDefaultProvider(new DefaultInterferenceCategoriesSettingsFactory())
                .Build();
        }
    }
}
