using System.Runtime.CompilerServices;
using CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM.SubConfigVMs;
using CytaVia.Wpf.Extensions.Base;

namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM
{
    /// <summary>
    /// One cut-opening configuration, stored as XML: the main settings, the insulations and the
    /// settings of each category. Replacing a part raises PropertyChanged.
    /// </summary>
    public class ConfigurationVM : BindableBase
    {
        private SubConfigVM _mainSettings = new SubConfigVM();
        private InsulationSettingsVM _insulationSettings = new InsulationSettingsVM();
        private SubConfigVM _rectangularDuctsConfig = new SubConfigVM();
        private SubConfigVM _roundDuctsConfig = new SubConfigVM();
        private SubConfigVM _ovalDuctsConfig = new SubConfigVM();
        private SubConfigVM _pipesFireProtectionConfig = new SubConfigVM();
        private SubConfigVM _pipesPlumbingConfig = new SubConfigVM();
        private SubConfigVM _pipesSanitaryConfig = new SubConfigVM();
        private SubConfigVM _pipesHydronicConfig = new SubConfigVM();
        private SubConfigVM _pipesOtherConfig = new SubConfigVM();
        private SubConfigVM _cableTraysConfig = new SubConfigVM();
        private SubConfigVM _conduitsConfig = new SubConfigVM();
        private SubConfigVM _beamsConfig = new SubConfigVM();

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            field = value;
            OnPropertyChanged(name);
        }

        public SubConfigVM MainSettings { get => _mainSettings; set => Set(ref _mainSettings, value); }
        public InsulationSettingsVM InsulationSettings { get => _insulationSettings; set => Set(ref _insulationSettings, value); }
        public SubConfigVM RectangularDuctsConfig { get => _rectangularDuctsConfig; set => Set(ref _rectangularDuctsConfig, value); }
        public SubConfigVM RoundDuctsConfig { get => _roundDuctsConfig; set => Set(ref _roundDuctsConfig, value); }
        public SubConfigVM OvalDuctsConfig { get => _ovalDuctsConfig; set => Set(ref _ovalDuctsConfig, value); }
        public SubConfigVM PipesFireProtectionConfig { get => _pipesFireProtectionConfig; set => Set(ref _pipesFireProtectionConfig, value); }
        public SubConfigVM PipesPlumbingConfig { get => _pipesPlumbingConfig; set => Set(ref _pipesPlumbingConfig, value); }
        public SubConfigVM PipesSanitaryConfig { get => _pipesSanitaryConfig; set => Set(ref _pipesSanitaryConfig, value); }
        public SubConfigVM PipesHydronicConfig { get => _pipesHydronicConfig; set => Set(ref _pipesHydronicConfig, value); }
        public SubConfigVM PipesOtherConfig { get => _pipesOtherConfig; set => Set(ref _pipesOtherConfig, value); }
        public SubConfigVM CableTraysConfig { get => _cableTraysConfig; set => Set(ref _cableTraysConfig, value); }
        public SubConfigVM ConduitsConfig { get => _conduitsConfig; set => Set(ref _conduitsConfig, value); }
        public SubConfigVM BeamsConfig { get => _beamsConfig; set => Set(ref _beamsConfig, value); }
    }
}
