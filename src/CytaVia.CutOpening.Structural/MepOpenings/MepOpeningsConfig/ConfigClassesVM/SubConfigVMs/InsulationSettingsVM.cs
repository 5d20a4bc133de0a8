using System.Collections.Generic;
using System.Linq;
using CytaVia.CutOpening.Domain.Enums;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM.SubConfigVMs
{
    /// <summary>
    /// The insulations of each kind of cutting element.
    /// </summary>
    public class InsulationSettingsVM
    {
        public InsulationsVM DuctsInsulations { get; set; } = new InsulationsVM();
        public InsulationsVM PipesInsulations { get; set; } = new InsulationsVM();
        public InsulationsVM CableTraysInsulations { get; set; } = new InsulationsVM();
        public InsulationsVM ConduitsInsulations { get; set; } = new InsulationsVM();
        public InsulationsVM BeamsInsulations { get; set; } = new InsulationsVM();
    }

    public class InsulationsVM : SubConfigVM
    {
        public List<InsulationVM> Insulations { get; set; } = new List<InsulationVM>();
    }

    /// <summary>
    /// One insulation: the offsets, join and interference settings it keeps for each category, or
    /// one set of settings for all its openings.
    /// </summary>
    public class InsulationVM
    {
        public List<OffsetJoinInterferenceSettingsVM> CategoriesSettings { get; set; } = new List<OffsetJoinInterferenceSettingsVM>();

        public OffsetJoinInterferenceSettingsVM OffsetJoinInterferenceSettings { get; set; }

        /// <summary>
        /// The settings kept for the category, the same object each time; null when there are none.
        /// </summary>
        public OffsetJoinInterferenceSettingsVM GetOffsetJoinInterferenceSettingsVM(ElementCategory category)
        {
            return CategoriesSettings.FirstOrDefault(x => x.Category == category);
        }
    }

    public class OffsetJoinInterferenceSettingsVM
    {
        public ElementCategory Category { get; set; }
        public SubConfigVM Offsets { get; set; } = new SubConfigVM();
        public SubConfigVM JoinOpenings { get; set; } = new SubConfigVM();
        public SubConfigVM Interference { get; set; } = new SubConfigVM();
    }
}
