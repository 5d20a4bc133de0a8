/*
 * Holds the shared names and switches used across the program: rules configuration file names and
 * version, parameter names read from rooms and element types, rule parameter keys, and flags for
 * vertical elements and smart hangers. The const values are copied into calling code at compile
 * time. The static fields and the list are writable, so any code in the process can change them.
 */
using System;
using System.Collections.Generic;


namespace CytaVia.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1";
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

        internal const string ElementGroupingRoomNumber = "RoomNumber";
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";

        internal const string HostID = "HostID";
        internal const string BeamDetailType = "Beam Detail Type";
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";


        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation";
        /// <summary>
        /// Public, unlike its neighbours, so other assemblies can use it; they compile in its value
        /// and must be rebuilt if it changes.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        /// <summary>
        /// Values of the ConnectionType rule parameter named above.
        /// </summary>
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;

        internal const string Rule_FieldName = "Rule";

        internal static bool ShowAdditionalParameters = true;

        //*** For smart hangers
        internal static bool IsSmartHangers = false;

        /// <summary>
        /// Five entries repeat the rule parameter constants above exactly; IntersectionMaxDistance
        /// has no entry here.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>()
        { "LayoutRule", "LayoutRuleValue", "Justification", "SEExtension", "SEExtensionOption",
            "Offset", "ConnectionType", "ConnectionDirection",
            "Connect2Category", "IntersectionCategory", "IntersectionFamilyType" };
    }
}
