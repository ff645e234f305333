/*
 * Gives the program's controls one shared look from a set of public static style values. Every
 * SetDefaults overload first calls the Control overload, which sets the shared font, and then sets
 * the properties for its own control type. The C# compiler picks the overload from the argument's
 * declared type, so a control passed in as plain Control gets only the font. The style fields are
 * mutable and shared by all callers, and a changed value reaches only controls styled after the
 * change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AssetMgmtControls
{
    public class ControlDefaults
    {
        /// <summary>
        /// FONT is the font that every SetDefaults overload applies first through the Control
        /// overload.
        /// </summary>
        public static Font FONT = new Font("Arial", 9); // Font and size which is used on all of the controls
        /// <summary>
        /// Static initializers run in textual order, so FONT must be declared above this line;
        /// reassigning FONT later does not rebuild FONT_BOLD.
        /// </summary>
        public static Font FONT_BOLD = new Font(FONT, FontStyle.Bold); // Bolded font
        public static Font FONT_LARGE = new Font("Arial", 11);

        /// <summary>
        /// These fields are not readonly, so an assignment anywhere alters the defaults for all
        /// later SetDefaults calls.
        /// </summary>
        public static FlatStyle FLAT_STYLE = FlatStyle.Flat; // Controls the style of most controls
        public static BorderStyle BORDER_STLYE = BorderStyle.FixedSingle; // Controls the style of borders

        public static Color FONT_COLOR_STANDARD = Color.Black;
        /// <summary>
        /// Header text colour, used by group boxes and header labels.
        /// </summary>
        public static Color FONT_COLOR_HEADER_1 = Color.FromArgb(0, 70, 213);
        /// <summary>
        /// Used only for error label text.
        /// </summary>
        public static Color FONT_COLOR_ERROR = Color.FromArgb(172, 14, 15);

        public static Color BACK_COLOR_MAIN = Color.FromArgb(242, 242, 242);
        /// <summary>
        /// BACK_COLOR_FORM is the background for forms, tab controls, tab pages, buttons, grids and
        /// tree views.
        /// </summary>
        public static Color BACK_COLOR_FORM = Color.FromArgb(242, 242, 242);
        public static Color BACK_COLOR_BUTTON = Color.FromArgb(242, 242, 242);

        /// <summary>
        /// Base overload that all the typed overloads below call before setting their own
        /// properties.
        /// </summary>
        public static void SetDefaults(Control aControl)
        {
            aControl.Font = ControlDefaults.FONT; // Ensure the font is always the same
        }

        public static void SetDefaults(AssetMgmtForm aControl)
        {
            // The as Control cast makes the compiler bind to the Control overload; without it the
            // call binds back to this overload and recurses until the stack overflows.
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.BackColor = ControlDefaults.BACK_COLOR_FORM;
        }

        public static void SetDefaults(AssetMgmtTabControl aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.myBackColor = ControlDefaults.BACK_COLOR_FORM;
        }

        public static void SetDefaults(AssetMgmtTabPage aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            // With UseVisualStyleBackColor left true, a tab page paints its visual style
            // background and ignores BackColor.
            aControl.UseVisualStyleBackColor = false;
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.BackColor = ControlDefaults.BACK_COLOR_FORM;
        }

        public static void SetDefaults(AssetMgmtGroupBox aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            // This runs after the base call, so the bold font replaces FONT; in the reverse order
            // the base call would undo it.
            aControl.Font = ControlDefaults.FONT_BOLD;
            aControl.ForeColor = ControlDefaults.FONT_COLOR_HEADER_1;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
        }

        public static void SetDefaults(AssetMgmtLabel aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
        }

        public static void SetDefaults(AssetMgmtLabelBold aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.Font = ControlDefaults.FONT_BOLD;
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
        }

        public static void SetDefaults(AssetMgmtHeaderLabel aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.Font = ControlDefaults.FONT_BOLD;
            aControl.ForeColor = ControlDefaults.FONT_COLOR_HEADER_1;
            aControl.TextAlign = ContentAlignment.MiddleLeft;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
            // Header labels get a white background, unlike the form colour used elsewhere.
            aControl.BackColor = Color.White;
        }

        public static void SetDefaults(AssetMgmtErrorLabel aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.Font = ControlDefaults.FONT_BOLD;
            aControl.ForeColor = ControlDefaults.FONT_COLOR_ERROR;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
        }

        public static void SetDefaults(AssetMgmtMessagePanel aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            // SendToBack moves the panel to the back of its parent's z-order, so sibling controls
            // draw over it.
            aControl.SendToBack();
        }

        public static void SetDefaults(AssetMgmtTextBox aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.BorderStyle = ControlDefaults.BORDER_STLYE;
        }

        public static void SetDefaults(AssetMgmtDateTimePicker aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
        }

        public static void SetDefaults(AssetMgmtButton aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.BackColor = ControlDefaults.BACK_COLOR_FORM;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
            // A zero border and the three state colours below all equal to BackColor, so the
            // button keeps one flat look at rest, when checked, when pressed and under the mouse.
            aControl.FlatAppearance.BorderSize = 0;
            aControl.UseVisualStyleBackColor = false;
            aControl.FlatAppearance.CheckedBackColor = ControlDefaults.BACK_COLOR_FORM;
            aControl.FlatAppearance.MouseDownBackColor = ControlDefaults.BACK_COLOR_FORM;
            aControl.FlatAppearance.MouseOverBackColor = ControlDefaults.BACK_COLOR_FORM;
        }

        public static void SetDefaults(AssetMgmtRadioButton aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
            // Removes the border that a flat style draws around the radio glyph.
            aControl.FlatAppearance.BorderSize = 0;
        }

        public static void SetDefaults(AssetMgmtCheckbox aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
            aControl.FlatAppearance.BorderSize = 0;
        }

        public static void SetDefaults(AssetMgmtCheckboxButton aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.FlatStyle = ControlDefaults.FLAT_STYLE;
            aControl.FlatAppearance.BorderSize = 0;
        }

        public static void SetDefaults(AssetMgmtComboBox aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
        }

        public static void SetDefaults(AssetMgmtGrid aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.BorderStyle = ControlDefaults.BORDER_STLYE;
            aControl.BackgroundColor = ControlDefaults.BACK_COLOR_FORM;
            // Without this, Windows visual styles draw the headers and the header BackColor and
            // ForeColor set below are ignored.
            aControl.EnableHeadersVisualStyles = false;
            aControl.ColumnHeadersDefaultCellStyle.BackColor = ControlDefaults.BACK_COLOR_FORM;
            aControl.ColumnHeadersDefaultCellStyle.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            aControl.RowHeadersDefaultCellStyle.BackColor = ControlDefaults.BACK_COLOR_FORM;
            aControl.RowHeadersDefaultCellStyle.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            // The cell font is set in the cell style itself rather than left to come from the
            // grid.
            aControl.DefaultCellStyle.Font = ControlDefaults.FONT;
            aControl.DefaultCellStyle.BackColor = Color.White;
            aControl.DefaultCellStyle.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            // Selected cells use the system highlight colours, so selection follows the user's
            // Windows theme.
            aControl.DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            aControl.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            // Lets users select several cells or rows at once.
            aControl.MultiSelect = true;
        }

        public static void SetDefaults(AssetMgmtTreeView aControl)
        {
            ControlDefaults.SetDefaults(aControl as Control);
            aControl.BackColor = ControlDefaults.BACK_COLOR_FORM;
            aControl.ForeColor = ControlDefaults.FONT_COLOR_STANDARD;
            aControl.BorderStyle = ControlDefaults.BORDER_STLYE;
        }
        
    }
}
