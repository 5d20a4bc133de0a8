/*
 * Two opening size modes, labelled through matching key and caption pairs on both attributes.
 */
namespace CytaVia.CutOpening.Domain.Enums
{
    using Mui.Converters;
    using Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;
    
    public enum OpeningSizeType
    {
       /// <summary>
       /// No explicit values are set here, so ByOffset is 0 and the default, unlike the enums in
       /// this folder that start at 1.
       /// </summary>
       [ Localized( "globalCaptionApplyCutOffset", "Apply cut offset" )]
       [EnumLocalized( "globalCaptionApplyCutOffset", "Apply cut offset" )]
        ByOffset,
        
       [ Localized( "globalCaptionPredefinedSize", "Predefined Size" )]
       [EnumLocalized( "globalCaptionPredefinedSize", "Predefined Size" )]
        DefinedSize
    }
}
