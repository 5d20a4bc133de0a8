/*
 * Groups three enumerations inside a class with no other members, so the class holds no state or
 * behavior; the enums differ in visibility and in whether their numbers are fixed.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using System.ComponentModel.Design;
using Element = Autodesk.Revit.DB.Element;

namespace CytaVia.Revit.Extentions.VB
{
    class FormElementsBid
    {
        /// <summary>
        /// Each member has an explicit, distinct value from 0 to 26, so reordering keeps the
        /// numbers; None is 0, the default of an unset field.
        /// </summary>
        internal enum ExitCodes
        {
            None = 0,
            AdjustView = 1,
            PickElement = 2,
            Configuration = 3,
            AnalyseAreas = 4,
            ChooseCategory = 5,
            Changed = 6,
            AnalyseQuantities = 7,
            ConfigureGrouping = 8,
            InsertComponents = 9,
            RoomNumbering = 10,
            SpaceNumbering = 11,
            SetAreaName = 12,
            SetAreaNumber = 13,
            BackToEnergy = 14,
            CalculateThermalLossParameters = 15,
            Loading = 16,
            ReplaceWindowWithWindow = 17,
            ReplaceCurtWallWithWindow = 18,
            ReplaceDoorWithDoor = 19,
            ModifyWindowAssembly = 20,
            ModifyDoorAssembly = 21,
            AddWindowToCurtainWall = 22,
            ResizeAssemblyByWindow = 23,
            ResizeWindowByAssembly = 24,
            DataInit = 25,
            ExplodeWall = 26
        }
        /// <summary>
        /// Private, so usable only inside this class; None, at 0, is the default.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues = 1,
            ChangeMaterial = 2,
            ChangeFamilyType = 3,
            ChangeEnergyGroup = 4
        }

        /// <summary>
        /// Values are implicit (Normal 0, FromAnalyseEnergy 1, ModifyEnergy 2), so inserting or
        /// reordering members changes them.
        /// </summary>
        public enum WorkMode
        {
            Normal,
            FromAnalyseEnergy,
            ModifyEnergy,
        }
    }
}
