/*
 * Holds the fixed names this assembly shares: XML file names, parameter and rule-parameter names,
 * and compile-time flags. It also holds a few mutable static settings, including an ordered list
 * of rule names. The class only stores values and has no methods, so nothing here enforces an
 * order of use.
 */
using System;
using System.Collections.Generic;

namespace SolbeVex.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
    #region "CONSTANTS"

        internal const string RulesConfigurationChangesVersion = "1.1";
        
        /// <summary>
        /// The two file names differ only by the "Changes" part, so an edit to one name does not
        /// carry over to the other.
        /// </summary>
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
        /// This is the only public member in the constants region, so it is the only one visible
        /// outside this assembly.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        /// <summary>
        /// These two flags are const, so their values are fixed at compile time and cannot be
        /// toggled at run time like the static fields below.
        /// </summary>
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        internal const string Rule_FieldName = "Rule";
        

    #endregion

    #region "Var"

        /// <summary>
        /// Static and not readonly, so one value is shared process-wide and any code in the
        /// assembly can change it.
        /// </summary>
        internal static bool ShowAdditionalParameters = true;

        /// <summary>
        /// Smart Hangers.
        /// </summary>
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// There are eleven entries, and five of them repeat the rule-parameter constants above as
        /// literals, so renaming a constant does not update this list. IntersectionMaxDistance is
        /// not listed. The list is not readonly, so it can be reordered or extended at run time.
        /// </summary>
        internal static List<string> SmartHangersRulesOrder = new List<string>() {
                                                                                    "LayoutRule",
                                                                                    "LayoutRuleValue",
                                                                                    "Justification",
                                                                                    "SEExtension",
                                                                                    "SEExtensionOption",
                                                                                    "Offset",
                                                                                    "ConnectionType",
                                                                                    "ConnectionDirection",
                                                                                    "Connect2Category",
                                                                                    "IntersectionCategory",
                                                                                    "IntersectionFamilyType" 
        };

    #endregion
    }
}
