/*
 * Keeps per-entry state for ordering ListView fields, maps three group names to labels looked up
 * through localization, and sorts entries by default position. Sorting with the comparer below
 * returns the entries to the order given by their defaultIndex values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace CytaVia.Revit.Extentions.Common.Controls
{
  /// <summary>
  /// Pairs a ListViewItem with its current and default positions and a check flag, storing the
  /// constructor arguments as given.
  /// </summary>
  public class ListViewFieldsOrderListClass
  {
    public ListViewItem clone;
    public int currentIndex;
    public int defaultIndex;
    public bool check;

    public ListViewFieldsOrderListClass(
        ListViewItem clone,
        int currentIndex,
        int defaultIndex,
        bool check)
    {
      this.clone = clone;
      this.currentIndex = currentIndex;
      this.defaultIndex = defaultIndex;
      this.check = check;
    }
  }

  public class ListViewFieldsTranslation
  {
    public static string TranslateGroupField(string value)
    {
      // With language "en" the value returns unchanged, so the lookups below only run for other
      // languages.
      if (Ac.Mui.Localization.Language == "en")
        return value;

      switch (value)
      {
        case "Identity Data":
          return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");

        case "Other":
          return Ac.Mui.Localization.GetString("labelOther", "Other.");

        case "Graphics":
          return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");

        // Any other group name passes through untranslated.
        default:
          return value;
      }
    }
  }

  public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
  {
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
      // Ascending by defaultIndex: comparing defaultIndex 3 with 1 gives a positive result, so the
      // second entry sorts first.
      return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
  }
}
