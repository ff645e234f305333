/*
 * Checks the house style of the AssetMgmt controls by building the example form from
 * Examples.ControlsExample, showing it, and comparing each control's colours, font, borders and
 * behaviour with ControlDefaults and fixed values. Also checks that SortComparer.MySortComparer
 * leaves a list of mixed types in its original order. Controls are located by the recursive Find
 * helper, so each check looks at the first control of its type in the form's tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AssetMgmtControls;
using Xunit;

namespace Tests
{
    public class AssetMgmtControlsTests
    {
        /// <summary>
        /// Searches depth first: a child is tested, then its own children, before the next sibling,
        /// so the first match in that order is returned, or null when none matches.
        /// </summary>
        private static T Find<T>(Control aoParent) where T : Control
        {
            foreach (Control loChild in aoParent.Controls)
            {
                if (loChild is T) return (T)loChild;
                T loFound = Find<T>(loChild);
                if (loFound != null) return loFound;
            }
            return null;
        }

        [Fact]
        public void ControlsOnTheExampleFormCarryTheirHouseStyle()
        {
            using (AssetMgmtForm loForm = Examples.ControlsExample.BuildForm())
            {
                // Showing the form and pumping messages once lets its Load event and handle
                // creation run before any property is read.
                loForm.Show();
                Application.DoEvents();

                Assert.Equal(ControlDefaults.BACK_COLOR_FORM, loForm.BackColor);

                AssetMgmtHeaderLabel loHeader = Find<AssetMgmtHeaderLabel>(loForm);
                Assert.True(loHeader.Font.Bold);
                Assert.Equal(ControlDefaults.FONT_COLOR_HEADER_1, loHeader.ForeColor);
                Assert.Equal(Color.White, loHeader.BackColor);
                Assert.Equal(ContentAlignment.MiddleLeft, loHeader.TextAlign);

                Assert.Equal(ControlDefaults.FONT_COLOR_ERROR, Find<AssetMgmtErrorLabel>(loForm).ForeColor);
                Assert.Same(ControlDefaults.FONT, Find<AssetMgmtTextBox>(loForm).Font);
                Assert.Equal(BorderStyle.FixedSingle, Find<AssetMgmtTextBox>(loForm).BorderStyle);
                Assert.Equal(ControlDefaults.BACK_COLOR_FORM, Find<AssetMgmtTabControl>(loForm).myBackColor);
                Assert.False(Find<AssetMgmtTabPage>(loForm).UseVisualStyleBackColor);
                Assert.Equal(Appearance.Button, Find<AssetMgmtCheckboxButton>(loForm).Appearance);
                Assert.Equal(0, Find<AssetMgmtButton>(loForm).FlatAppearance.BorderSize);

                AssetMgmtGrid loGrid = Find<AssetMgmtGrid>(loForm);
                Assert.False(loGrid.EnableHeadersVisualStyles);
                Assert.Equal(ControlDefaults.BACK_COLOR_FORM, loGrid.ColumnHeadersDefaultCellStyle.BackColor);
                Assert.Equal(DataGridViewHeaderBorderStyle.Single, loGrid.ColumnHeadersBorderStyle);
                Assert.Equal(Color.White, loGrid.DefaultCellStyle.BackColor);
                Assert.True(loGrid.MultiSelect);

                // The message panel is sent behind its siblings once it is placed.
                AssetMgmtMessagePanel loPanel = Find<AssetMgmtMessagePanel>(loForm);
                // The last index of a Controls collection is the back of the z-order, so with five
                // controls on the form the panel must sit at index 4. GetChildIndex throws if the
                // panel is not a direct child of the form.
                Assert.Equal(loForm.Controls.Count - 1, loForm.Controls.GetChildIndex(loPanel));
                loForm.Close();
            }
        }

        [Fact]
        public void MySortComparerKeepsTheOrder()
        {
            List<object> loItems = new List<object>(new object[] { "c", 3, "a", 1.5, "b" });
            loItems.Sort(new SortComparer.MySortComparer("Name"));
            // The expected array is the input itself, so any reordering by Sort fails the test.
            Assert.Equal(new object[] { "c", 3, "a", 1.5, "b" }, loItems.ToArray());
        }
    }
}
