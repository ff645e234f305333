/*
 * Builds a form holding one of each AssetMgmt control, shows it and hands it to Screenshot.Save
 * with the output path. It then walks the control tree depth-first and prints each control's type,
 * font and colours. After the using block has closed and disposed the form, it sorts a short list
 * of strings with SortComparer.MySortComparer and prints the list before and after. BuildForm does
 * all the layout and returns the form unshown, so Run owns it and decides when it appears and is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AssetMgmtControls;

namespace Examples
{
    /// <summary>
    /// Opens a form made of each AssetMgmt control and saves a screenshot of it, then sorts a list
    /// with SortComparer.MySortComparer.
    /// </summary>
    public static class ControlsExample
    {
        /// <summary>
        /// asArgs[0] is the example name that Program dispatched on, so the optional output path is
        /// asArgs[1], with "controls.png" as the default.
        /// </summary>
        public static void Run(string[] asArgs)
        {
            string lsPath = asArgs.Length > 1 ? asArgs[1] : "controls.png";
            using (AssetMgmtForm loForm = BuildForm())
            {
                loForm.Show();
                Screenshot.Save(loForm, lsPath);
                // AllControls also yields nested controls, so tab pages, the group box's buttons
                // and the message panel's label are listed too, each after its parent.
                foreach (Control loControl in AllControls(loForm))
                {
                    // PadRight(24) aligns the columns but does not cut a longer type name; Font,
                    // ForeColor and BackColor are ambient in Windows Forms, so a control that sets
                    // none of them reports its parent's values.
                    Console.WriteLine(loControl.GetType().Name.PadRight(24) + " font " + loControl.Font.Name + " " + loControl.Font.SizeInPoints + (loControl.Font.Bold ? " bold" : "") + ", fore " + Name(loControl.ForeColor) + ", back " + Name(loControl.BackColor));
                }
                loForm.Close();
            }

            List<object> loAssets = new List<object>(new object[] { "Printer 7", "Laptop 2", "Desk 9", "Laptop 1", "Badge 4" });
            Console.WriteLine("before sort: " + String.Join(", ", loAssets));
            // List<object>.Sort needs an IComparer<object>, so MySortComparer must implement it
            // for this call to compile; it is built with the string "Name", and the next line
            // prints the order it produces.
            loAssets.Sort(new SortComparer.MySortComparer("Name"));
            Console.WriteLine("after sort:  " + String.Join(", ", loAssets) + " (MySortComparer compares all equal, so the order is kept)");
        }

        /// <summary>
        /// A known colour gives its name, e.g. Color.White gives "White"; a colour built from
        /// components, such as FromArgb(0, 70, 213), is not a named colour and prints "0,70,213",
        /// with alpha dropped.
        /// </summary>
        private static string Name(Color aoColor)
        {
            return aoColor.IsNamedColor ? aoColor.Name : aoColor.R + "," + aoColor.G + "," + aoColor.B;
        }

        /// <summary>
        /// Recursive pre-order walk: each child is yielded before its own descendants, and each
        /// level of depth adds one nested iterator.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control aoParent)
        {
            foreach (Control loChild in aoParent.Controls)
            {
                yield return loChild;
                foreach (Control loGrandChild in AllControls(loChild))
                {
                    yield return loGrandChild;
                }
            }
        }

        /// <summary>
        /// Left column: header, error label and tabs at x 10; right column: grid and tree at x 380;
        /// the message panel spans the bottom from y 380 within the 760x520 client area.
        /// </summary>
        public static AssetMgmtForm BuildForm()
        {
            AssetMgmtForm loForm = new AssetMgmtForm();
            loForm.Text = "AssetMgmt controls";
            // Location only takes effect with a Manual start position; otherwise Windows Forms
            // picks the position itself.
            loForm.StartPosition = FormStartPosition.Manual;
            loForm.Location = new Point(10, 10);
            // ClientSize sets the inner area, so the outer form is larger by its border and title
            // bar.
            loForm.ClientSize = new Size(760, 520);

            AssetMgmtHeaderLabel loHeader = new AssetMgmtHeaderLabel { Text = "Asset details", Location = new Point(10, 10), Size = new Size(740, 24) };
            AssetMgmtErrorLabel loError = new AssetMgmtErrorLabel { Text = "Serial number is required.", Location = new Point(10, 40), AutoSize = true };

            AssetMgmtTabControl loTabs = new AssetMgmtTabControl { Location = new Point(10, 70), Size = new Size(360, 300) };
            AssetMgmtTabPage loGeneral = new AssetMgmtTabPage { Text = "General" };
            AssetMgmtTabPage loHistory = new AssetMgmtTabPage { Text = "History" };
            // Pages appear in the order they are added, so General is the first tab and the one
            // shown.
            loTabs.TabPages.Add(loGeneral);
            loTabs.TabPages.Add(loHistory);

            loGeneral.Controls.Add(new AssetMgmtLabel { Text = "Serial", Location = new Point(10, 15), AutoSize = true });
            loGeneral.Controls.Add(new AssetMgmtTextBox { Text = "SN-2041-77", Location = new Point(110, 12), Width = 200 });
            loGeneral.Controls.Add(new AssetMgmtLabelBold { Text = "Purchased", Location = new Point(10, 45), AutoSize = true });
            loGeneral.Controls.Add(new AssetMgmtDateTimePicker { Value = new DateTime(2024, 5, 17), Location = new Point(110, 42), Width = 200 });
            // SelectedIndex is set only after AddRange, because on an empty item list index 0
            // would throw ArgumentOutOfRangeException.
            AssetMgmtComboBox loStatus = new AssetMgmtComboBox { Location = new Point(110, 72), Width = 200 };
            loStatus.Items.AddRange(new object[] { "In service", "In repair", "Retired" });
            loStatus.SelectedIndex = 0;
            loGeneral.Controls.Add(new AssetMgmtLabel { Text = "Status", Location = new Point(10, 75), AutoSize = true });
            loGeneral.Controls.Add(loStatus);

            AssetMgmtGroupBox loGroup = new AssetMgmtGroupBox { Text = "Assignment", Location = new Point(10, 105), Size = new Size(330, 120) };
            // Radio buttons in the same container are mutually exclusive, so only Person starts
            // checked.
            loGroup.Controls.Add(new AssetMgmtRadioButton { Text = "Person", Checked = true, Location = new Point(10, 22), AutoSize = true });
            loGroup.Controls.Add(new AssetMgmtRadioButton { Text = "Location", Location = new Point(120, 22), AutoSize = true });
            loGroup.Controls.Add(new AssetMgmtCheckbox { Text = "Leased", Checked = true, Location = new Point(10, 52), AutoSize = true });
            loGroup.Controls.Add(new AssetMgmtCheckboxButton { Text = "Locked", Checked = true, Location = new Point(120, 50), Size = new Size(90, 26) });
            loGroup.Controls.Add(new AssetMgmtButton { Text = "Save", Location = new Point(10, 82), Size = new Size(90, 26) });
            loGeneral.Controls.Add(loGroup);

            AssetMgmtGrid loGrid = new AssetMgmtGrid { Location = new Point(380, 70), Size = new Size(370, 180) };
            DataTable ldtHistory = new DataTable();
            ldtHistory.Columns.Add("Date");
            ldtHistory.Columns.Add("Event");
            ldtHistory.Rows.Add("2024-05-17", "Purchased");
            ldtHistory.Rows.Add("2025-01-09", "Assigned to J. Smith");
            ldtHistory.Rows.Add("2026-02-11", "Sent for repair");
            // Columns added by name only are of type string, so the dates are plain text in the
            // table.
            loGrid.DataSource = ldtHistory;

            AssetMgmtTreeView loTree = new AssetMgmtTreeView { Location = new Point(380, 260), Size = new Size(370, 110) };
            // Nodes.Add(string) returns the new node, so the chained calls build Head office >
            // Floor 1 > Room 101 plus Head office > Floor 2.
            TreeNode loRoot = loTree.Nodes.Add("Head office");
            loRoot.Nodes.Add("Floor 1").Nodes.Add("Room 101");
            loRoot.Nodes.Add("Floor 2");
            // Expanded so that every level is visible when the form is shown.
            loTree.ExpandAll();

            AssetMgmtMessagePanel loMessages = new AssetMgmtMessagePanel { Location = new Point(10, 380), Size = new Size(740, 130), BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
            loMessages.Controls.Add(new AssetMgmtLabel { Text = "Messages: 1 asset due for service.", Location = new Point(10, 10), AutoSize = true });

            // Only these six are direct children of the form; every other control is nested in the
            // tabs, the group box or the message panel.
            loForm.Controls.AddRange(new Control[] { loHeader, loError, loTabs, loGrid, loTree, loMessages });
            return loForm;
        }
    }
}
