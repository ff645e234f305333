/*
 * Builds AssetForm, a bForm holding the Eldenia controls on a two-page tab control, with plain
 * text boxes bound to a one-row DataTable through bForm's format and parse handlers.
 * WindowsUIExample.Run shows the form, prints how the row's values are formatted and parsed back,
 * feeds good and then bad values to the masked boxes, and runs the form's validation. It then
 * presses F3 and F5, toggles read-only mode, tries WindowsUtils' combo, control-search, tree and
 * mail helpers, and finally shows frmAbout. Screenshots are taken at three points, so each
 * screenshot follows the state changes printed just before it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ELDENIA.WindowsUI;
using ELDENIA.WindowsUI.Controls;

namespace Examples
{
    /// <summary>
    /// A form derived from bForm holding the Eldenia controls, bound to a DataTable through
    /// bForm's formatters and parsers.
    /// </summary>
    public class AssetForm : bForm
    {
        /// <summary>
        /// The single row added in the constructor is what every Bound text box shows; the column
        /// types decide what the Parse handlers must hand back.
        /// </summary>
        public readonly DataTable Asset = new DataTable("Asset");
        public readonly EldeniaTabControl Tabs = new EldeniaTabControl();
        public readonly TabPage GeneralPage = new TabPage("General");
        public readonly TabPage AuditPage = new TabPage("Audit (locked)");
        public readonly EldeniaErrorLabel ErrorLabel = new EldeniaErrorLabel();
        public readonly EldeniaMarqueeLabel Marquee = new EldeniaMarqueeLabel();
        /// <summary>
        /// Each ValidationName is also used by AddColumn as the label text and by Enter as the name
        /// in its printout.
        /// </summary>
        public readonly EldeniaMaskedTextBox Serial = Masked(EldeniaMaskedTextBox.Mask.AlphaNumeric, "Serial");
        public readonly EldeniaMaskedTextBox Cost = Masked(EldeniaMaskedTextBox.Mask.Money, "Cost");
        public readonly EldeniaMaskedTextBox Quantity = Masked(EldeniaMaskedTextBox.Mask.WholeNumber, "Quantity");
        public readonly EldeniaMaskedTextBox Phone = Masked(EldeniaMaskedTextBox.Mask.PhoneWithArea, "Phone");
        public readonly EldeniaMaskedTextBox Ssn = Masked(EldeniaMaskedTextBox.Mask.SSN, "SSN");
        public readonly EldeniaMaskedTextBox Zip = Masked(EldeniaMaskedTextBox.Mask.ZipCode, "Zip");
        public readonly EldeniaMaskedTextBox Rate = Masked(EldeniaMaskedTextBox.Mask.Percent, "Rate");
        public readonly EldeniaMaskedTextBox Email = Masked(EldeniaMaskedTextBox.Mask.Email, "Email");
        public readonly EldeniaDateTimePicker Purchased = new EldeniaDateTimePicker();
        public readonly EldeniaComboBox Status = new EldeniaComboBox();
        public readonly EldeniaModalTextBox LocationBox = new EldeniaModalTextBox();
        /// <summary>
        /// Plain text boxes whose Text comes only from the Binding that Bind attaches, so what they
        /// show is whatever bForm's Format handler makes of the column value.
        /// </summary>
        public readonly TextBox BoundCost = new TextBox();
        public readonly TextBox BoundPhone = new TextBox();
        public readonly TextBox BoundZip = new TextBox();
        public readonly TextBox BoundDisposed = new TextBox();
        public readonly TextBox BoundLeased = new TextBox();
        public readonly TextBox BoundRate = new TextBox();
        /// <summary>
        /// Written by the FKeys override; Run presses F5 on the form and prints this to show the
        /// key reached FKeys.
        /// </summary>
        public string LastFKey;

        /// <summary>
        /// Every masked box gets ValidateOnSave Hard and width 170 here; AddColumn later sets the
        /// width to 170 again.
        /// </summary>
        private static EldeniaMaskedTextBox Masked(EldeniaMaskedTextBox.Mask aeMask, string asName)
        {
            EldeniaMaskedTextBox loBox = new EldeniaMaskedTextBox();
            loBox.Masked = aeMask;
            loBox.ValidationName = asName;
            loBox.ValidateOnSave = EldeniaMaskedTextBox.Validate.Hard;
            loBox.Width = 170;
            return loBox;
        }

        public AssetForm()
        {
            Text = "Asset (bForm)";
            ClientSize = new Size(640, 470);
            // Manual start position makes the form honour Location (10, 10) rather than a place
            // chosen by the system.
            StartPosition = FormStartPosition.Manual;
            Location = new Point(10, 10);

            Asset.Columns.Add("Cost", typeof(decimal));
            Asset.Columns.Add("Phone", typeof(string));
            Asset.Columns.Add("Zip", typeof(string));
            Asset.Columns.Add("Disposed", typeof(DateTime));
            Asset.Columns.Add("Leased", typeof(bool));
            Asset.Columns.Add("Rate", typeof(decimal));
            // Run prints these raw values literally beside the formatted text (1234.5, 5551234567,
            // 123456789, 1/1/1900, true, 0.125), so a change here needs the matching text there
            // changed too.
            Asset.Rows.Add(1234.5m, "5551234567", "123456789", new DateTime(1900, 1, 1), true, 0.125m);

            Tabs.SetBounds(10, 70, 620, 390);
            Tabs.TabPages.Add(GeneralPage);
            Tabs.TabPages.Add(AuditPage);
            // Run later sets SelectedIndex to 1 and prints the index that results, to show how
            // EldeniaTabControl treats this disabled page.
            AuditPage.Enabled = false;
            AuditPage.Controls.Add(new Label { Text = "Audit trail", Location = new Point(10, 10) });

            ErrorLabel.SetBounds(10, 5, 620, 40);
            Marquee.SetBounds(10, 45, 620, 20);
            Marquee.ScrollText = "Asset register - enter the asset and press Save";
            Marquee.Speed = 50;

            Serial.AllowBlank = false;
            Purchased.ShowCheckBox = true;
            Purchased.AllowBlank = false;
            Purchased.ValidationName = "Purchased";
            Purchased.Value = new DateTime(2024, 5, 17);
            Status.AllowBlank = false;
            Status.ValidationName = "Status";
            Status.DropDownStyle = ComboBoxStyle.DropDownList;
            Status.Items.AddRange(new object[] { "In service", "In repair", "Retired" });
            // Run presses F3 on LocationBox and then prints its Text; LookupForm sets its Tag and
            // closes itself as soon as it is shown, so no person is needed.
            LocationBox.F3Form = new LookupForm();

            // Cost, Leased and Rate get no parser: Run only reads those three, and writes back
            // only Phone, Zip and Disposed.
            Bind(BoundCost, "Cost", FormatCurrency, null);
            Bind(BoundPhone, "Phone", Format10DigitsToPhone, ParsePhoneNumber);
            Bind(BoundZip, "Zip", FormatToZipCode, ParseZipCode);
            Bind(BoundDisposed, "Disposed", FormatNullDate, ParseNullDate);
            Bind(BoundLeased, "Leased", FormatYesNo, null);
            Bind(BoundRate, "Rate", FormatToPercent, null);

            Control[] laoLeft = { Serial, Cost, Quantity, Phone, Ssn, Zip, Rate, Email, Purchased, Status, LocationBox };
            Control[] laoRight = { BoundCost, BoundPhone, BoundZip, BoundDisposed, BoundLeased, BoundRate };
            // Bind must run before AddColumn, which reads each control's DataBindings to name its
            // label. Rows are 30 px apart from top 10, so the eleventh left control sits at 10 +
            // 10 × 30 = 310.
            AddColumn(laoLeft, 10);
            AddColumn(laoRight, 320);


            // ErrorLabel (y 5) and Marquee (y 45) sit above the tab control, which starts at y 70.
            Controls.AddRange(new Control[] { ErrorLabel, Marquee, Tabs });
        }

        /// <summary>
        /// Lays the controls out top to bottom, each with a label 100 px to its left. The label
        /// text comes from a masked box's ValidationName; otherwise from the field of its binding
        /// prefixed "bound " (the last binding if there are several, e.g. BoundZip gives "bound
        /// Zip"); otherwise from a fixed name by type, where anything that is neither a date picker
        /// nor a combo box becomes "Location (F3)".
        /// </summary>
        private void AddColumn(Control[] aoControls, int aiLeft)
        {
            int liTop = 10;
            foreach (Control loControl in aoControls)
            {
                string lsName = loControl is EldeniaMaskedTextBox ? ((EldeniaMaskedTextBox)loControl).ValidationName : null;
                if (lsName == null)
                {
                    foreach (Binding loBinding in loControl.DataBindings) lsName = "bound " + loBinding.BindingMemberInfo.BindingField;
                }
                if (lsName == null) lsName = loControl is EldeniaDateTimePicker ? "Purchased" : loControl is EldeniaComboBox ? "Status" : "Location (F3)";
                GeneralPage.Controls.Add(new Label { Text = lsName, Location = new Point(aiLeft, liTop + 3), AutoSize = true });
                loControl.Location = new Point(aiLeft + 100, liTop);
                loControl.Width = 170;
                GeneralPage.Controls.Add(loControl);
                liTop += 30;
            }
        }

        private void Bind(Control aoControl, string asColumn, ConvertEventHandler aoFormat, ConvertEventHandler aoParse)
        {
            // Binds Text to the column of the table's current row, which is row 0. Format converts
            // the column value to text for the control, and Parse, when given, converts the text
            // back for the row.
            Binding loBinding = new Binding("Text", Asset, asColumn);
            loBinding.Format += aoFormat;
            if (aoParse != null) loBinding.Parse += aoParse;
            aoControl.DataBindings.Add(loBinding);
        }

        /// <summary>
        /// bForm calls this with the function key; the value is only stored for Run to print.
        /// </summary>
        public override void FKeys(string val)
        {
            LastFKey = val;
        }

        /// <summary>
        /// Presses a key on a control as the keyboard would, through its KeyDown event.
        /// </summary>
        public static void PressKey(Control aoControl, Keys aeKey)
        {
            // Calls the protected Control.OnKeyDown through reflection. Invoke dispatches
            // virtually, so overrides and KeyDown handlers run, but the key never passes through
            // the message queue, PreviewKeyDown or ProcessCmdKey, and no KeyPress or KeyUp
            // follows.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aoControl, new object[] { new KeyEventArgs(aeKey) });
        }
    }

    /// <summary>
    /// The F3 lookup: it offers a location and returns it in Tag, as a person picking it would.
    /// </summary>
    public class LookupForm : Form
    {
        /// <summary>
        /// Stands in for the person picking a location: the list is only for show, and Tag is
        /// always set to the first entry, whatever is selected.
        /// </summary>
        public LookupForm()
        {
            Text = "Locations";
            ClientSize = new Size(200, 80);
            Controls.Add(new ListBox { Dock = DockStyle.Fill, DataSource = new string[] { "Head office / Room 101", "Warehouse" } });
            Shown += delegate
            {
                Tag = "Head office / Room 101";
                Close();
            };
        }
    }

    public static class WindowsUIExample
    {
        /// <summary>
        /// asArgs[1], if present, is the folder the screenshots go to; by default the working
        /// folder.
        /// </summary>
        public static void Run(string[] asArgs)
        {
            string lsFolder = asArgs.Length > 1 ? asArgs[1] : ".";
            using (AssetForm loForm = new AssetForm())
            {
                // Showing the form and pumping messages first lets the bindings push the row's
                // values into the Bound text boxes before their Text is read.
                loForm.Show();
                Application.DoEvents();
                Console.WriteLine("bound through bForm's formatters:");
                Console.WriteLine("  Cost 1234.5 -> " + loForm.BoundCost.Text + ", Phone 5551234567 -> " + loForm.BoundPhone.Text + ", Zip 123456789 -> " + loForm.BoundZip.Text
                    + ", Disposed 1/1/1900 -> [" + loForm.BoundDisposed.Text + "], Leased true -> " + loForm.BoundLeased.Text + ", Rate 0.125 -> " + loForm.BoundRate.Text);

                loForm.BoundPhone.Text = "(555) 987-6543";
                loForm.BoundZip.Text = "54321-0000";
                loForm.BoundDisposed.Text = "";
                foreach (Control loControl in new Control[] { loForm.BoundPhone, loForm.BoundZip, loForm.BoundDisposed })
                {
                    // Each of these boxes has exactly one binding, the one Bind added, so index 0
                    // is it.
                    loControl.DataBindings[0].WriteValue();
                }
                DataRow ldrRow = loForm.Asset.Rows[0];
                Console.WriteLine("parsed back into the row: Phone=" + ldrRow["Phone"] + " Zip=" + ldrRow["Zip"] + " Disposed=" + ((DateTime)ldrRow["Disposed"]).ToString("yyyy-MM-dd"));

                Console.WriteLine("masked text boxes, good values:");
                // Good values; Enter prints each box's text before and after it is set, so any
                // reformatting by the mask shows up.
                Enter(loForm.Serial, "AB1234");
                Enter(loForm.Cost, "1234.5");
                Enter(loForm.Quantity, "42");
                Enter(loForm.Phone, "555.123.4567");
                Enter(loForm.Ssn, "123456789");
                Enter(loForm.Zip, "123456789");
                Enter(loForm.Rate, "12.5");
                Enter(loForm.Email, "jane.smith@example.com");
                // A selected status satisfies Status.AllowBlank = false for this run.
                loForm.Status.SelectedIndex = 0;
                string lsMessage = loForm.ValidateControls(loForm, EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft, true);
                // The brackets make an empty result visible.
                Console.WriteLine("ValidateControls: [" + lsMessage + "]");

                AssetForm.PressKey(loForm.LocationBox, Keys.F3);
                Console.WriteLine("F3 on the location box: lookup returned [" + loForm.LocationBox.Text + "]");
                AssetForm.PressKey(loForm, Keys.F5);
                Console.WriteLine("F5 on the form reaches FKeys: " + loForm.LastFKey);
                // This screenshot shows the good values and the looked-up location.
                Screenshot.Save(loForm, System.IO.Path.Combine(lsFolder, "windowsui-form.png"));

                Console.WriteLine("masked text boxes, bad values:");
                // Bad values: a blank Serial although AllowBlank is false, a negative whole
                // number, short phone, SSN and zip, and an address without @, plus no status and
                // an unchecked date picker.
                Enter(loForm.Serial, "");
                Enter(loForm.Quantity, "-5");
                Enter(loForm.Phone, "555-1234");
                Enter(loForm.Ssn, "12-34");
                Enter(loForm.Zip, "1234");
                Enter(loForm.Email, "not-an-email");
                loForm.Status.SelectedIndex = -1;
                loForm.Purchased.Checked = false;
                lsMessage = loForm.ValidateControls(loForm, EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft, true);
                // The message is flattened onto one line and shown in ErrorLabel before the
                // screenshot, so the picture carries it.
                loForm.ErrorLabel.Text = lsMessage.Replace(Environment.NewLine, " ");
                Console.WriteLine("ValidateControls:" + Environment.NewLine + lsMessage);
                Screenshot.Save(loForm, System.IO.Path.Combine(lsFolder, "windowsui-validation.png"));
                loForm.ClearValidationErrors(loForm);
                // SSN's ErrorMessage, read after clearing, shows whether ClearValidationErrors
                // reached the controls inside the tab page.
                Console.WriteLine("after ClearValidationErrors, SSN error: [" + loForm.Ssn.ErrorMessage + "]");

                loForm.Tabs.SelectedIndex = 1;
                Console.WriteLine("selecting the disabled tab keeps page " + loForm.Tabs.SelectedIndex);

                // Applied to GeneralPage, not the form, so only that page's controls are affected;
                // the print shows a masked box, a plain bound box and the date picker after each
                // call.
                loForm.MakeMeReadOnly(loForm.GeneralPage, true);
                Console.WriteLine("MakeMeReadOnly(true): Serial.ReadOnly=" + loForm.Serial.ReadOnly + " BoundZip.ReadOnly=" + loForm.BoundZip.ReadOnly + " Purchased.Enabled=" + loForm.Purchased.Enabled);
                loForm.MakeMeReadOnly(loForm.GeneralPage, false);
                Console.WriteLine("MakeMeReadOnly(false): Serial.ReadOnly=" + loForm.Serial.ReadOnly + " BoundZip.ReadOnly=" + loForm.BoundZip.ReadOnly + " Purchased.Enabled=" + loForm.Purchased.Enabled);

                // The combo box is parented to the shown form before SetCBOMonths fills it; index
                // 2 is the third entry.
                ComboBox loMonths = new ComboBox();
                loForm.Controls.Add(loMonths);
                WindowsUtils.SetCBOMonths(ref loMonths);
                loMonths.SelectedIndex = 2;
                Console.WriteLine("SetCBOMonths: " + loMonths.Items.Count + " months, third shows " + loMonths.Text + " with value " + loMonths.SelectedValue);
                // FindControl takes its root by ref, and a using variable cannot be passed by ref,
                // so a local copy is used.
                Control loRoot = loForm;
                Console.WriteLine("FindControl(\"lblErrorText\") found a " + WindowsUtils.FindControl("lblErrorText", ref loRoot).GetType().Name);

                // A head node tagged 1 with children tagged 101 and 102; all are checked, then 102
                // is cleared, and SetParentNodes recomputes the parents, so the print shows what
                // the head becomes with one child cleared.
                TreeView loTree = new TreeView();
                TreeNode loHead = loTree.Nodes.Add("Head office");
                loHead.Tag = 1;
                loHead.Nodes.Add(new TreeNode("Room 101") { Tag = 101 });
                loHead.Nodes.Add(new TreeNode("Room 102") { Tag = 102 });
                WindowsUtils.TreeUtils.SetAllNodes(loTree.Nodes, true);
                loHead.Nodes[1].Checked = false;
                WindowsUtils.TreeUtils.SetParentNodes(loTree.Nodes);
                Console.WriteLine("TreeUtils: tag 102 is " + WindowsUtils.TreeUtils.FindTagInNode(loTree.Nodes, 102).Text + ", parent checked after a child was cleared: " + loHead.Checked);

                try
                {
                    WindowsUtils.OpenEmailClient("mailto: assets@example.com");
                    Console.WriteLine("OpenEmailClient handed mailto:assets@example.com to the desktop's mail client");
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // Mono 6.8 never falls back to xdg-open for a link (README, "Under Mono").
                    Console.WriteLine("OpenEmailClient: Process.Start(\"mailto:assets@example.com\") failed under Mono: " + ex.Message);
                }
                // Closed explicitly before the using block disposes the form.
                loForm.Close();
            }

            // The pointer is parked off the form: over it, the two pictures trade places on every
            // enter and leave.
            Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Right - 1, Screen.PrimaryScreen.Bounds.Bottom - 1);
            // frmAbout is shown and captured with the pointer already off it, so the picture boxes
            // are in their resting state.
            using (frmAbout loAbout = new frmAbout())
            {
                loAbout.Show();
                Application.DoEvents();
                Screenshot.Save(loAbout, System.IO.Path.Combine(lsFolder, "windowsui-about.png"));
                // A local root again, since FindControl needs a ref argument.
                Control loAboutRoot = loAbout;
                // Only the form's direct children are searched; a picture box nested in a panel
                // would not be printed.
                foreach (Control loControl in loAbout.Controls)
                {
                    if (loControl is PictureBox) Console.WriteLine(loControl.Name + ": " + ((PictureBox)loControl).Image.Size + " image, visible " + loControl.Visible);
                }
                Console.WriteLine("frmAbout:" + Environment.NewLine + WindowsUtils.FindControl("lblInfo", ref loAboutRoot).Text.TrimEnd());
                loAbout.Close();
            }
        }

        /// <summary>
        /// Sets the text as typing would, asks the box whether it is valid, and prints the name
        /// padded to nine characters, the typed text, the text the box now holds, and either
        /// "valid" or its error message.
        /// </summary>
        private static void Enter(EldeniaMaskedTextBox aoBox, string asText)
        {
            aoBox.Text = asText;
            bool lfValid = aoBox.IsValid();
            Console.WriteLine("  " + aoBox.ValidationName.PadRight(9) + " [" + asText + "] -> [" + aoBox.Text + "] " + (lfValid ? "valid" : "error: " + aoBox.ErrorMessage));
        }
    }
}
