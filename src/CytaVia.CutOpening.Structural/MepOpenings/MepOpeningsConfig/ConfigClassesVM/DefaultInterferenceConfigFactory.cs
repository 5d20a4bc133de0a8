using System.Linq;
using CytaVia.CutOpening.Domain.Enums;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM.SubConfigVMs;
using CytaVia.Repository.Data.Factory.Interfaces;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM
{
    /// <summary>
    /// The default configuration: each insulation list holds one insulation, with settings for
    /// every category that its tree nodes look up.
    /// </summary>
    public class DefaultInterferenceConfigFactory : IDataFactory<ConfigurationVM>
    {
        public ConfigurationVM Create()
        {
            var configuration = new ConfigurationVM();
            var insulations = configuration.InsulationSettings;
            insulations.DuctsInsulations.Insulations.Add(ForCategories(ElementCategory.RectangularDuct, ElementCategory.RoundDuct, ElementCategory.OvalDuct));
            insulations.PipesInsulations.Insulations.Add(ForCategories(ElementCategory.PipesFireProtection, ElementCategory.PipesPlumbing,
                ElementCategory.PipesSanitary, ElementCategory.PipesHydronic, ElementCategory.PipesOther));
            insulations.CableTraysInsulations.Insulations.Add(new InsulationVM { OffsetJoinInterferenceSettings = new OffsetJoinInterferenceSettingsVM { Category = ElementCategory.CableTrays } });
            insulations.ConduitsInsulations.Insulations.Add(new InsulationVM { OffsetJoinInterferenceSettings = new OffsetJoinInterferenceSettingsVM { Category = ElementCategory.Conduits } });
            insulations.BeamsInsulations.Insulations.Add(new InsulationVM { OffsetJoinInterferenceSettings = new OffsetJoinInterferenceSettingsVM { Category = ElementCategory.Beams } });
            return configuration;
        }

        private static InsulationVM ForCategories(params ElementCategory[] categories) =>
            new InsulationVM { CategoriesSettings = categories.Select(x => new OffsetJoinInterferenceSettingsVM { Category = x }).ToList() };
    }
}
