using CytaVia.SplitExtentions.HelperClasses;

namespace CytaVia.CutOpening.Mui.Converters
{
    /// <summary>
    /// Description attribute of an enum member whose Description is the localized caption of the key.
    /// </summary>
    public class EnumLocalizedAttribute : LocalizedAttributeSplitExtensions
    {
        public EnumLocalizedAttribute(string displayNameKey, string defaultValue) : base(displayNameKey, defaultValue)
        {
        }
    }
}
