namespace CytaVia.CutOpening.Structural.MepOpenings.MepOpeningsConfig.ConfigClassesVM.SubConfigVMs
{
    /// <summary>
    /// A part of the configuration; ShowNotificationCircle marks it in the tree.
    /// </summary>
    public class SubConfigVM
    {
        public bool ShowNotificationCircle { get; set; }
    }
}
