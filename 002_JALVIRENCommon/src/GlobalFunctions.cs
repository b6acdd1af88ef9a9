/*
 * Static helpers for a WinForms client. They parse NFPA hazard strings and walk tree and list
 * controls to find matching entries, asking the user before wrapping to the top. They also build
 * SQL IN fragments, map .NET types to DbType, log free-text feedback and turn stored property
 * values into display text. For display, the row's dtyp_id (or, for report rows, the first filled
 * value column) picks a value type. The matching column is then passed to small Format* helpers
 * that append the unit and trim. ValidateRange reads operator-prefixed bounds off the front of a
 * string, consuming it step by step through GetOperator, GetValue and GetUpperLimit.
 */
using JALVIREN.Domain.Misc;
using JALVIREN.Framework.Common;
using JALVIREN.Framework.Common.Exceptions;
using JALVIREN.Framework.Translation;
using JALVIREN.Products.DataSets.Values;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
namespace JALVIREN.Common
{
    /// <summary>
    /// Every member shown is static and no mutable state is kept; the only fields are read-only
    /// comparison symbols used when bracketed ranges are rendered as text.
    /// </summary>
    public class GlobalFunctions : SQLCLR.CommonFunctions
    {
        /// <summary>
        /// These symbols are what FormatRangeAndNumericRangeInternal places between a bound and the
        /// operand; '[' and ']' at either end of an interval select which of them appears.
        /// </summary>
        private static readonly char EqualOrLess = '≤';
        private static readonly char EqualOrGreater = '≥';
        private static readonly char Equal = '=';
        private static readonly char Greater = '>';
        private static readonly char Less = '<';
        /// <summary>
        /// Used only for '|'-delimited intervals whose two bounds are equal, rendering for example
        /// "|3;3|" as "≈ 3".
        /// </summary>
        private static readonly char AllmostEqual = '≈';

        /// <summary>
        /// Gets the current assembly directory.
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentAssemblyDirectory()
        {
            return Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        }

        /// <summary>
        /// Parses the NFPA string value.
        /// </summary>
        /// <param name="nfpaText">The NFPA text.</param>
        /// <returns></returns>
        public static NFPA ParseNFPA(string nfpaText)
        {
            CommonMethods.InitMethod();


            // The three fields are each one optional character that may be a space, a comma or a
            // digit 0 to 4, separated by hyphens. After them come an optional hyphen plus one of
            // the listed special-hazard codes and an optional trailing "(*)". The pattern is
            // anchored at both ends, so "3-2-1-W;OX(*)" matches with Health "3", Flammability "2",
            // Instability "1", SpecialHazard "W;OX" and Internal "(*)", while "3-2-1-X" fails.
            Regex rxNFPA = new Regex(@"^(?<HealthHazard>[ ,0-4]?)-(?<Flammability>[ ,0-4]?)-(?<Instability>[ ,0-4]?)" +
                                     "(?:-(?<SpecialHazard>(?:O|OX|W|W;O|O;W|W;OX|OX;W|SA)))?(?<Internal>\\(\\*\\))?$",
                                     RegexOptions.Compiled);

            //Create the Match instance
            Match m = rxNFPA.Match(nfpaText);

            // Any text the pattern rejects, including an empty string, is reported as
            // BusinessException 3085 rather than returning a partial object.
            if (!m.Success)
            {
                throw new BusinessException(3085, "Invalid NFPA value", ExceptionSeverity.Error, "NFPA string was not in a valid format.");
            }

            NFPA nfpa = new NFPA();

            // Trim turns a space placeholder into an empty field; a comma placeholder is kept as
            // ",".
            nfpa.HealthHazard = m.Groups["HealthHazard"].Value.Trim();
            nfpa.Flammability = m.Groups["Flammability"].Value.Trim();
            // The Instability group is what ends up in the Reactivity property.
            nfpa.Reactivity = m.Groups["Instability"].Value.Trim();

            //the special hazard which is now 'OX' or 'W OX'
            switch (m.Groups["SpecialHazard"].Value.Trim())
            {
                // Special-hazard codes are normalised: a lone "O" becomes "OX", and any pairing of
                // water with oxidiser, in either order and with "O" or "OX", becomes "W OX".
                case "O":
                    nfpa.SpecialPrecautions = "OX";
                    break;
                case "O;W":
                case "W;O":
                case "OX;W":
                case "W;OX":
                    nfpa.SpecialPrecautions = "W OX";
                    break;
                // "OX", "W", "SA" and the empty string (no special hazard given) are stored
                // unchanged.
                default:
                    nfpa.SpecialPrecautions = m.Groups["SpecialHazard"].Value.Trim();
                    break;
            }

            // The Internal group is empty unless the text ended with "(*)", so only that suffix
            // marks the classification as internal.
            if (m.Groups["Internal"].Value.Trim() == "(*)")
            {
                nfpa.IsInternalClassification = true;
            }
            else
            {
                nfpa.IsInternalClassification = false;
            }

            return nfpa;
        }

        /// <summary>
        /// Automatically determins the type of the data.
        /// </summary>
        /// <param name="row">The row with values.</param>
        /// <returns></returns>
        private static bool AutoDetermineDataType(DataRow Row, out ValueTypes AutoDataType)
        {
            // Each known value column is mapped to the type it implies. Both range bounds imply
            // Range, and both sent_id and val_nodata imply Sentence, so filling either column of
            // such a pair gives the same answer.
            Dictionary<Products.Values.bdb_Values_FieldsWithSQLIndices, ValueTypes> listValues = new Dictionary<Products.Values.bdb_Values_FieldsWithSQLIndices, ValueTypes> 
            { 
                {Products.Values.bdb_Values_FieldsWithSQLIndices.val_int, ValueTypes.Integer}, 
                {Products.Values.bdb_Values_FieldsWithSQLIndices.val_float, ValueTypes.Float}, 
                {Products.Values.bdb_Values_FieldsWithSQLIndices.val_text, ValueTypes.Text}, 
                {Products.Values.bdb_Values_FieldsWithSQLIndices.val_RangeLower, ValueTypes.Range},
                {Products.Values.bdb_Values_FieldsWithSQLIndices.val_RangeUpper, ValueTypes.Range},
                {Products.Values.bdb_Values_FieldsWithSQLIndices.sent_id, ValueTypes.Sentence},
                {Products.Values.bdb_Values_FieldsWithSQLIndices.val_nodata, ValueTypes.Sentence},
                {Products.Values.bdb_Values_FieldsWithSQLIndices.val_date, ValueTypes.Date},
                {Products.Values.bdb_Values_FieldsWithSQLIndices.val_decimal, ValueTypes.Decimal}, 
            };

            // The first mapped column, in the dictionary's enumeration order, that exists in the
            // row's table and holds a non-null value decides the type.
            foreach (Products.Values.bdb_Values_FieldsWithSQLIndices field in listValues.Keys)
            {
                // The enum member's name is used as the column name; columns absent from the table
                // are skipped instead of making the indexer throw.
                if (Row.Table.Columns.Contains(field.ToString()) && !Row[field.ToString()].Equals(DBNull.Value))
                {
                    AutoDataType = listValues[field];
                    return true;
                }
            }

            // Returning false makes FormatReportValues write an empty Value for the row and move
            // on.
            AutoDataType = ValueTypes.Undefined;
            return false;
        }

        /// <summary>
        /// Reads an upper operator and its value from the front of range, which is passed by ref.
        /// On success range holds only what follows, so the caller can check that nothing is left.
        /// Example: "&lt;=10" with RangeType.Int gives operator "&lt;=", value 10 and an empty
        /// range.
        /// </summary>
        private static bool GetUpperLimit(ref string range, List<string> upperLimitOperators, RangeType rangeType, out string upperOperator, out object upperValue)
        {
            CommonMethods.InitMethod();

            // The out value is set before any early return so that callers always receive an
            // assigned (null) value on failure.
            upperValue = null;
            if (!GetOperator(range, upperLimitOperators, out upperOperator))
            {
                return false;
            }
            // The operator characters are removed so that GetValue starts at the first digit.
            range = range.Substring(upperOperator.Length, range.Length - upperOperator.Length);
            if (!GetValue(range, rangeType, out upperValue))
            {
                return false;
            }

            // As many characters are removed as the parsed value's text form has, which leaves
            // anything after the number for the caller to inspect.
            range = range.Substring(upperValue.ToString().Length, range.Length - upperValue.ToString().Length);
            return true;
        }

        /// <summary>
        /// Centers the child form.
        /// </summary>
        /// <param name="form">The form.</param>
        public static void CenterChildFormAccordingToParent(Form form)
        {
            CommonMethods.InitMethod();

            // Without an owner there is no reference rectangle, so the form keeps whatever
            // position it already has.
            if (form.Owner == null)
            {
                //No owner is set. Do not try to center form.
                return;
            }

            // Manual start position is required, otherwise the system's start-position rule would
            // override the Location set below.
            form.StartPosition = FormStartPosition.Manual;
            // The owner's free space is split evenly on each side with integer division. For
            // example, an owner at (100, 50) sized 800×600 and a form sized 400×300 put the form
            // at (300, 200). The result can be negative when the child is larger than the owner.
            form.Location = new Point(form.Owner.Location.X + (form.Owner.Width - form.Width) / 2,
                                      form.Owner.Location.Y + (form.Owner.Height - form.Height) / 2);
        }

        /// <summary>
        /// Enums the safe parse.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <param name="result">The result.</param>
        /// <returns></returns>
        public static Boolean EnumTryParse<T>(string value, out T result)
        {
            // result is set first because an out parameter must be assigned on every return path,
            // including the non-enum and failure ones.
            result = default(T);

            // A non-enum T returns false at once instead of letting Enum.Parse throw.
            if (!typeof(T).IsEnum)
                return false;

            try
            {
                // Parsing ignores case, so "red" matches a member named Red. Enum.Parse also
                // accepts numeric strings, even for values no member defines.
                result = (T)Enum.Parse(typeof(T), value, true);
                return true;
            }
            catch
            {
                // Null, empty or unknown names all end here as false with result left at
                // default(T).
                return false;
            }
        }

        /// <summary>
        /// Finds the specified node.
        /// </summary>
        /// <param name="tree">The tree.</param>
        /// <param name="lastActiveNode">The last active node.</param>
        /// <param name="searchText">The search text.</param>
        /// <returns></returns>
        public static UltraTreeNode FindNode(UltraTree tree, UltraTreeNode lastActiveNode, string searchText)
        {
            // The search starts after lastActiveNode; that node's own text is never tested, so
            // repeating the call from a found node moves on to the next match.
            UltraTreeNode searchedNode = null;
            bool bottomReached = false;
            bool stop = false;

            // Each pass advances exactly one node in depth-first pre-order, and the loop ends only
            // on a match or when the user declines to continue from the top.
            while (searchedNode == null
                    && !stop)
            {
                // CheckNextNode returns the node it moved to, which becomes the starting point of
                // the next step whether or not it matched.
                lastActiveNode = CheckNextNode(tree, lastActiveNode, searchText.ToLower(), out searchedNode, out bottomReached);
                // When the walk runs off the last node, CheckNextNode returns null, so the user
                // must either restart or stop before the loop can use lastActiveNode again.
                if (bottomReached)
                {
                    if (MessageBox.Show(Translator.TranslateMessage(2291, "#Continue search from top?#"), Translator.TranslateMessage(2292, "#End of search#"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Restarting makes the first root node current; the next step examines the
                        // node after it.
                        lastActiveNode = tree.Nodes[0];
                    }
                    else
                    {
                        stop = true;
                    }
                }
            }
            // null means the user stopped the search without a match.
            return searchedNode;
        }

        /// <summary>
        /// Finds the next treeviewnode.
        /// </summary>
        /// <param name="tree">The tree.</param>
        /// <param name="lastActiveNode">The last active node.</param>
        /// <param name="searchText">The search text.</param>
        /// <param name="searchedNode">The searched node.</param>
        /// <param name="bottomReached">if set to <c>true</c> [bottom reached].</param>
        /// <returns></returns>
        static UltraTreeNode CheckNextNode(UltraTree tree, UltraTreeNode lastActiveNode, string searchText, out UltraTreeNode searchedNode, out bool bottomReached)
        {
            // DoEvents lets the window repaint and handle input between steps, since a search over
            // a large tree runs on the UI thread.
            Application.DoEvents();
            bottomReached = false;
            searchedNode = null;
            // The next node in pre-order is, in turn, the first child, the next sibling, or the
            // next sibling of the nearest ancestor that has one. Only that node is compared, using
            // a case-insensitive substring test.
            if (lastActiveNode.Nodes.Count > 0)
            {
                UltraTreeNode child = lastActiveNode.Nodes[0];
                if (child.Text.ToLower().Contains(searchText.ToLower()))
                    searchedNode = child;
                return child;
            }

            // Root-level siblings are read from tree.Nodes, and deeper siblings from the
            // collection that holds the current node, both at Index + 1.
            if (lastActiveNode.HasSibling(NodePosition.Next))
            {
                UltraTreeNode sibling;
                if (lastActiveNode.IsRootLevelNode)
                {
                    sibling = tree.Nodes[lastActiveNode.Index + 1];
                }
                else
                {
                    sibling = lastActiveNode.ParentNodesCollection[lastActiveNode.Index + 1];
                }
                if (sibling.Text.ToLower().Contains(searchText.ToLower()))
                    searchedNode = sibling;
                return sibling;
            }

            // Ancestors are climbed until one has a next sibling; if none has, the walk ends and
            // reports the bottom.
            while (lastActiveNode.Parent != null && !lastActiveNode.Parent.HasSibling(NodePosition.Next))
                lastActiveNode = lastActiveNode.Parent;
            // After the climb, either the parent is null (the walk reached root level with nothing
            // after it) or the parent has a next sibling. For example, in a tree A(A1(A1a)), B,
            // stepping from A1a climbs to A1 and returns B.
            if (lastActiveNode.Parent != null && lastActiveNode.Parent.HasSibling(NodePosition.Next))
            {
                UltraTreeNode sibling;
                if (lastActiveNode.Parent.IsRootLevelNode)
                {
                    sibling = tree.Nodes[lastActiveNode.Parent.Index + 1];
                }
                else
                {
                    sibling = lastActiveNode.Parent.ParentNodesCollection[lastActiveNode.Parent.Index + 1];
                }
                if (sibling.Text.ToLower().Contains(searchText.ToLower()))
                    searchedNode = sibling;
                return sibling;
            }

            // Reaching here means no node follows in pre-order, which FindNode turns into the
            // "continue from top" prompt.
            bottomReached = true;
            return null;
        }

        /// <summary>
        /// Finds the specified node.
        /// </summary>
        /// <param name="tree">The tree.</param>
        /// <param name="lastActiveNode">The last active node.</param>
        /// <param name="searchText">The search text.</param>
        /// <returns></returns>
        public static UltraTreeNode FindNode(UltraTree tree, UltraTreeNode lastActiveNode, string searchID, string columnName)
        {
            // The walk and prompting are the same as in the text search; only the match test
            // differs, comparing a DataRow column instead of node text.
            UltraTreeNode searchedNode = null;
            bool bottomReached = false;
            bool stop = false;

            while (searchedNode == null
                    && !stop)
            {
                // searchID is passed unchanged because the comparison here is exact and
                // case-sensitive.
                lastActiveNode = CheckNextNode(tree, lastActiveNode, searchID, columnName, out searchedNode, out bottomReached);
                if (bottomReached)
                {
                    if (MessageBox.Show(Translator.TranslateMessage(2291, "#Continue search from top?#"), Translator.TranslateMessage(2292, "#End of search#"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        lastActiveNode = tree.Nodes[0];
                    }
                    else
                    {
                        stop = true;
                    }
                }
            }
            return searchedNode;
        }

        /// <summary>
        /// Finds the next treeviewnode.
        /// </summary>
        /// <param name="tree">The tree.</param>
        /// <param name="lastActiveNode">The last active node.</param>
        /// <param name="searchText">The search text.</param>
        /// <param name="searchedNode">The searched node.</param>
        /// <param name="bottomReached">if set to <c>true</c> [bottom reached].</param>
        /// <returns></returns>
        static UltraTreeNode CheckNextNode(UltraTree tree, UltraTreeNode lastActiveNode, string searchID, string columnName, out UltraTreeNode searchedNode, out bool bottomReached)
        {
            Application.DoEvents();
            bottomReached = false;
            searchedNode = null;
            if (lastActiveNode.Nodes.Count > 0)
            {
                UltraTreeNode child = lastActiveNode.Nodes[0];
                // Each visited node's Tag must be a DataRow with columnName, or the cast or the
                // column lookup throws. A DBNull cell has empty text, so an empty searchID matches
                // it.
                if (((DataRow)child.Tag)[columnName].ToString() == searchID)
                    searchedNode = child;
                return child;
            }

            if (lastActiveNode.HasSibling(NodePosition.Next))
            {
                UltraTreeNode sibling;
                if (lastActiveNode.IsRootLevelNode)
                {
                    sibling = tree.Nodes[lastActiveNode.Index + 1];
                }
                else
                {
                    sibling = lastActiveNode.ParentNodesCollection[lastActiveNode.Index + 1];
                }
                if (((DataRow)sibling.Tag)[columnName].ToString() == searchID)
                    searchedNode = sibling;
                return sibling;
            }

            while (lastActiveNode.Parent != null && !lastActiveNode.Parent.HasSibling(NodePosition.Next))
                lastActiveNode = lastActiveNode.Parent;
            if (lastActiveNode.Parent != null && lastActiveNode.Parent.HasSibling(NodePosition.Next))
            {
                UltraTreeNode sibling;
                if (lastActiveNode.Parent.IsRootLevelNode)
                {
                    sibling = tree.Nodes[lastActiveNode.Parent.Index + 1];
                }
                else
                {
                    sibling = lastActiveNode.Parent.ParentNodesCollection[lastActiveNode.Parent.Index + 1];
                }
                if (((DataRow)sibling.Tag)[columnName].ToString() == searchID)
                    searchedNode = sibling;
                return sibling;
            }

            // No node follows in pre-order, so the caller asks whether to restart from the first
            // root.
            bottomReached = true;
            return null;
        }

        /// <summary>
        /// Finds specified item in the given ultra list view.
        /// </summary>
        /// <param name="listview">The listview.</param>
        /// <param name="searchString">The search string.</param>
        public static void FindUltraListViewItem(UltraListView listview, string searchString)
        {
            CommonMethods.InitMethod();

            // The search begins after the active item, so repeated calls step from one match to
            // the next.
            int startIndex = 0;

            // A null or empty search string returns at once, leaving the list untouched.
            if (string.IsNullOrEmpty(searchString))
                return;

            // With no active item the scan covers the whole list from index 0.
            if (listview.ActiveItem == null)
            {
                startIndex = 0;
            }
            else
            {
                startIndex = listview.ActiveItem.Index + 1;
            }

            bool found = false;
            // If nothing matches anywhere, the prompt appears after every full pass until the user
            // answers No.
            while (!found)
            {
                found = FindNextUltraListViewItem(listview, startIndex, searchString);

                if (!found)
                {
                    // Any answer other than Yes ends the search with the current selection
                    // unchanged.
                    if (MessageBox.Show(Translator.TranslateMessage(2291, "#Continue search from top?#"), Translator.TranslateMessage(2292, "#End of search#"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                        break;
                    startIndex = 0;
                }
            }
        }

        /// <summary>
        /// Finds the next index of the ultra list item, starting with the specified start index.
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="startIndex"></param>
        /// <param name="searchString"></param>
        /// <returns>A <c>Boolean</c> indicating if a match was found.</returns>
        public static Boolean FindNextUltraListViewItem(UltraListView listView, int startIndex, string searchString)
        {
            // Returns true after the first item from startIndex on whose text or any sub-item text
            // contains searchString, ignoring case. That item is activated, checked, scrolled into
            // view and the list focused. A startIndex at or beyond the item count returns false
            // without scanning.
            UltraListViewItem ultraListViewItem;

            bool match = false;

            for (int i = startIndex; i < listView.Items.Count; i++)
            {
                ultraListViewItem = listView.Items[i];

                // The item's own text is tested first, and sub-items are searched only when it
                // does not match.
                if (ultraListViewItem.Text.ToLower().Contains(searchString.ToLower()))
                {
                    // The selection and selected appearance are cleared before the new item is
                    // activated, so only the found item stays highlighted.
                    listView.SelectedItems.Clear();
                    listView.ItemSettings.SelectedAppearance.Reset();
                    ultraListViewItem.Activate();
                    ultraListViewItem.CheckState = CheckState.Checked;
                    listView.PerformAction(UltraListViewAction.AutoScroll);
                    ultraListViewItem.BringIntoView();
                    listView.Select();
                    match = true;
                    break;
                }

                // The break inside this loop only leaves the sub-item loop, which is why match is
                // checked again below to stop the outer scan.
                foreach (UltraListViewSubItem subitem in ultraListViewItem.SubItems)
                {
                    if (subitem.Text.ToLower().Contains(searchString.ToLower()))
                    {
                        listView.SelectedItems.Clear();
                        listView.ItemSettings.SelectedAppearance.Reset();
                        ultraListViewItem.Activate();
                        ultraListViewItem.CheckState = CheckState.Checked;
                        listView.PerformAction(UltraListViewAction.AutoScroll);
                        ultraListViewItem.BringIntoView();
                        listView.Select();
                        match = true;
                        break;
                    }
                }

                // Stops the item scan once a sub-item matched, so the first matching item wins.
                if (match)
                    break;
            }
            return match;
        }

        /// <summary>
        /// Finds specified item in the given ultra list view.
        /// </summary> 
        /// <param name="listview">The listview.</param>
        /// <param name="searchString">The search string.</param>
        public static void FindUltraListViewItem(UltraListView listview, string searchID, string columnName)
        {
            CommonMethods.InitMethod();

            int startIndex = 0;

            // Only an empty ID stops early; every other value, including one no row holds, goes on
            // to the scan and the prompt.
            if (searchID == "")
                return;

            // Starting after the active item lets repeated calls find later rows carrying the same
            // ID.
            if (listview.ActiveItem == null)
            {
                startIndex = 0;
            }
            else
            {
                startIndex = listview.ActiveItem.Index + 1;
            }

            bool found = false;
            while (!found)
            {
                // A false result means no item from startIndex to the end matched, which leads to
                // the restart prompt.
                found = FindNextUltraListViewItem(listview, startIndex, searchID, columnName);

                if (!found)
                {
                    if (MessageBox.Show(Translator.TranslateMessage(2291, "#Continue search from top?#"), Translator.TranslateMessage(2292, "#End of search#"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                        break;
                    startIndex = 0;
                }
            }

        }

        /// <summary>
        /// Finds the next index of the ultra list item, starting with the specified start index.
        /// </summary>
        /// <param name="listView"></param>
        /// <param name="startIndex"></param>
        /// <param name="searchString"></param>
        /// <returns>A <c>Boolean</c> indicating if a match was found.</returns>
        public static Boolean FindNextUltraListViewItem(UltraListView listView, int startIndex, string searchID, string columnName)
        {
            UltraListViewItem ultraListViewItem;

            bool match = false;

            for (int i = startIndex; i < listView.Items.Count; i++)
            {
                ultraListViewItem = listView.Items[i];

                // Every item's Tag must be a DataRow containing columnName. The comparison is
                // exact and case-sensitive, and sub-items are not consulted.
                if (((DataRow)ultraListViewItem.Tag)[columnName].ToString() == searchID)
                {
                    listView.SelectedItems.Clear();
                    listView.ItemSettings.SelectedAppearance.Reset();
                    ultraListViewItem.Activate();
                    ultraListViewItem.CheckState = CheckState.Checked;
                    listView.PerformAction(UltraListViewAction.AutoScroll);
                    ultraListViewItem.BringIntoView();
                    listView.Select();
                    match = true;
                    break;
                }
            }
            return match;
        }

        /// <summary>
        /// Cast a <see cref="UltraWinGrid.UltraGridRow"/> to the specified <see cref="DataRow"/> type
        /// </summary>
        /// <typeparam name="T">The specified datarow type</typeparam>
        /// <param name="gridRow">The grit row to cast</param>
        /// <returns>A casted <see cref="DataRow"/> object.</returns>
        /// <remarks>A <value>null</value> value is returned if the <see cref="UltraGridRow"/> is invalid and the cast can't be done.</remarks>
        public static T CastGridRowToDataRow<T>(UltraGridRow gridRow)
            where T : DataRow
        {
            // Returns the grid row's bound DataRow typed as T, or null when the row is not bound
            // to a DataRowView or its row is not a T.
            CommonMethods.InitMethod();

            // The as cast gives null instead of throwing when the grid is bound to something other
            // than DataRowView items.
            DataRowView drv = gridRow.ListObject as DataRowView;

            // Check object is valid
            if (drv == null)
            {
                return (null);
            }

            // The second as cast also yields null when the underlying row is of another DataRow
            // type than T.
            return drv.Row as T;
        }

        /// <summary>
        /// Builds the SQL IN clause based on a list of values
        /// </summary>
        /// <param name="valuesList">The values list.</param>
        /// <returns>A SQL IN clause built with the parameters</returns>
        /// <example>For instance: IN (1, 2, 3)</example>
        /// <remarks>The parameters list has to contain at least one element.</remarks>
        public static string BuildSqlInClause(List<int> parameterList)
        {
            // A null negation is treated like false, so this produces the positive form.
            return BuildSqlInClauseInternal(parameterList, null);
        }

        /// <summary>
        /// Builds the SQL IN clause based on a list of values
        /// </summary>
        /// <param name="valuesList">The values list.</param>
        /// <param name="negation">If <c>true</c> then the "IN" clause will be "NOT IN"</param>
        /// <returns>A SQL IN clause built with the parameters</returns>
        /// <example>For instance: IN (1, 2, 3)</example>
        /// <remarks>The parameters list has to contain at least one element.</remarks>
        public static string BuildSqlInClause(List<int> parameterList, bool negation)
        {
            // The bool is passed as a nullable so both overloads share one implementation.
            return BuildSqlInClauseInternal(parameterList, negation);
        }

        /// <summary>
        /// Central method to create SQL IN clauses
        /// </summary>
        /// <param name="parameterList">The value list</param>
        /// <param name="negation">Possible negation of the IN clause</param>
        /// <returns></returns>
        private static string BuildSqlInClauseInternal(List<int> parameterList, bool? negation)
        {
            // A null or empty list throws TechnicalException, because an empty IN list would not
            // be valid SQL.
            if (parameterList == null || parameterList.Count == 0)
            {
                throw new TechnicalException("No items in list");
            }

            // One value produces a comparison instead of a list: [7] gives "= 7 ", or "!= 7 " when
            // negated.
            if (parameterList.Count == 1)
            {
                if (negation != null && (bool)negation)
                {
                    return string.Format("!= {0} ", parameterList[0].ToString());
                }
                else
                {
                    return string.Format("= {0} ", parameterList[0].ToString());
                }
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder();
                // A null negation counts as false, giving IN; only an explicit true gives NOT IN.
                if (negation == null || !(bool)negation)
                {
                    stringBuilder.Append("IN (");
                }
                else
                {
                    stringBuilder.Append("NOT IN (");
                }

                // Values are joined with ", " in list order, duplicates included. For example, [1,
                // 2, 3] gives "IN (1, 2, 3) ".
                for (int i = 0; i < parameterList.Count; i++)
                {
                    int value = parameterList[i];

                    if (i == 0)
                    {
                        stringBuilder.Append(value.ToString());
                    }
                    else
                    {
                        stringBuilder.Append(string.Format(", {0}", value.ToString()));
                    }
                }

                // The trailing space lets callers append further SQL directly.
                stringBuilder.Append(") ");

                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Builds the SQL IN clause based on a list of values
        /// </summary>
        /// <param name="valuesList">The values list.</param>
        /// <param name="negation">If <c>true</c> then the "IN" clause will be "NOT IN"</param>
        /// <returns>A SQL IN clause built with the parameters</returns>
        /// <example>For instance: IN ('1', '2', '3')</example>
        /// <remarks>The parameters list has to contain at least one element.</remarks>
        public static string BuildSqlInClause(List<Guid> parameterList, bool? negation)
        {
            // The Guid variant follows the same rules but wraps each value in single quotes. An
            // empty or null list throws, and a single value becomes "= '…' " or "!= '…' ".
            if (parameterList == null || parameterList.Count == 0)
            {
                throw new TechnicalException("No items in list");
            }

            if (parameterList.Count == 1)
            {
                // Only an explicit true negates; null behaves like false here too.
                if (negation != null && (bool)negation)
                {
                    return string.Format("!= '{0}' ", parameterList[0].ToString());
                }
                else
                {
                    return string.Format("= '{0}' ", parameterList[0].ToString());
                }
            }
            else
            {
                StringBuilder stringBuilder = new StringBuilder();
                if (negation == null || !(bool)negation)
                {
                    // The opening quote for the first value is written together with the keyword
                    // and parenthesis.
                    stringBuilder.Append("IN ('");
                }
                else
                {
                    stringBuilder.Append("NOT IN ('");
                }

                for (int i = 0; i < parameterList.Count; i++)
                {
                    Guid value = parameterList[i];

                    if (i == 0)
                    {
                        stringBuilder.Append(value.ToString());
                    }
                    else
                    {
                        // The separator closes the previous quote, adds a comma and opens the next
                        // quote, so two values produce "IN ('a', 'b') " once the closing "') " is
                        // appended.
                        stringBuilder.Append(string.Format("', '" + "{0}", value.ToString()));
                    }
                }

                // Closes the quote of the last value and the list, leaving the trailing space for
                // further SQL.
                stringBuilder.Append("') ");

                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Converts the .net type to DBType.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>The dbtype value</returns>
        public static DbType ConvertTypeToDBType(Type type)
        {
            CommonMethods.InitMethod();

            // Only the short type name is compared, without namespace. Char maps to String, and
            // any other type throws; for example a nullable int, whose Name is "Nullable`1", is
            // not recognised.
            switch (type.Name)
            {
                case "String":
                    return DbType.String;
                case "Char":
                    return DbType.String;
                case "Int32":
                    return DbType.Int32;
                case "Guid":
                    return DbType.Guid;
                case "DateTime":
                    return DbType.DateTime;
                default:
                    // An unmapped type throws TechnicalException instead of guessing a DbType.
                    throw new TechnicalException("Type Not Found");
            }
        }

        /// <summary>
        /// Add freetext feedback
        /// </summary>
        /// <param name="action"></param>
        /// <param name="value"></param>
        public static void AddTextFeedback(FeedbackActions action, string value)
        {
            CommonMethods.InitMethod();
            try
            {
                // The shared FeedbackManager instance records the entry.
                FeedbackManager feedManager = FeedbackManager.Current;
                // The text of UserOptions.AllowFeedback is passed to AddFeedback as its first
                // argument, alongside the item.
                String type = UserOptions.AllowFeedback.ToString();

                FeedbackItem item = new FeedbackItem
                {
                    FeedbackTime = DateTime.Now,
                    FeedbackValue = new FeedbackActionFreeText
                    {
                        ActionType = action.ToString(),
                        Text = value
                    }
                };

                // The item holds the current local time and the action name as text.
                feedManager.AddFeedback(type, item);
            }
            catch (Exception err)
            {
                // Any failure is logged under "ErrorLogger" and not rethrown, so recording
                // feedback never interrupts the caller.
                Logging.LogException("ErrorLogger", err);
            }
        }

        /// <summary>
        /// Formats the report values.
        /// </summary>
        /// <param name="valuesData">The values data.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <returns></returns>
        public static DataSet FormatReportValues(DataSet valuesData, String tableName)
        {
            String LowerLimit = "";
            String UpperLimit = "";
            String OperandLower = "";
            String OperandUpper = "";
            ValueTypes valueType;
            String formattedValue;
            String unit = "";

            CommonMethods.InitMethod();

            // The named table must not already have a Value column; adding a duplicate name
            // throws, so the same DataSet cannot be formatted twice. The DataSet is changed in
            // place and the same instance is returned.
            valuesData.Tables[tableName].Columns.Add("Value");

            // Every row needs dtyp_id and udes_desc columns, plus the value columns its type
            // reads, because the indexer throws on a missing column.
            foreach (DataRow Row in valuesData.Tables[tableName].Rows)
            {
                // Rows without a type code fall back to inferring the type from whichever value
                // column is filled. Rows where nothing can be inferred get an empty Value.
                if (Row["dtyp_id"] == null || Row["dtyp_id"].Equals(DBNull.Value))
                {
                    ValueTypes AutoDataType;
                    if (AutoDetermineDataType(Row, out AutoDataType))
                    {
                        valueType = AutoDataType;
                    }
                    else
                    {
                        Row["Value"] = "";
                        continue;
                    }
                }
                else
                {
                    // The code is parsed from its text form, so the column may hold any numeric
                    // type whose text is a plain integer.
                    valueType = (ValueTypes)int.Parse(Row["dtyp_id"].ToString());
                }

                unit = "";
                // The unit is trimmed and stays empty when null, so the helpers below add no
                // trailing space.
                if (!Row["udes_desc"].Equals(DBNull.Value))
                {
                    unit = Row["udes_desc"].ToString().Trim();
                }

                formattedValue = string.Empty;
                // Value types without a case here, or rows whose value column is null, keep the
                // empty string.
                switch (valueType)
                {
                    case ValueTypes.Integer:
                        {
                            if (!Row["val_int"].Equals(DBNull.Value))
                            {
                                formattedValue = FormatInt((int)Row["val_int"], unit);
                            }
                            break;
                        }
                    case ValueTypes.Float:
                        {
                            if (!Row["val_float"].Equals(DBNull.Value))
                            {
                                // The float is written with its own ToString, so the current
                                // culture decides the decimal separator.
                                formattedValue = (Row["val_float"].ToString().Trim() + " " + unit).Trim();
                            }
                            break;
                        }
                    case ValueTypes.Text:
                        {
                            if (!Row["val_text"].Equals(DBNull.Value))
                            {
                                formattedValue = FormatText((string)Row["val_text"], unit);
                            }
                            break;
                        }
                    case ValueTypes.Sentence:
                        {
                            if (!Row["sent_desc"].Equals(DBNull.Value))
                            {
                                formattedValue = FormatSentence(Row["sent_desc"].ToString());
                            }
                            break;
                        }
                    case ValueTypes.SentenceWithReplace:
                        {
                            if (!Row["sent_desc"].Equals(DBNull.Value))
                            {
                                if (!Row["val_text"].Equals(DBNull.Value))
                                {
                                    formattedValue = FormatSentenceWithReplacement(Row["sent_desc"].ToString(), Row["val_text"].ToString());
                                }
                                else
                                {
                                    formattedValue = FormatSentenceWithReplacement(Row["sent_desc"].ToString(), null);
                                }
                            }
                            break;
                        }
                    case ValueTypes.Range:
                        {
                            if (!Row["val_text"].Equals(DBNull.Value))
                            {
                                // Bracket-notation text in val_text is preferred. A null
                                // RangeOperand becomes empty text, which the range formatter
                                // treats as no operand.
                                formattedValue = FormatRangeAndNumericRange(Row["val_text"].ToString(), Row["RangeOperand"].ToString(), unit, true);
                            }
                            else if (!Row["val_RangeLower"].Equals(DBNull.Value) ||
                                     !Row["val_RangeUpper"].Equals(DBNull.Value))
                            {
                                // The limit variables are reset for each row so values from an
                                // earlier row cannot leak into this one.
                                LowerLimit = "";
                                UpperLimit = "";
                                OperandLower = "";
                                OperandUpper = "";

                                if (!Row["val_RangeLower"].Equals(DBNull.Value))
                                {
                                    LowerLimit = Row["val_RangeLower"].ToString().Trim();
                                }
                                if (!Row["val_RangeLowerOp"].Equals(DBNull.Value))
                                {
                                    OperandLower = Row["val_RangeLowerOp"].ToString().Trim();
                                }

                                if (!Row["val_RangeUpper"].Equals(DBNull.Value))
                                {
                                    UpperLimit = Row["val_RangeUpper"].ToString().Trim();
                                }
                                if (!Row["val_RangeUpperOp"].Equals(DBNull.Value))
                                {
                                    OperandUpper = Row["val_RangeUpperOp"].ToString().Trim();
                                }

                                // With one limit missing only the other is shown. For example,
                                // lower ">=" 2 with upper "<" 10 and unit "mg" gives ">=2 & <10
                                // mg", while only the upper part gives "<10 mg".
                                if (LowerLimit == "")
                                {
                                    formattedValue = (OperandUpper + UpperLimit + " " + unit).Trim();
                                }
                                else if (UpperLimit == "")
                                {
                                    formattedValue = (OperandLower + LowerLimit + " " + unit).Trim();
                                }
                                else
                                {
                                    formattedValue = (OperandLower + LowerLimit + " & " +
                                                    OperandUpper + UpperLimit + " " + unit).Trim();
                                }
                            }
                            break;
                        }
                    case ValueTypes.CodedSentence:
                        {
                            if (!Row["sent_desc"].Equals(DBNull.Value))
                            {
                                formattedValue = FormatSentence(Row["sent_desc"].ToString());
                            }
                            break;
                        }
                    case ValueTypes.Date:
                        {
                            if (!Row["val_date"].Equals(DBNull.Value))
                            {
                                // Report dates always use the culture-independent yyyy-MM-dd form.
                                formattedValue = FormatDate((DateTime)Row["val_date"], false);
                            }
                            break;
                        }
                    case ValueTypes.Decimal:
                        {
                            if (!Row["val_decimal"].Equals(DBNull.Value))
                            {
                                // val_decimal goes through its text form, so the stored
                                // representation is shown unchanged.
                                formattedValue = FormatDecimal(Row["val_decimal"].ToString(), unit);
                            }
                            break;
                        }
                    case ValueTypes.NumericRange:
                        {
                            if (!Row["val_text"].Equals(DBNull.Value))
                            {
                                formattedValue = FormatRangeAndNumericRange(Row["val_text"].ToString(), Row["RangeOperand"].ToString(), unit, true);
                            }
                            break;
                        }
                    case ValueTypes.Scientific:
                        {
                            if (!Row["val_text"].Equals(DBNull.Value))
                            {
                                formattedValue = FormatScientific(Row["val_text"].ToString(), unit);
                            }
                            break;
                        }
                    case ValueTypes.Url:
                        {
                            if (!Row["val_text"].Equals(DBNull.Value))
                            {
                                formattedValue = FormatUrl(Row["val_text"].ToString(), false);
                            }
                            break;
                        }
                }

                // The Value column is written for every row that reaches here, including the empty
                // string for unhandled types.
                Row["Value"] = formattedValue;
            }

            return valuesData;
        }

        /// <summary>
        /// Formats the display values for export
        /// </summary>
        /// <param name="table"></param>
        public static void FormatDisplayValues(tdsPropertyValues.tblPropertiesDataTable table)
        {
            CommonMethods.InitMethod();

            foreach (tdsPropertyValues.tblPropertiesRow row in table)
            {
                // Each row's display_value is replaced by the export form, which carries the
                // off-code prefix and, for URL values, the bare link target.
                row.display_value = GlobalFunctions.FormatDisplayValue(row);
            }

            // AcceptChanges commits every pending change in the table, not only display_value, so
            // the rows no longer appear modified afterwards.
            table.AcceptChanges();
        }

        public static String FormatDisplayValue(tdsPropertyValues.tblPropertiesRow row)
        {
            CommonMethods.InitMethod();

            // Export mode is requested, so URL values are reduced to the target inside their href
            // attribute.
            String returnValue = FormatDisplayValueInternal(row, true);

            // A row with an off-code is prefixed as "code: value"; when the value itself is empty
            // the result is still "code: ".
            if (row.Issent_offcodeNull())
            {
                return returnValue;
            }
            else
            {
                return row.sent_offcode + ": " + returnValue;
            }
        }

        public static String FormatDisplayValue(tdsPropertyValues.tblPropertiesRow row, PropertyIdentifier filter)
        {
            CommonMethods.InitMethod();

            // Non-export mode is used, so URL values keep their stored markup.
            string formattedValue = FormatDisplayValueInternal(row, false);
            string returnValue = String.Empty;

            // The filter chooses the parts: the off-code only, the formatted value only, or both
            // joined by ": ". When neither part applies, the result is an empty string.
            if (filter.IncludeOffCode && !row.Issent_offcodeNull())
            {
                returnValue += row.sent_offcode;
            }
            // An empty formatted value is left out entirely, so no dangling separator follows the
            // off-code.
            if (filter.IncludeSentence && !String.IsNullOrEmpty(formattedValue))
            {
                if (returnValue != String.Empty)
                {
                    returnValue += ": " + formattedValue;
                }
                else
                {
                    returnValue += formattedValue;
                }
            }
            return returnValue;
        }

        private static String FormatDisplayValueInternal(tdsPropertyValues.tblPropertiesRow row, Boolean export)
        {
            CommonMethods.InitMethod();

            String returnValue = "";
            String unit = "";

            // Without a type code there is nothing to choose a column by, so an empty string is
            // returned.
            if (row.Isdtyp_idNull())
            {
                return "";
            }

            if (!row.Isudes_descNull())
            {
                unit = row.udes_desc.Trim();
            }

            // dtyp_id is compared with the integer values of ValueTypes. Types without a case
            // here, such as Float and CodedSentence, give an empty string.
            switch (row.dtyp_id)
            {
                case (Int32)ValueTypes.Integer:
                    {
                        if (!row.Isval_intNull())
                        {
                            returnValue = FormatInt(row.val_int, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Text:
                    {
                        if (!row.Isval_textNull())
                        {
                            // The text is trimmed before the unit is appended; FormatText itself
                            // trims only the combined string.
                            returnValue = FormatText(row.val_text.Trim(), unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Sentence:
                    {
                        if (!row.Issent_descNull())
                        {
                            returnValue = FormatSentence(row.sent_desc);
                        }
                        break;
                    }
                case (Int32)ValueTypes.SentenceWithReplace:
                    {
                        if (!row.Issent_descNull())
                        {
                            if (row.Isval_textNull())
                            {
                                returnValue = FormatSentenceWithReplacement(row.sent_desc, null);
                            }
                            else
                            {
                                returnValue = FormatSentenceWithReplacement(row.sent_desc, row.val_text);
                            }
                        }
                        break;
                    }
                case (Int32)ValueTypes.Range:
                    {
                        if (!row.Isval_textNull())
                        {
                            // A null RangeOperand is passed as null, which the range formatter
                            // treats the same as an empty one.
                            string rangeOperand = row.IsRangeOperandNull() ? null : row.RangeOperand;
                            returnValue = FormatRangeAndNumericRange(row.val_text, rangeOperand, unit, true);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Date:
                    {
                        if (!row.Isval_dateNull())
                        {
                            // Property dates use the fixed yyyy-MM-dd form; the property-part
                            // variants use the current culture instead.
                            returnValue = FormatDate(row.val_date, false);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Decimal:
                    {
                        if (!row.Isval_decimalNull())
                        {
                            // val_decimal is a string column here and is shown as stored, followed
                            // by the unit.
                            returnValue = FormatDecimal(row.val_decimal, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.NumericRange:
                    {
                        if (!row.Isval_textNull())
                        {
                            string rangeOperand = row.IsRangeOperandNull() ? null : row.RangeOperand;
                            returnValue = FormatRangeAndNumericRange(row.val_text, rangeOperand, unit, true);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Scientific:
                    {
                        if (!row.Isval_textNull())
                        {
                            returnValue = FormatScientific(row.val_text, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Url:
                    {
                        if (!row.Isval_textNull())
                        {
                            returnValue = FormatUrl(row.val_text, export);
                        }
                        break;
                    }
            }
            // Stays empty when the type has no case or its value column is null.
            return returnValue;
        }

        public static String FormatDisplayValue(tdsPropertyValues.tblPropertyPartsRow row)
        {
            CommonMethods.InitMethod();

            // Export mode is used, so URL values become their href target before the off-code
            // prefix is added.
            String returnValue = FormatDisplayValueInternal(row, true);

            if (row.Issent_offcodeNull())
            {
                return returnValue;
            }
            else
            {
                return row.sent_offcode + ": " + returnValue;
            }
        }

        public static String FormatDisplayValue(tdsPropertyValues.tblPropertyPartsRow row, PropertyIdentifier filter)
        {
            CommonMethods.InitMethod();

            // Non-export mode keeps stored URL markup; the parts then combine as in the
            // property-row overload.
            string formattedValue = FormatDisplayValueInternal(row, false);
            string returnValue = String.Empty;

            if (filter.IncludeOffCode && !row.Issent_offcodeNull())
            {
                returnValue += row.sent_offcode;
            }
            if (filter.IncludeSentence && !String.IsNullOrEmpty(formattedValue))
            {
                if (returnValue != String.Empty && formattedValue != String.Empty)
                {
                    returnValue += ": " + formattedValue;
                }
                else
                {
                    returnValue += formattedValue;
                }
            }
            return returnValue;
        }

        public static String FormatDisplayValue(tdsFormSectionValues.tblPropertyPartsRow row, PropertyIdentifier filter)
        {
            CommonMethods.InitMethod();

            // Same combination rules for form-section rows: off-code, formatted value, or both
            // joined by ": ".
            string formattedValue = FormatDisplayValueInternal(row, false);
            string returnValue = String.Empty;

            if (filter.IncludeOffCode && !row.Issent_offcodeNull())
            {
                returnValue += row.sent_offcode;
            }
            if (filter.IncludeSentence && !String.IsNullOrEmpty(formattedValue))
            {
                if (returnValue != String.Empty && formattedValue != String.Empty)
                {
                    returnValue += ": " + formattedValue;
                }
                else
                {
                    returnValue += formattedValue;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Mirrors the property-row formatter, with two differences: dates follow the current
        /// culture, and text is not trimmed before the unit is added.
        /// </summary>
        private static String FormatDisplayValueInternal(tdsPropertyValues.tblPropertyPartsRow row, Boolean export)
        {
            CommonMethods.InitMethod();

            String returnValue = "";
            String unit = "";

            if (row.Isdtyp_idNull())
            {
                return "";
            }

            if (!row.Isudes_descNull())
            {
                unit = row.udes_desc.Trim();
            }

            switch (row.dtyp_id)
            {
                case (Int32)ValueTypes.Integer:
                    {
                        if (!row.Isval_intNull())
                        {
                            returnValue = FormatInt(row.val_int, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Text:
                    {
                        if (!row.Isval_textNull())
                        {
                            // Trailing spaces inside val_text survive here, because only the
                            // combined "text unit" string is trimmed.
                            returnValue = FormatText(row.val_text, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Sentence:
                    {
                        if (!row.Issent_descNull())
                        {
                            returnValue = FormatSentence(row.sent_desc);
                        }
                        break;
                    }
                case (Int32)ValueTypes.SentenceWithReplace:
                    {
                        if (!row.Issent_descNull())
                        {
                            if (row.Isval_textNull())
                            {
                                returnValue = FormatSentenceWithReplacement(row.sent_desc, null);
                            }
                            else
                            {
                                returnValue = FormatSentenceWithReplacement(row.sent_desc, row.val_text);
                            }
                        }
                        break;
                    }
                case (Int32)ValueTypes.Range:
                    {
                        if (!row.Isval_textNull())
                        {
                            string rangeOperand = row.IsRangeOperandNull() ? null : row.RangeOperand;
                            returnValue = FormatRangeAndNumericRange(row.val_text, rangeOperand, unit, true);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Date:
                    {
                        if (!row.Isval_dateNull())
                        {
                            // Culture formatting keeps only the numeric date part; see FormatDate.
                            returnValue = FormatDate(row.val_date, true);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Decimal:
                    {
                        if (!row.Isval_decimalNull())
                        {
                            returnValue = FormatDecimal(row.val_decimal, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.NumericRange:
                    {
                        if (!row.Isval_textNull())
                        {
                            string rangeOperand = row.IsRangeOperandNull() ? null : row.RangeOperand;
                            returnValue = FormatRangeAndNumericRange(row.val_text, rangeOperand, unit, true);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Scientific:
                    {
                        if (!row.Isval_textNull())
                        {
                            returnValue = FormatScientific(row.val_text, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Url:
                    {
                        if (!row.Isval_textNull())
                        {
                            returnValue = FormatUrl(row.val_text, export);
                        }
                        break;
                    }
            }
            return returnValue;
        }

        /// <summary>
        /// Form-section rows are formatted with the same rules as property-part rows, including
        /// culture-based dates.
        /// </summary>
        private static String FormatDisplayValueInternal(tdsFormSectionValues.tblPropertyPartsRow row, Boolean export)
        {
            CommonMethods.InitMethod();

            String returnValue = "";
            String unit = "";

            if (row.Isdtyp_idNull())
            {
                return "";
            }

            if (!row.Isudes_descNull())
            {
                unit = row.udes_desc.Trim();
            }

            switch (row.dtyp_id)
            {
                case (Int32)ValueTypes.Integer:
                    {
                        if (!row.Isval_intNull())
                        {
                            returnValue = FormatInt(row.val_int, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Text:
                    {
                        if (!row.Isval_textNull())
                        {
                            returnValue = FormatText(row.val_text, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Sentence:
                    {
                        if (!row.Issent_descNull())
                        {
                            returnValue = FormatSentence(row.sent_desc);
                        }
                        break;
                    }
                case (Int32)ValueTypes.SentenceWithReplace:
                    {
                        if (!row.Issent_descNull())
                        {
                            if (row.Isval_textNull())
                            {
                                returnValue = FormatSentenceWithReplacement(row.sent_desc, null);
                            }
                            else
                            {
                                returnValue = FormatSentenceWithReplacement(row.sent_desc, row.val_text);
                            }
                        }
                        break;
                    }
                case (Int32)ValueTypes.Range:
                    {
                        if (!row.Isval_textNull())
                        {
                            string rangeOperand = row.IsRangeOperandNull() ? null : row.RangeOperand;
                            returnValue = FormatRangeAndNumericRange(row.val_text, rangeOperand, unit, true);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Date:
                    {
                        if (!row.Isval_dateNull())
                        {
                            // The date follows the current culture, like the property-part
                            // formatter.
                            returnValue = FormatDate(row.val_date, true);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Decimal:
                    {
                        if (!row.Isval_decimalNull())
                        {
                            returnValue = FormatDecimal(row.val_decimal, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.NumericRange:
                    {
                        if (!row.Isval_textNull())
                        {
                            string rangeOperand = row.IsRangeOperandNull() ? null : row.RangeOperand;
                            returnValue = FormatRangeAndNumericRange(row.val_text, rangeOperand, unit, true);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Scientific:
                    {
                        if (!row.Isval_textNull())
                        {
                            returnValue = FormatScientific(row.val_text, unit);
                        }
                        break;
                    }
                case (Int32)ValueTypes.Url:
                    {
                        if (!row.Isval_textNull())
                        {
                            returnValue = FormatUrl(row.val_text, export);
                        }
                        break;
                    }
            }
            return returnValue;
        }

        public static String FormatInt(int value, String unit)
        {
            CommonMethods.InitMethod();

            // Joining with a space and then trimming means an empty unit adds nothing: 5 with "kg"
            // gives "5 kg", and 5 with "" gives "5".
            String formattedString = value + " " + unit;
            return formattedString.Trim();
        }

        public static String FormatText(String value, String unit)
        {
            CommonMethods.InitMethod();

            String formattedString = value + " " + unit;
            return formattedString.Trim();
        }

        public static String FormatSentence(String sentence)
        {
            CommonMethods.InitMethod();

            // Only surrounding whitespace is removed; the sentence text is otherwise unchanged.
            return sentence.Trim();
        }

        public static String FormatDecimal(String value, String unit)
        {
            CommonMethods.InitMethod();

            String formattedString = value + " " + unit;
            return formattedString.Trim();
        }

        public static String FormatScientific(String value, String unit)
        {
            CommonMethods.InitMethod();

            String formattedString = value + " " + unit;
            return formattedString.Trim();
        }

        public static String FormatRangeAndNumericRange(String value, String operand, String unit, Boolean showUnit)
        {
            CommonMethods.InitMethod();

            // A null value gives an empty string instead of failing in the regular expression.
            if (value == null)
            {
                return string.Empty;
            }

            string rangeIndicators = string.Empty;
            string rangeValue = value;
            // The indicators group takes everything up to and including the last whitespace that
            // stands directly before '[', '|' or ']'. The rest is the range. For example, "approx.
            // [1;5]" splits into "approx. " and "[1;5]". Without such whitespace both groups are
            // empty and the whole value is treated as the range.
            Match m = Regex.Match(value, @"(?<indicators>.*\s(?=\[|\||\]))(?<range>.*)$");

            if (m.Groups["indicators"] != null && !string.IsNullOrWhiteSpace(m.Groups["indicators"].Value))
                rangeIndicators = m.Groups["indicators"].Value;

            if (m.Groups["range"] != null && !string.IsNullOrWhiteSpace(m.Groups["range"].Value))
                rangeValue = m.Groups["range"].Value;

            // Only the bracketed part is converted; the indicator text is kept verbatim.
            string rangeFormatted = FormatRangeAndNumericRangeInternal(rangeValue, operand, unit, showUnit);

            // The indicators still end in their whitespace, so plain concatenation leaves a space
            // before the formatted range.
            if (!string.IsNullOrWhiteSpace(rangeIndicators))
                rangeFormatted = rangeIndicators + rangeFormatted;

            return rangeFormatted;
        }

        /// <summary>
        /// Converts interval text of the form "&lt;start&gt;low;high&lt;end&gt;" into words with
        /// comparison symbols. Text without ';' is treated as a single value.
        /// </summary>
        private static String FormatRangeAndNumericRangeInternal(String value, String operand, String unit, Boolean showUnit)
        {
            CommonMethods.InitMethod();

            if (value == null)
            {
                return string.Empty;
            }
            // A ';' marks interval notation: the first and last characters are the delimiters and
            // the two parts between them are the bounds.
            if (value.Contains(";"))
            {
                // The opening and closing delimiters are taken as one character each; '[' and ']'
                // change the symbols, and '|' selects the approximate form below.
                string start = value.Substring(0, 1);
                string end = value.Substring(value.Length - 1, 1);
                // im1 runs from after the opening delimiter up to the first ';', and im2 from
                // after that ';' up to the closing delimiter. "*" in either place marks an open
                // bound.
                string im1 = value.Substring(1, value.IndexOf(";") - 1);
                string im2 = value.Substring(value.IndexOf(";") + 1, value.Length - value.IndexOf(";") - 2);
                string im1WithUnit = im1;
                string im2WithUnit = im2;
                string operandLower = start;
                string operandUpper = start; //initialise the variable
                string UnitUpper = end;
                string UnitLower = start;
                // An opening '[' includes the lower bound and gives '≤' between it and the
                // operand; ']' excludes it and gives '<'.
                switch (start)
                {
                    case "[":
                        operandLower = EqualOrLess.ToString();
                        break;
                    case "]":
                        operandLower = Less.ToString();
                        break;
                }
                // A closing ']' includes the upper bound and gives '≤'; a closing '[' excludes it
                // and gives '<'.
                switch (end)
                {
                    case "[":
                        UnitUpper = Less.ToString();
                        break;
                    case "]":
                        UnitUpper = EqualOrLess.ToString();
                        break;
                }
                // For an open upper bound the lower limit is read from the operand's side, so '['
                // gives '≥' and ']' gives '>'.
                switch (start)
                {
                    case "[":
                        operandUpper = EqualOrGreater.ToString();
                        break;
                    case "]":
                        operandUpper = Greater.ToString();
                        break;
                }

                // The unit is added to each bound only when it is non-blank and showUnit is set.
                if (!String.IsNullOrWhiteSpace(unit) & showUnit)
                {
                    im1WithUnit = im1 + " " + unit;
                    im2WithUnit = im2 + " " + unit;
                }
                // With an operand the bounds are arranged around it. For example, "[1;5]" with
                // operand "pH" and no unit gives "1 ≤ pH ≤ 5", and "]1;*[" gives "pH > 1".
                if (!String.IsNullOrWhiteSpace(operand))
                {
                    // Bracket delimiters produce a comparison chain; a '|' at either end switches
                    // to approximate or plain-interval output.
                    if (!start.Equals("|") && !end.Equals("|"))
                    {
                        if (im1.Equals("*"))
                        {
                            return operand + " " + UnitUpper + " " + im2WithUnit;
                        }
                        else if (im2.Equals("*"))
                        {
                            return operand + " " + operandUpper + " " + im1WithUnit;
                        }
                        return im1WithUnit + " " + operandLower + " " + operand + " " + UnitUpper + " " + im2WithUnit;
                    }
                    else if (im1.Equals(im2))
                    {
                        // Equal bounds between '|' delimiters mean an approximate value: "|3;3|"
                        // with operand "T" gives "T ≈ 3".
                        return operand + " " + AllmostEqual.ToString() + " " + im1WithUnit;
                    }
                    else if (im1.Equals("*") || im2.Equals("*"))
                    {
                        // A '|'-delimited interval with an open "*" bound throws.
                        throw new Exception("Invalid Range. An unbounded range must have exact bounds.");
                    }
                    else
                    {
                        return im1WithUnit + " - " + im2WithUnit;
                    }
                }
                else
                {
                    // Without an operand only the symbols and bounds remain. For example, "[*;5["
                    // gives "< 5", "]1;*[" gives "> 1", and "[1;5]" gives "1 - 5".
                    if (!start.Equals("|") && !end.Equals("|"))
                    {
                        if (im1.Equals("*"))
                        {
                            // With no lower bound, only the closing delimiter's symbol and the
                            // upper bound are shown.
                            return UnitUpper + " " + im2WithUnit;
                        }
                        else if (im2.Equals("*"))
                        {
                            // With no upper bound, the lower bound is shown behind the symbol from
                            // the opening delimiter.
                            return operandUpper + " " + im1WithUnit;
                        }
                        return im1WithUnit + " - " + im2WithUnit;
                    }
                    else if (im1.Equals(im2))
                    {
                        // Equal bounds between '|' delimiters render as an approximate single
                        // value, for example "≈ 3".
                        return AllmostEqual.ToString() + " " + im1WithUnit;
                    }
                    else if (im1.Equals("*") || im2.Equals("*"))
                    {
                        throw new Exception("Invalid Range. An unbounded range must have exact bounds.");
                    }
                    else
                    {
                        return im1WithUnit + " - " + im2WithUnit;
                    }
                }
            }
            else
            {
                // A single value gets the unit appended under the same rule as interval bounds.
                if (!String.IsNullOrWhiteSpace(unit) & showUnit)
                {
                    value = value + " " + unit;
                }
                // With an operand, a single value is shown as an equation, for example "pH = 7".
                if (!String.IsNullOrWhiteSpace(operand))
                {
                    return operand + " = " + value;
                }
                return value;

            }
        }

        public static String FormatDate(DateTime date, Boolean byCurrentCulture)
        {
            CommonMethods.InitMethod();

            String dateString;
            // The fixed pattern gives year-month-day with two-digit month and day, regardless of
            // the user's culture.
            if (!byCurrentCulture)
            {
                dateString = date.ToString("yyyy-MM-dd");
            }
            else
            {
                // A fresh culture is built from the current culture's name, so format changes made
                // on the current culture object itself are not used here.
                CultureInfo ci = new CultureInfo(Thread.CurrentThread.CurrentCulture.Name);
                dateString = date.ToString(ci);
                // Only the date part, written with the culture's date separator, is kept.
                string sep = Regex.Escape(ci.DateTimeFormat.DateSeparator);
                // If the culture's general date text does not contain three digit groups joined by
                // its separator, the match fails and an empty string is returned.
                dateString = Regex.Match(dateString, @"\d{1,4}" + sep + @"\d{1,4}" + sep + @"\d{1,4}").Value.ToString();
            }
            return dateString;
        }

        public static String FormatSentenceWithReplacement(String sentence, String values)
        {
            // Values in the values string are separated by this marker.
            string[] StringSeparators = new string[] { "<##>" };

            CommonMethods.InitMethod();

            // A null sentence gives an empty string; null values are allowed and act as a single
            // empty value.
            if (sentence == null)
            {
                return "";
            }

            string[] pValues;
            string valueString = string.Empty;

            if (values != null)
            {
                valueString = values;
            }
            // Empty values keep their position: "a<##><##>b" gives three values, so %^2 is empty
            // and %^3 becomes "b".
            pValues = valueString.Split(StringSeparators, StringSplitOptions.None);

            int ParamIndex;
            StringBuilder sentenceFormatted = new StringBuilder(sentence);

            // Placeholders are "%^" followed by a 1-based number, for example "%^2" for the second
            // value.
            Regex myRegex = new Regex(@"%\^(?<ParamNr>\d+)", RegexOptions.Multiline | RegexOptions.Compiled);
            //find all parameters indicated as %^x
            MatchCollection matches = myRegex.Matches(sentenceFormatted.ToString());
            // Matches are replaced from last to first, so each replacement only shifts text after
            // the positions still to be handled and the stored indexes of earlier matches stay
            // valid.
            for (int i = matches.Count - 1; i >= 0; i--)
            {
                Match match = matches[i];
                // A number too large for Int32 fails TryParse and leaves 0, so that placeholder is
                // removed like any other invalid one.
                Int32.TryParse(match.Groups["ParamNr"].Captures[0].Value, out ParamIndex);
                //Indexing starts at '1' because '%^1' specifies the first value. If ParamIndex is '0' e.g. when parsing %^0, then it should be treated as invalid param
                if (ParamIndex > 0 && ParamIndex <= pValues.Length)
                {
                    // The replacement is limited to the match's own span, so identical
                    // placeholders elsewhere are not touched twice. For example, "Dose %^1 per
                    // %^2" with "5 mg<##>day" gives "Dose 5 mg per day".
                    sentenceFormatted.Replace(match.Value, pValues[ParamIndex - 1].Trim(), match.Index, match.Length);
                }
                else
                {
                    // Placeholders without a matching value, such as %^3 when only two values
                    // exist, are removed.
                    sentenceFormatted.Replace(match.Value, "", match.Index, match.Length);
                }
            }
            // Trimming also removes spaces left at either end when a placeholder there was
            // replaced by nothing.
            return sentenceFormatted.ToString().Trim();
        }

        public static String FormatUrl(String url, Boolean export)
        {
            CommonMethods.InitMethod();

            // Display mode returns the stored markup unchanged.
            if (!export)
            {
                return url;
            }
            else
            {
                // Export mode keeps only the text between the first '="' and the first '">', so
                // '<a href="target">label</a>' becomes "target". The text must contain both
                // markers in that order, or Substring throws.
                int hrefStart = url.IndexOf("=\"");
                int hrefEnd = url.IndexOf("\">");
                // The two characters of the opening marker are skipped and the closing marker is
                // excluded.
                url = url.Substring(hrefStart + 2, hrefEnd - hrefStart - 2);
                return url;
            }
        }

        /// <summary>
        /// Accepts an optional lower limit ("&gt;" or "&gt;=" followed by a number), then an
        /// optional upper limit ("&lt;" or "&lt;=" followed by a number). At least one limit is
        /// required, and nothing may follow. For example, "&gt;=2&lt;10" gives "&gt;=", 2, "&lt;"
        /// and 10, while "5" or "&lt;10&gt;2" is rejected.
        /// </summary>
        public static Boolean ValidateRange(String range, RangeType rangeType, out String lowerOperator, out object lowerValue, out String upperOperator, out object upperValue)
        {
            lowerOperator = "";
            upperOperator = "";
            lowerValue = null;
            upperValue = null;

            // Legal Range Operators in an Item...
            List<string> LowerLimitOperators = new List<string>();
            // Both lists put the two-character forms and the one-character forms together;
            // GetOperator tries two characters first, so ">=" is never read as ">".
            LowerLimitOperators.Add(">=");
            LowerLimitOperators.Add(">");

            List<string> UpperLimitOperators = new List<string>();
            // Upper limits use "<" and "<=".
            UpperLimitOperators.Add("<");
            UpperLimitOperators.Add("<=");

            // All spaces are removed first, so "> 2 < 10" is read the same as ">2<10".
            range = range.Replace(" ", "");

            // If nothing in it, skip it!
            if (range.Length < 2) { return false; }

            // If there is no Lower Limit...
            if (!GetOperator(range, LowerLimitOperators, out lowerOperator))
            {
                // Without a lower operator the whole string must be a single upper limit, such as
                // "<=5".
                lowerOperator = "";
                lowerValue = null;

                // The upper-limit reader consumes operator and value from range, leaving only
                // trailing characters to check.
                if (!GetUpperLimit(ref range, UpperLimitOperators, rangeType, out upperOperator, out upperValue))
                {
                    return false;
                }

                // If there is more after...
                if (range.Length > 0) { return false; }

                // Anything left?  No, Finish!
                return true;
            }

            // Offset the operator...
            range = range.Substring(lowerOperator.Length, range.Length - lowerOperator.Length);

            // The lower value must follow the operator directly; a missing or unparsable number
            // fails.
            if (!GetValue(range, rangeType, out lowerValue))
            {
                return false;
            }

            // Remove Value...
            range = range.Substring(lowerValue.ToString().Length, range.Length - lowerValue.ToString().Length);

            // Full number, Num, Num.  No Upper Limit? Finish!
            if (range.Length == 0) { return true; }
            //no <?
            if (range.Length == 1) { return false; }

            // Done with Lower Limit, there is two left...
            // Check for Upper Limit...
            if (!GetUpperLimit(ref range, UpperLimitOperators, rangeType, out upperOperator, out upperValue))
            {
                // An upper part that is present but malformed rejects the whole range.
                return false;
            }

            // If there is more after...
            if (range.Length > 0) { return false; }

            return true;
        }

        /// <summary>
        /// Returns the operator found at the start of range, trying two characters before one.
        /// range must have at least two characters for the first test.
        /// </summary>
        private static Boolean GetOperator(String range, List<string> operators, out string rangeOperator)
        {
            CommonMethods.InitMethod();

            rangeOperator = "";
            // A two-character match such as "<=" takes precedence over its one-character prefix.
            if (operators.Contains(range.Substring(0, 2)))
            {
                rangeOperator = range.Substring(0, 2);
                return true;
            }
            else if (operators.Contains(range[0].ToString()))
            {
                rangeOperator = range[0].ToString();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the leading run of digits and decimal separators from range and parses it as the
        /// requested type. Reading stops at the first other character, so "10&lt;20" yields 10.
        /// </summary>
        private static Boolean GetValue(String range, RangeType rangeType, out object rangeValue)
        {
            CommonMethods.InitMethod();

            String Value = "";
            rangeValue = null;

            int intValue;
            decimal decValue;

            int i = 0;
            // The current culture's currency decimal separator is the only non-digit accepted, so
            // a '-' sign or other separator ends the number.
            String sSeparator = System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator;
            // Each character is tested alone: a single character parses as an int only when it is
            // a digit.
            while ((i < range.Length) && ((int.TryParse(range[i].ToString(), out intValue)) || (range[i].ToString() == sSeparator)))
            {
                Value += range[i].ToString();
                i += 1;
            }
            // An integer range rejects any text containing a separator, because int.TryParse fails
            // on "2.5".
            if (rangeType == RangeType.Int)
            {
                // Check if its legal...
                if (!int.TryParse(Value, out intValue)) { return false; }
                // Save it for later
                rangeValue = intValue;
            }
            else if (rangeType == RangeType.Decimal)
            {
                // A decimal range parses the collected text with the current culture, matching the
                // separator accepted above.
                if (!decimal.TryParse(Value, out decValue)) { return false; }

                rangeValue = decValue;
            }
            // Range types other than Int and Decimal return true with a null value.
            return true;
        }
    }
}
