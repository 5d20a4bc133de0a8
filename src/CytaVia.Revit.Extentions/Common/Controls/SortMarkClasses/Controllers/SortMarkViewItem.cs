/*
 * Holds two mark strings and four sort mark identifiers as plain settable properties, with a text
 * form that lists all six.
 */
namespace CytaVia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers {
    public class SortMarkViewItem {
        public string CurrentMark {
            get; set;
        }

        public string NewMark {
            get; set;
        }

        public string SortMarkId {
            get; set;
        }

        public string LastSortMarkId {
            get; set;
        }

        public string CalculatedSortMarkId {
            get; set;
        }

        public string LastCalculatedSortMarkId {
            get; set;
        }

        /// <summary>
        /// Labels the two calculated identifiers as indexes rather than ids; any null property
        /// shows as empty text after its label.
        /// </summary>
        public override string ToString() {
            return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
        }
    }
}
