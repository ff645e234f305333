/*
 * xUnit tests that drive the ELDENIA WindowsUI controls and helpers and the ELDENIA.Common
 * formatting and validation routines, judging them by the text, values and error messages they
 * produce. WindowsUIFormTests shows the example AssetForm and checks validation, data binding,
 * read-only switching, key routing, tab locking, clipboard commands and the marquee on it.
 * MaskedTextBoxTests builds lone masked boxes and raises Validating on them through reflection to
 * check what each mask displays and stores. The other two classes call the static helpers
 * directly, with no shared state between tests.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ELDENIA.Common;
using ELDENIA.WindowsUI;
using ELDENIA.WindowsUI.Controls;
using Examples;
using Xunit;

namespace Tests
{
    /// <summary>
    /// bForm and the Eldenia controls on the example's AssetForm.
    /// </summary>
    public class WindowsUIFormTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for every test, so each test gets its own AssetForm,
        /// filled by the constructor and closed by Dispose.
        /// </summary>
        private readonly AssetForm goForm = new AssetForm();

        public WindowsUIFormTests()
        {
            Cursor.Position = new System.Drawing.Point(0, 0);
            goForm.Show();
            // Pumps pending window messages so the form finishes showing before its fields are
            // filled.
            Application.DoEvents();
            // Every validated field gets a valid value here, so each test starts from a form whose
            // validation result is an empty string, as the first assertion of the next test
            // confirms.
            goForm.Serial.Text = "AB1234";
            goForm.Quantity.Text = "42";
            goForm.Phone.Text = "5551234567";
            goForm.Ssn.Text = "123456789";
            goForm.Zip.Text = "12345";
            goForm.Email.Text = "a@example.com";
            goForm.Status.SelectedIndex = 0;
        }

        /// <summary>
        /// Always validates the whole form; afNewLines picks the multi-line report layout and
        /// afInvisible decides whether hidden controls are checked.
        /// </summary>
        private string Validate(EldeniaMaskedTextBox.ValidationsToConsider aeWhich, bool afNewLines, bool afInvisible = false)
        {
            return goForm.ValidateControls(goForm, aeWhich, afNewLines, afInvisible);
        }

        [Fact]
        public void ValidateControlsNamesEachFailingControl()
        {
            Assert.Equal(String.Empty, Validate(EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft, true));

            goForm.Ssn.Text = "12-34";
            goForm.Status.SelectedIndex = -1;
            goForm.Purchased.Checked = false;
            // The multi-line report is a header line followed by one "name: message" line per
            // failing control, joined by Environment.NewLine.
            Assert.Equal("The following fields have errors: " + Environment.NewLine
                + "SSN: '12-34' is not a valid SSN (xxx-xx-xxxx)" + Environment.NewLine
                + "Purchased: Field is required" + Environment.NewLine
                + "Status: Field is required", Validate(EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft, true));
            // Each failing control also keeps its own ErrorMessage until ClearValidationErrors
            // resets it to an empty string.
            Assert.Equal("Field is required", goForm.Status.ErrorMessage);

            goForm.ClearValidationErrors(goForm);
            Assert.Equal(String.Empty, goForm.Ssn.ErrorMessage);
            Assert.Equal(String.Empty, goForm.Purchased.ErrorMessage);
            Assert.Equal(String.Empty, goForm.Status.ErrorMessage);
        }

        [Fact]
        public void ValidateControlsRulesForSoftHiddenAndOneLineMessages()
        {
            goForm.Zip.Text = "1234";
            goForm.Email.Text = "nobody";
            goForm.Zip.ValidationName = null;
            // Without new lines there is no header and entries are joined by "; "; Zip has no
            // ValidationName, so its message appears without a name prefix.
            Assert.Equal("'1234' is not a valid zip code (xxxxx or xxxxx-xxxx); Email: 'nobody' is not a valid email address (xxx@xxx.xxx)",
                Validate(EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft, false));

            // A Soft rule is skipped when only hard rules are considered, and None drops the
            // control from both kinds of check.
            goForm.Email.ValidateOnSave = EldeniaMaskedTextBox.Validate.Soft;
            Assert.DoesNotContain("Email", Validate(EldeniaMaskedTextBox.ValidationsToConsider.HardOnly, false));
            goForm.Email.ValidateOnSave = EldeniaMaskedTextBox.Validate.None;
            Assert.DoesNotContain("Email", Validate(EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft, false));

            // Email is still set to None here, so once Zip is hidden nothing fails; passing
            // afInvisible as true brings the hidden Zip back into the check.
            goForm.Zip.Visible = false;
            Assert.Equal(String.Empty, Validate(EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft, false));
            Assert.Contains("zip code", Validate(EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft, false, true));
        }

        [Fact]
        public void BindingsShowThroughFormattersAndStoreThroughParsers()
        {
            // The bound boxes show the first Asset row through their formatters, for example a
            // stored rate shown as "12.50%"; the Disposed field shows blank.
            Assert.Equal("$1,234.50", goForm.BoundCost.Text);
            Assert.Equal("(555) 123-4567", goForm.BoundPhone.Text);
            Assert.Equal("12345-6789", goForm.BoundZip.Text);
            Assert.Equal(String.Empty, goForm.BoundDisposed.Text);
            Assert.Equal("Yes", goForm.BoundLeased.Text);
            Assert.Equal("12.50%", goForm.BoundRate.Text);

            goForm.BoundPhone.Text = "(555) 987-6543";
            goForm.BoundZip.Text = "54321-0000";
            goForm.BoundDisposed.Text = "03/04/2025";
            // WriteValue pushes each box's text through its binding's parser into the row now,
            // without waiting for focus to leave.
            goForm.BoundPhone.DataBindings[0].WriteValue();
            goForm.BoundZip.DataBindings[0].WriteValue();
            goForm.BoundDisposed.DataBindings[0].WriteValue();
            DataRow ldrRow = goForm.Asset.Rows[0];
            // Parsers strip the display punctuation: "(555) 987-6543" is stored as "5559876543"
            // and "54321-0000" as "543210000".
            Assert.Equal("5559876543", ldrRow["Phone"]);
            Assert.Equal("543210000", ldrRow["Zip"]);
            // "03/04/2025" is read month first, giving 4 March.
            Assert.Equal(new DateTime(2025, 3, 4), ldrRow["Disposed"]);

            // A blank date is stored as 1 January 1900 rather than left empty.
            goForm.BoundDisposed.Text = "";
            goForm.BoundDisposed.DataBindings[0].WriteValue();
            Assert.Equal(new DateTime(1900, 1, 1), ldrRow["Disposed"]);
        }

        [Fact]
        public void MakeMeReadOnlyTogglesAndInvertsAnExcludedContainer()
        {
            // Read-only mode sets ReadOnly on text boxes, bound ones included, disables the check
            // box and paints read-only boxes ControlLight; passing false undoes all of this.
            goForm.MakeMeReadOnly(goForm.GeneralPage, true);
            Assert.True(goForm.Serial.ReadOnly);
            Assert.True(goForm.BoundZip.ReadOnly);
            Assert.False(goForm.Purchased.Enabled);
            Assert.Equal(System.Drawing.SystemColors.ControlLight, goForm.Serial.BackColor);

            goForm.MakeMeReadOnly(goForm.GeneralPage, false);
            Assert.False(goForm.Serial.ReadOnly);
            Assert.True(goForm.Purchased.Enabled);

            // With GeneralPage passed as the excluded container, applying read-only to the whole
            // tab control leaves Serial editable.
            goForm.MakeMeReadOnly(goForm.Tabs, true, goForm.GeneralPage);
            Assert.False(goForm.Serial.ReadOnly);
            // An array of controls can be excluded too: Serial stays editable while Phone on the
            // same page turns read-only.
            goForm.MakeMeReadOnly(goForm.GeneralPage, true, new Control[] { goForm.Serial });
            Assert.False(goForm.Serial.ReadOnly);
            Assert.True(goForm.Phone.ReadOnly);
        }

        [Fact]
        public void F3OpensTheLookupAndFKeysReachTheForm()
        {
            // PressKey is the example form's static helper; F3 in the location box fills it with
            // the lookup's result text.
            AssetForm.PressKey(goForm.LocationBox, Keys.F3);
            Assert.Equal("Head office / Room 101", goForm.LocationBox.Text);

            AssetForm.PressKey(goForm, Keys.F7);
            Assert.Equal("F7", goForm.LastFKey);

            // The combo is added at run time, after the form was built, and then the page is made
            // read-only.
            ComboBox loCombo = new ComboBox();
            goForm.GeneralPage.Controls.Add(loCombo);
            goForm.MakeMeReadOnly(goForm.GeneralPage, true);
            int liKeyDowns = 0;
            goForm.KeyDown += delegate { liKeyDowns++; };
            // ProcessKeyMessage is non-public, so reflection feeds it raw Windows key messages:
            // 0x100 is WM_KEYDOWN and 0x101 is WM_KEYUP.
            MethodInfo loProcessKey = typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int liMessage in new int[] { 0x100, 0x101 })
            {
                // Reading Handle creates the combo's window handle if it does not exist yet, so
                // the message has a real target.
                loProcessKey.Invoke(loCombo, new object[] { Message.Create(loCombo.Handle, liMessage, (IntPtr)Keys.F8, IntPtr.Zero) });
            }
            // The down and up pair for F8 raises the form's KeyDown exactly once.
            Assert.Equal(1, liKeyDowns);
        }

        [Fact]
        public void DisabledTabCannotBeSelected()
        {
            // AuditPage starts disabled, so selecting it snaps the index back to 0; once the page
            // is enabled the same selection holds.
            goForm.Tabs.SelectedIndex = 1;
            Assert.Equal(0, goForm.Tabs.SelectedIndex);
            goForm.AuditPage.Enabled = true;
            goForm.Tabs.SelectedIndex = 1;
            Assert.Equal(1, goForm.Tabs.SelectedIndex);
        }

        [Fact]
        public void CopyAndPasteReachTheMaskedTextBox()
        {
            goForm.Serial.Focus();
            goForm.ActiveControl = goForm.Serial;
            goForm.Serial.SelectAll();
            // EditCopy and EditPaste are non-public bForm methods reached by reflection; both act
            // on the form's ActiveControl.
            typeof(bForm).GetMethod("EditCopy", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(goForm, null);
            Assert.Equal("AB1234", Clipboard.GetText());

            goForm.ActiveControl = goForm.Email;
            goForm.Email.SelectAll();
            // Pasting replaces Email's selected text with the "AB1234" copied from Serial.
            typeof(bForm).GetMethod("EditPaste", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(goForm, null);
            Assert.Equal("AB1234", goForm.Email.Text);
        }

        [Fact]
        public void MarqueeScrollsOnTheFormsThread()
        {
            // With the check on, a label moved from the animation thread ends the process.
            Control loLead = goForm.Marquee.Controls[0];
            // The lead label's starting position is kept so movement can be shown after a second
            // of message pumping.
            int liStart = loLead.Left;
            // This flag is static and process-wide, so the finally block turns it off again
            // whether or not the loop throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                DateTime ldtEnd = DateTime.Now.AddSeconds(1);
                while (DateTime.Now < ldtEnd)
                {
                    // Only pumping messages lets the animation's updates run on the form's thread
                    // during the wait.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            Assert.NotEqual(liStart, loLead.Left);
        }

        /// <summary>
        /// Closing and disposing after every test keeps forms from piling up across tests.
        /// </summary>
        public void Dispose()
        {
            goForm.Close();
            goForm.Dispose();
        }
    }

    public class MaskedTextBoxTests
    {
        /// <summary>
        /// OnValidating is protected, so it is looked up once here and invoked to run a box's
        /// Validating handling without moving focus.
        /// </summary>
        private static readonly MethodInfo goValidating = typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Types asText and leaves the box: Validating formats the display and stores the value.
        /// </summary>
        private static EldeniaMaskedTextBox Leave(EldeniaMaskedTextBox.Mask aeMask, string asText)
        {
            EldeniaMaskedTextBox loBox = new EldeniaMaskedTextBox();
            loBox.Masked = aeMask;
            loBox.Text = asText;
            goValidating.Invoke(loBox, new object[] { new CancelEventArgs() });
            return loBox;
        }

        /// <summary>
        /// Each row gives typed text, expected display and expected Value; for example Percent
        /// shows "12.5" as "12.50%" but stores 0.125, IP addresses lose leading zeros per part, and
        /// the date-time mask drops seconds, so 14:05:09 shows as 02:05 PM.
        /// </summary>
        [Theory]
        [InlineData(EldeniaMaskedTextBox.Mask.Money, "1234.5", "$1,234.50", "1234.50")]
        [InlineData(EldeniaMaskedTextBox.Mask.Money, "($5)", "-$5.00", "-5.00")]
        [InlineData(EldeniaMaskedTextBox.Mask.Decimal, "2.345", "2.35", "2.35")]
        [InlineData(EldeniaMaskedTextBox.Mask.DecimalWithCommas, "12345.678", "12,345.68", "12345.68")]
        [InlineData(EldeniaMaskedTextBox.Mask.Number, "-1234.5", "-1,234.5", "-1,234.5")]
        [InlineData(EldeniaMaskedTextBox.Mask.WholeNumber, "1,234", "1234", "1234")]
        [InlineData(EldeniaMaskedTextBox.Mask.Percent, "12.5", "12.50%", "0.125")]
        [InlineData(EldeniaMaskedTextBox.Mask.Phone, "5551234", "555-1234", "5551234")]
        [InlineData(EldeniaMaskedTextBox.Mask.PhoneWithArea, "555.123.4567", "(555) 123-4567", "5551234567")]
        [InlineData(EldeniaMaskedTextBox.Mask.SSN, "123 45 6789", "123-45-6789", "123456789")]
        [InlineData(EldeniaMaskedTextBox.Mask.ZipCode, "123456789", "12345-6789", "123456789")]
        [InlineData(EldeniaMaskedTextBox.Mask.IpAddress, "010.001.000.255", "10.1.0.255", "10.1.0.255")]
        [InlineData(EldeniaMaskedTextBox.Mask.DateOnly, "2024-05-17", "05/17/2024", "05/17/2024")]
        [InlineData(EldeniaMaskedTextBox.Mask.DateWithTimeNoSeconds, "2024-05-17 14:05:09", "05/17/2024 02:05 PM", "05/17/2024 02:05 PM")]
        public void EachMaskFormatsTheDisplayAndUnformatsTheValue(EldeniaMaskedTextBox.Mask aeMask, string asTyped, string asShown, string asStored)
        {
            EldeniaMaskedTextBox loBox = Leave(aeMask, asTyped);
            Assert.Equal(String.Empty, loBox.ErrorMessage);
            Assert.Equal(asShown, loBox.Text);
            // Converting with the invariant culture makes numeric values compare as "1234.50"
            // whatever the machine's culture.
            Assert.Equal(asStored, Convert.ToString(loBox.Value, System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A failed entry keeps the text as typed and Value becomes that raw string; WholeNumber
        /// reports "-5" with a negativity message, not a format message.
        /// </summary>
        [Theory]
        [InlineData(EldeniaMaskedTextBox.Mask.PhoneWithArea, "555-1234", "'555-1234' is not a valid phone number ((xxx) xxx-xxxx)")]
        [InlineData(EldeniaMaskedTextBox.Mask.Money, "ten", "'ten' is not a valid money value")]
        [InlineData(EldeniaMaskedTextBox.Mask.WholeNumber, "-5", "Value cannot be negative.")]
        [InlineData(EldeniaMaskedTextBox.Mask.WholeNumber, "1.5", "'1.5' is not a valid number")]
        [InlineData(EldeniaMaskedTextBox.Mask.IpAddress, "10.1.300.4", "'10.1.300.4' is not a valid IP address (x??.x??.x??.x??)")]
        [InlineData(EldeniaMaskedTextBox.Mask.DateOnly, "2024-13-45", "'2024-13-45' is not a valid date (mm/dd/yyyy)")]
        [InlineData(EldeniaMaskedTextBox.Mask.Alpha, "abc1", "'abc1' is not a valid alpha value")]
        [InlineData(EldeniaMaskedTextBox.Mask.AlphaNumeric, "ab-1", "'ab-1' is not a valid alpha-numeric value")]
        public void BadEntriesKeepTheTextAndShowTheMasksMessage(EldeniaMaskedTextBox.Mask aeMask, string asTyped, string asMessage)
        {
            EldeniaMaskedTextBox loBox = Leave(aeMask, asTyped);
            Assert.Equal(asMessage, loBox.ErrorMessage);
            Assert.Equal(asTyped, loBox.Text);
            Assert.Equal(asTyped, loBox.Value);
        }

        [Fact]
        public void BlankEntriesFollowAllowBlank()
        {
            // Blank entries resolve to a default: 1 January 1900 for dates and 0 for money.
            Assert.Equal(new DateTime(1900, 1, 1), Leave(EldeniaMaskedTextBox.Mask.DateOnly, "").Value);
            Assert.Equal(0, Leave(EldeniaMaskedTextBox.Mask.Money, "").Value);

            EldeniaMaskedTextBox loBox = new EldeniaMaskedTextBox();
            loBox.Masked = EldeniaMaskedTextBox.Mask.SSN;
            // With AllowBlank off and a Hard rule, a blank box fails with "Field is required";
            // switching the rule to None makes the same blank box valid.
            loBox.AllowBlank = false;
            loBox.ValidateOnSave = EldeniaMaskedTextBox.Validate.Hard;
            Assert.False(loBox.IsValid());
            Assert.Equal("Field is required", loBox.ErrorMessage);
            loBox.ValidateOnSave = EldeniaMaskedTextBox.Validate.None;
            Assert.True(loBox.IsValid());
        }

        [Fact]
        public void ValuesSetInCodeAndUnmaskedNumbersKeepTheirType()
        {
            EldeniaMaskedTextBox loRate = new EldeniaMaskedTextBox();
            loRate.Masked = EldeniaMaskedTextBox.Mask.Percent;
            // A Percent value set in code is multiplied by 100 for display: 0.3145 shows as
            // "31.45%".
            loRate.Value = 0.3145m;
            Assert.Equal("31.45%", loRate.Text);

            EldeniaMaskedTextBox loCount = new EldeniaMaskedTextBox();
            // The unmasked box held an int before, and after Validating the text "1,234" is stored
            // as 1234 with its comma removed.
            loCount.Value = 5;
            loCount.Text = "1,234";
            goValidating.Invoke(loCount, new object[] { new CancelEventArgs() });
            Assert.Equal(1234, loCount.Value);
        }
    }

    public class WindowsUtilsTests
    {
        [Fact]
        public void ComboHelpersBindMonthsAndSelectByValue()
        {
            using (Form loForm = new Form())
            {
                ComboBox loCombo = new ComboBox();
                loForm.Controls.Add(loCombo);
                // The combo is shown on a form so that its data source has a binding context to
                // fill the items from.
                loForm.Show();
                // SetCBOMonths loads twelve month entries and uses "Value" as the value member.
                WindowsUtils.SetCBOMonths(ref loCombo);
                Assert.Equal(12, loCombo.Items.Count);
                Assert.Equal("Value", loCombo.ValueMember);

                // Selecting by the string "7" picks July; the later call with the int 8 leaves
                // July selected.
                WindowsUtils.SetSelectedValue(ref loCombo, "Value", "7");
                Assert.Equal("July", loCombo.Text);
                WindowsUtils.SetSelectedValue(ref loCombo, "Value", 8);
                Assert.Equal("July", loCombo.Text);
            }
        }

        [Fact]
        public void FindControlAndTreeHelpersWalkDepthFirst()
        {
            Control loRoot = new Panel();
            Panel loInner = new Panel();
            loInner.Controls.Add(new TextBox { Name = "txtDeep" });
            loRoot.Controls.Add(loInner);
            loRoot.Controls.Add(new TextBox { Name = "txtTop" });
            // FindControl searches nested containers as well, returning the text box inside
            // loInner and null when no control has the name.
            Assert.Same(loInner.Controls[0], WindowsUtils.FindControl("txtDeep", ref loRoot));
            Assert.Null(WindowsUtils.FindControl("txtMissing", ref loRoot));

            TreeView loTree = new TreeView();
            TreeNode loA = loTree.Nodes.Add("A");
            loA.Tag = "a";
            TreeNode loA1 = loA.Nodes.Add("A1");
            loA1.Tag = "a1";
            TreeNode loA2 = loA.Nodes.Add("A2");
            loA2.Tag = "a2";
            // FindTagInNode searches child nodes under every root, so "a2" under A and "b1" under
            // B are both found.
            Assert.Same(loA2, WindowsUtils.TreeUtils.FindTagInNode(loTree.Nodes, "a2"));
            TreeNode loB = loTree.Nodes.Add("B");
            TreeNode loB1 = loB.Nodes.Add("B1");
            loB1.Tag = "b1";
            Assert.Same(loB1, WindowsUtils.TreeUtils.FindTagInNode(loTree.Nodes, "b1"));

            WindowsUtils.TreeUtils.SetAllNodes(loTree.Nodes, true);
            Assert.True(loA2.Checked);
            Assert.True(WindowsUtils.TreeUtils.AreAllTrue(loTree.Nodes));
            loA1.Checked = false;
            // SetParentNodes checks a parent only when all of its children are checked: unchecking
            // A1 clears A, and checking it again sets A.
            WindowsUtils.TreeUtils.SetParentNodes(loTree.Nodes);
            Assert.False(loA.Checked);
            loA1.Checked = true;
            WindowsUtils.TreeUtils.SetParentNodes(loTree.Nodes);
            Assert.True(loA.Checked);
        }

        [Fact]
        public void AboutShowsTheAssemblysAttributes()
        {
            Cursor.Position = new System.Drawing.Point(0, 0);
            using (frmAbout loAbout = new frmAbout())
            {
                // Manual placement at a fixed point puts the dialog at a known position when it
                // shows.
                loAbout.StartPosition = FormStartPosition.Manual;
                loAbout.Location = new System.Drawing.Point(300, 300);
                loAbout.Show();
                Application.DoEvents();
                Control loRoot = loAbout;
                string lsText = WindowsUtils.FindControl("lblInfo", ref loRoot).Text;
                Assert.StartsWith("ELDENIA.WindowsUI" + Environment.NewLine + "Windows UI library", lsText);
                Assert.Contains("Copyright © ELDENIA", lsText);
                loAbout.Close();
            }
        }
    }

    public class CommonFormattingTests
    {
        [Fact]
        public void FormattersRefuseWhatIsNotTheirKind()
        {
            // Each formatter throws FormatException for input of the wrong shape, such as a
            // four-digit zip or an IP address with three parts.
            Assert.Throws<FormatException>(() => Formatting.FormatZipCode("1234"));
            Assert.Throws<FormatException>(() => Formatting.FormatSSN("12345678"));
            Assert.Throws<FormatException>(() => Formatting.FormatIpAddress("1.2.3"));
            Assert.Throws<FormatException>(() => Formatting.FormatInteger("1.5"));
            // With its last argument true, FormatMoney wraps negatives in parentheses and rounds
            // -1234.567 to ($1,234.57).
            Assert.Equal("($1,234.57)", Formatting.FormatMoney("-1234.567", 2, true));
            // The rounding modes differ on 1.245: Banking rounds half to even giving 1.24,
            // Standard gives 1.25, and Truncate cuts 1.239 to 1.23.
            Assert.Equal("1.23", Formatting.FormatDecimal("1.239", 2, Formatting.DecimalRounding.Truncate, false));
            Assert.Equal("1.24", Formatting.FormatDecimal("1.245", 2, Formatting.DecimalRounding.Banking, false));
            Assert.Equal("1.25", Formatting.FormatDecimal("1.245", 2, Formatting.DecimalRounding.Standard, false));
            // Parentheses are read as a minus sign, so "($5.00)" converts to -5.
            Assert.Equal(-5m, Conversion.CurrencyToDecimal("($5.00)"));
        }

        [Fact]
        public void ValidationTellsEmptyZeroAndNullDates()
        {
            // DBNull and the empty string both count as empty.
            Assert.False(Validation.IsNotEmptyOrNull(DBNull.Value));
            Assert.False(Validation.IsNotEmptyOrNull(""));
            Assert.True(Validation.IsEmptyOrNull(null));
            Assert.False(Validation.IsNotEmptyOrNullOrZero(0m));
            // Numeric zero and the string "0.00" both count as zero, while non-numeric text such
            // as "abc" does not.
            Assert.False(Validation.IsNotEmptyOrNullOrZero("0.00"));
            Assert.True(Validation.IsNotEmptyOrNullOrZero("abc"));
            // IsNullDate treats the string form of 1 January 1900 as the null date and any other
            // date as real.
            Assert.True(Validation.IsNullDate(new DateTime(1900, 1, 1).ToString()));
            Assert.False(Validation.IsNullDate(new DateTime(1901, 1, 1).ToString()));
            // IsInteger rejects a thousands separator that IsDecimal accepts, and IsZipCode
            // requires the five-then-four split.
            Assert.False(Validation.IsInteger("1,000"));
            Assert.True(Validation.IsDecimal("1,000.5"));
            Assert.True(Validation.IsZipCode("12345-6789"));
            Assert.False(Validation.IsZipCode("1234-56789"));
        }
    }
}
