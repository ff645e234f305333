/*
 * A Windows Forms text box that checks and reformats its text according to a chosen Mask, and
 * keeps a separate Value that is what gets saved. When focus leaves, OnValidating handles blank
 * text and runs FormatValue, which checks Text and rewrites it, throwing an exception whose
 * message becomes the error text. It then reports that error through an ErrorProvider, a message
 * box or both, and stores Value either as the displayed text or as UnformatValue's typed result.
 * Setting Value from code works the other way, formatting the incoming value into Text through
 * FormatValue or FormatPercent. The _skipValueSetCode flag links the two paths so that the result
 * stored after validation is not formatted a second time. IsValid repeats the check at save time
 * under ValidateOnSave.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using ELDENIA.Common;

namespace ELDENIA.WindowsUI.Controls
{
    /// <summary>
    /// Derives from TextBox, so Text is the displayed string and Value holds the saved data; the
    /// two are kept apart and brought into line only by the Value setter and OnValidating.
    /// </summary>
    public class EldeniaMaskedTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose; the error text it holds for this
        /// control is where every validation error is kept, and ErrorMessage reads it back.
        /// </summary>
        private ErrorProvider errorProvider1;
        private System.ComponentModel.Container components = null;

        #region Properties
        #region Editable Properties

        #region Behavior
        /// <summary>
        /// When true, blank text is accepted: OnValidating stores a placeholder Value that fits the
        /// mask and skips formatting, and IsValid returns true. When false, a blank box is an
        /// error, except in OnValidating when Value currently holds a numeric type, which is reset
        /// to 0 instead.
        /// </summary>
        [Browsable(true), DefaultValue(true), Category("Behavior"), Description("Specifies if blanks are allowed.")]
        public bool AllowBlank
        {
            get { return _allowBlank; }
            set { _allowBlank = value; }
        }
        private bool _allowBlank = true;
        /// <summary>
        /// The mask used to control input and create the display string.
        /// </summary>
        [Category("Behavior"), Description("Specifies the mask to use."), Browsable(true)]
        public Mask Masked
        {
            get { return m_mask; }
            set
            {
                m_mask = value;
                // Clearing Text on every mask change drops display text formatted for the previous
                // mask; Value is not touched, so it may still hold the old typed value.
                this.Text = "";
            }
        }
        /// <summary>
        /// Backing field read directly by FormatValue, UnformatValue and OnValidating; it starts as
        /// Mask.None.
        /// </summary>
        Mask m_mask;
        [Category("Behavior"), Description("Specifies the data that will be saved"), Browsable(true)]
        public object Value
        {
            get { return _Value; }
            set
            {
                if (Text == "" || _Value != Value || value != Value)
                {
                    // A null value leaves Text as it is. While _skipValueSetCode is true the value
                    // is stored without touching Text or the error provider. Otherwise an empty
                    // string form clears Text, and a non-string value under Percent goes straight
                    // to FormatPercent as a decimal (0.125, with the flag true and 2 places, shows
                    // 12.50%). Everything else is rendered through FormatValue from its ToString()
                    // form, and success clears the error.
                    if (value != null && _skipValueSetCode == false)
                    { //If the set is fired from the UnformatValue after validation, do not go through the FormatValue
                        //(formatvalue tries to format only to text box display) just carry on with setting the value
                        //if not, create errors.

                        try { if (value.ToString() == "") { this.Text = ""; } else { if (m_mask == Mask.Percent && !(value is string)) { this.Text = FormatPercent(Convert.ToDecimal(value), _percentStoredAsDecimal, DecimalPlaces, NegativeWithParentheses); } else { FormatValue(value.ToString()); } errorProvider1.SetError(this, ""); } }
                        catch (Exception e)
                        {
                            // On a formatting failure the raw string form is shown unchanged, and
                            // the exception message becomes the error only when errors go to the
                            // error provider; no message box is ever shown from here.
                            this.Text = value.ToString();
                            if ((DisplayMsgOrErrorOnLeave == Message.Both || DisplayMsgOrErrorOnLeave == Message.ErrorProvider) && e.Message != "")
                            {
                                errorProvider1.SetError(this, e.Message);
                            }
                            else { errorProvider1.SetError(this, ""); }
                        } 
                     }
                }
                // Stored even when formatting failed or was skipped, so Value can hold a value
                // whose text did not pass the mask.
                _Value = value;
            }
        }
        /// <summary>
        /// Starts null, and a null Value makes the None mask treat the entry as plain text in
        /// FormatValue and OnValidating.
        /// </summary>
        object _Value;
        [Category("Behavior"), Description("Specifies how many decimal places will be displayed."), Browsable(true)]
        public int DecimalPlaces
        {
            get { return _decimalPlaces; }
            set { _decimalPlaces = value; }
        }
        /// <summary>
        /// Read by FormatPercent, FormatDecimalWithCommas and the library formatters; decimal.Round
        /// in FormatPercent accepts only 0 to 28 places, so outside that range the Percent mask
        /// reports every entry as invalid.
        /// </summary>
        private int _decimalPlaces = 2;
        /// <summary>
        /// Some percentages (e.g. account level price and buy sell resolution percentages) are handled as decimals
        /// from .0000, while others (e.g. brokerage renewal rates) are saved as 00.00. So the value handling
        /// depends on the circumstances and we need to control it from the tool.
        /// </summary>
        [Category("Behavior"), Description("Specifies how percentages will be store in the db.  If True, 1.5% is stored as .015, otherwise 1.5% is stored as 1.5.  Default is True."), DefaultValue(true), Browsable(true)]
        public bool PercentStoredAsDecimal
        {
            get { return _percentStoredAsDecimal; }
            set { _percentStoredAsDecimal = value; }
        }
        /// <summary>
        /// Example: with true, typing 1.5 or 1.5% stores 0.015 and shows 1.50%; with false, both
        /// store 1.5 and show the same text. Read by FormatValue, UnformatValue, FormatPercent and
        /// the Value setter.
        /// </summary>
        private bool _percentStoredAsDecimal = true;
        public enum Round
        {
            Standard,
            Banking,
            Truncate
        }
        /// <summary>
        /// Passed as the enum to the library FormatDecimal, and by its name to
        /// FormatDecimalWithCommas, where only the names Banking and Standard are recognised and
        /// any other name truncates.
        /// </summary>
        [Category("Behavior"), Description("Specifies the rounding type to use."), Browsable(true)]
        public ELDENIA.Common.Formatting.DecimalRounding Rounding
        {
            get { return r_round; }
            set { r_round = value; }
        }
        ELDENIA.Common.Formatting.DecimalRounding r_round;
        [Category("Behavior"), Description("Specifies if value will be the same as text.  For example, if True, the money value 10 will be displayed as $10.00, but saved as 10.  (Applies to masked varchar fields only)"), DefaultValue(false), Browsable(true)]
        public bool SaveAsDisplayed
        {
            get { return _saveAsDisplayed; }
            set { _saveAsDisplayed = value; }
        }
        /// <summary>
        /// Checked only in OnValidating; setting Value from code still formats it into Text
        /// whatever this is set to.
        /// </summary>
        private bool _saveAsDisplayed = false;
        [Category("Behavior"), Description("Specifies user input for custom regular expression."), Browsable(true)]
        public string CustomRegEx
        {
            get { return _customRegEx; }
            set
            {
                _customRegEx = value;
            }
        }
        /// <summary>
        /// Compiled anew on every FormatValue call under the Custom mask; a null or malformed
        /// pattern gives the same invalid-value error as an entry that does not match. IsMatch is
        /// not anchored on its own, so the pattern needs ^ and $ to cover the whole text.
        /// </summary>
        string _customRegEx;
        #endregion

        #region Validation
        /// <summary>
        /// Picks where errors go: ErrorProvider sets the icon text, MessageBox shows a dialog (only
        /// from OnValidating), Both does both, and None shows neither, though checking and
        /// reformatting still run.
        /// </summary>
        public enum Message
        { ErrorProvider, MessageBox, Both, None }
        [Category("Validation"), Description("Specifies validation bahavior when calling the ValidateControls() method during save.  See ValidateControls() method for additional information."), DefaultValue(Validate.Hard), Browsable(true)]
        public Validate ValidateOnSave
        {
            get { return v_ValidateOnSave; }
            set { v_ValidateOnSave = value; }
        }
        /// <summary>
        /// Read only by IsValid, where None makes it return true at once; any other setting runs
        /// the full check, since IsValid treats Soft and Hard alike.
        /// </summary>
        Validate v_ValidateOnSave;
        [Category("Validation"), Description("Specifies validation bahavior when attempting to move focus off of the textbox.  Set to 'Hard' to prevent leave, 'Soft' to allow leave.  Validation message will be displayed in either case, if applicable.  Set to 'None' to perform no validation."), DefaultValue(Validate.Soft), Browsable(true)]
        public Validate ValidateOnLeave
        {
            get { return v_ValidateOnLeave; }
            set { v_ValidateOnLeave = value; }
        }
        /// <summary>
        /// Hard cancels the Validating event on error so focus stays; Soft lets focus go. None only
        /// stops the message box and error icon updates, while formatting and the Value update in
        /// OnValidating still happen.
        /// </summary>
        Validate v_ValidateOnLeave = Validate.Soft;
        public enum Validate
        {
            Soft, Hard, None
        }
        public enum ValidationsToConsider
        {
            HardOnly, HardAndSoft
        }
        [Category("Validation"), Description("Specifies if a message box will appear on validation leave event."), Browsable(true)]
        public Message DisplayMsgOrErrorOnLeave
        {
            get { return _displayMsgBoxOrErrorOnLeave; }
            set { _displayMsgBoxOrErrorOnLeave = value; }
        }
        Message _displayMsgBoxOrErrorOnLeave = Message.ErrorProvider;
        [Category("Validation"), Description("Optional. Specifies a name for the field that can be displayed in validation messages.  If none specified, no field name displayed in validation error message."), Browsable(true)]
        public string ValidationName
        {
            get { return _validationName; }
            set { _validationName = value; }
        }
        string _validationName;
        #endregion
        [Category("Behavior"), Description("Specifies whether a negative sign or parentheses display for negative numbers"), Browsable(true)]
        public bool NegativeWithParentheses
        {
            get { return _negativeWithParentheses; }
            set { _negativeWithParentheses = value; }
        }
        /// <summary>
        /// Passed to every number formatter; in FormatPercent and FormatDecimalWithCommas it turns
        /// -12.5 into (12.50%) or (12.50) with 2 places.
        /// </summary>
        bool _negativeWithParentheses = false;
        #endregion

        #region Enums
        /// <summary>
        /// Possible masking types
        /// </summary>
        public enum Mask
        {
            /// <summary>
            /// None has no fixed format: FormatValue, UnformatValue and OnValidating choose number,
            /// decimal or date handling from the runtime type of the current Value and treat
            /// everything else as plain text.
            /// </summary>
            None,
            Alpha,
            AlphaNumeric,
            Custom,
            DateOnly ,
            DateWithTime,
            DateWithTimeNoSeconds,
            Decimal ,
            DecimalWithCommas ,
            Digit ,
            Email ,
            IpAddress ,
            Money ,
            Number ,
            Percent ,
            Phone ,
            PhoneWithArea,
            SSN ,
            WholeNumber,
            ZipCode 
        };
        #endregion
        #region ReadOnly Properties
        [Category("Validation"), Description("Read only.  Returns the current validation error text, if any."), Browsable(false)]
        public string ErrorMessage
        {
            // Returns whatever OnValidating, IsValid, ClearError or the Value setter last set, or
            // an empty string when there is no error.
            get { return errorProvider1.GetError(this); }
        }
        /// <summary>
        /// True only inside the try/finally at the end of OnValidating, so the Value setter stores
        /// the validated result without formatting it again; the finally resets it even if the
        /// assignment throws.
        /// </summary>
        private bool _skipValueSetCode;
        #endregion
        #endregion

        #region Construction and Destruction
        public EldeniaMaskedTextBox()
        { 
            // Must run before anything uses errorProvider1, because the Value setter, validation
            // and ErrorMessage all depend on it.
            InitializeComponent();
            this.m_mask = Masked;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing ) {
                // Disposes the provider created in InitializeComponent and any components, only on
                // an explicit dispose, before TextBox releases its own resources.
                if(errorProvider1 != null) { errorProvider1.Dispose (); }
                if (components != null) { components.Dispose(); }
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Creates the error provider with blinking turned off and wires this control's own
        /// Validating and Enter events to OnValidating and the select-all handler.
        /// </summary>
        private void InitializeComponent()
        {
            errorProvider1 = new ErrorProvider();
            errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.Validating += new System.ComponentModel.CancelEventHandler(this.OnValidating);
            this.Enter +=new EventHandler(EldeniaMaskedTextBox_Enter);
        }

        private void EldeniaMaskedTextBox_Enter(object sender, EventArgs e)
        {
            // Selecting all text on entry lets a new entry replace the formatted display instead
            // of being inserted into it.
            this.SelectAll();
        }
        #endregion
        #endregion
        #region Business logic
        #region Event Handling
        /// <summary>
        /// Validation and formatting for this custom control
        /// </summary>
        private void OnValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handler is attached to this control's own Validating event in
            // InitializeComponent, so c is this same box.
            EldeniaMaskedTextBox c = (EldeniaMaskedTextBox)sender;
            // Stays empty unless the required check or FormatValue fails; each later step branches
            // on it.
            string sErr = "";

            if(c.Text == "")
            {
                // A permitted blank stores a placeholder that fits the mask's kind of data and
                // returns early, so no formatting, display or Hard cancel happens. The placeholder
                // passes through the Value setter, which may write text back: 0 under Percent with
                // 2 places shows 0.00%, and FormatValue turns the 1900-01-01 date back into an
                // empty box when its text matches the marker string there.
                if(AllowBlank)
                {
                    errorProvider1.SetError(this, "");

                    switch(m_mask)
                    {
                        case Mask.Alpha:
                        case Mask.AlphaNumeric:
                        case Mask.Custom:
                        case Mask.Digit:
                        case Mask.Email:
                        case Mask.IpAddress:
                        case Mask.Phone:
                        case Mask.PhoneWithArea:
                        case Mask.SSN:
                        case Mask.ZipCode:
                            c.Value = "";
                            return;
                        case Mask.DateOnly:
                        case Mask.DateWithTime:
                        case Mask.DateWithTimeNoSeconds:
                            // Dates use 1 January 1900 as the blank marker rather than null.
                            c.Value = new DateTime(1900,1,1);
                            return;
                        case Mask.Decimal:
                        case Mask.DecimalWithCommas:
                        case Mask.Money:
                        case Mask.Number:
                        case Mask.Percent:
                        case Mask.WholeNumber:
                            // Numeric masks store a boxed int 0, not a decimal, as the blank
                            // value.
                            c.Value = 0;
                            return;
                        case Mask.None:
                            // With no mask the placeholder follows the runtime type of the current
                            // Value, and a null Value gives an empty string.
                            if(Value == null)
                            {
                                c.Value = "";
                            }
                            else
                            {
                                System.Type oType = Value.GetType();
                                switch(oType.ToString())
                                {
                                    case "System.Int16":
                                    case "System.Int32":
                                    case "System.Int64":	
                                    case "System.Single":
                                    case "System.Double":
                                    case "System.Decimal":
                                        c.Value = 0;
                                        break;
                                    case "System.DateTime":							
                                        c.Value = new DateTime(1900,1,1);
                                        break;
                                    default:
                                        c.Value = "";
                                        break;
                                }
                            }
                            return;
                        // Reached only by a Mask value outside the named members.
                        default:
                            c.Value = "";
                            return;
                    }
                } // if(AllowBlank)
                else
                {                    
                    // A blank box is not an error when Value currently holds one of the listed
                    // numeric types: Value is reset to 0 and validation goes on with whatever Text
                    // the setter produced. Other types, and a null Value, give the required-field
                    // error.
                    bool bZeroOrBlankValue = true;
                    if(Value != null)
                    {
                        System.Type oType = Value.GetType();
                        switch(oType.ToString())
                        {
                            case "System.Int16":
                            case "System.Int32":
                            case "System.Int64":	
                            case "System.Single":
                            case "System.Double":
                            case "System.Decimal":
                                c.Value = 0;
                                bZeroOrBlankValue = false;
                                break;
                            default:
                                break;
                        }
                    }
                    if(bZeroOrBlankValue)
                    {
                        sErr = "Field is required";
                    }
                }
            } // if(c.Text == "")

            // FormatValue both checks and rewrites Text; it runs only when no required error was
            // found, and its exception message becomes the error text.
            if(sErr == "")
            {
                try
                {
                    FormatValue(c.Text);
                }
                catch (Exception exc)
                {
                    sErr = exc.Message;
                }
            }

            // With ValidateOnLeave set to None nothing is shown and the error icon is left as it
            // was, but the Value update below still runs.
            if(ValidateOnLeave != Validate.None)
            {
                if(DisplayMsgOrErrorOnLeave == Message.MessageBox || DisplayMsgOrErrorOnLeave == Message.Both)
                {
                    if(sErr != "")
                    { System.Windows.Forms.MessageBox.Show(sErr, "Validation Error"); }
                }
                // The icon is cleared whenever there is no error or the chosen channel leaves out
                // the error provider, so an error from an earlier leave does not linger.
                if((DisplayMsgOrErrorOnLeave == Message.ErrorProvider || DisplayMsgOrErrorOnLeave == Message.Both) && sErr != "")
                {
                    errorProvider1.SetError(this, sErr);
                }
                else
                {
                    errorProvider1.SetError(this, "");
                }
            }
            try
            {
                //setting a flag to let the set code to ignore retrying to process after getting the
                //values from UnformatValue. 
                _skipValueSetCode = true;
                // Text that failed validation is stored as the raw string, so after a failed Soft
                // leave Value holds text that the mask rejected.
                if( SaveAsDisplayed || sErr != "")
                {
                    Value = c.Text;
                }
                else
                {
                    // UnformatValue receives Text as FormatValue has just rewritten it; for
                    // example a Percent entry now ends in %.
                    Value = UnformatValue(c.Text);
                }
            }
            finally
            {
                _skipValueSetCode = false;
            }
            

            if(ValidateOnLeave == Validate.Hard)
            {
                // Cancelling keeps focus in the box; under Soft the error is shown but focus moves
                // on.
                if(sErr != "") { e.Cancel = true; }
            }

        }

        #endregion
        #region Process
        /// <summary>
        /// Checks the textbox for valid entry, and reformats the textbox output.
        /// </summary>
        /// <returns>If IsValid, then true, false otherwise</returns>
        public bool IsValid()
        {

            // Unlike OnValidating, this does not update Value, never shows a message box and does
            // not hold focus; it does rewrite Text through FormatValue when the entry is valid.
            if(ValidateOnSave == Validate.None)
            { return true; }

            // A blank box is judged only by AllowBlank here; the numeric-Value exception that
            // OnValidating makes does not apply.
            if(this.Text == "")
            {
                if(AllowBlank)
                {
                    errorProvider1.SetError(this, "");
                    return true;
                }
                else
                {
                    // The required-field error is set on the error provider even when
                    // DisplayMsgOrErrorOnLeave is MessageBox or None.
                    errorProvider1.SetError(this, "Field is required");
                    return false;
                }
            }

            // Perform check on text here
            try
            {
                FormatValue(this.Text);
                errorProvider1.SetError(this, "");
                return true;
            }
            catch(Exception exc)
            {
                // Format errors reach the error provider only for ErrorProvider or Both; the
                // result is false either way.
                if(DisplayMsgOrErrorOnLeave == Message.ErrorProvider || DisplayMsgOrErrorOnLeave == Message.Both)
                {
                    errorProvider1.SetError(this, exc.Message);
                }
                return false;
            }
        }
        /// <summary>
        /// Clears the field's error message (i.e. for when the entry is deleted by the user).
        /// </summary>
        public void ClearError()
        {
            // Only clears the icon text; Text and Value stay as they are.
            errorProvider1.SetError(this, "");
        }
        /// <summary>
        /// Formats the value passed
        /// </summary>
        /// <param name="asValue">The value to format</param>
        private void FormatValue(string asValue)
        {
            // Each case checks asValue and, on success, writes the formatted string into Text. On
            // failure it throws a plain Exception whose message quotes the input and names the
            // expected shape, and callers show that message as the error. Exceptions from the
            // library formatters are caught and replaced by that message, so their own text never
            // reaches the user.
            switch(m_mask)
            {
                case Mask.DateOnly:
                    try 
                    {
                        // This string is how the 1900-01-01 blank marker prints in a culture using
                        // month/day/year and a 12-hour clock; the comparison is literal, so the
                        // marker becomes an empty box only under such a culture.
                        if(asValue == "1/1/1900 12:00:00 AM") { this.Text = "";}
                        else { this.Text = ELDENIA.Common.Formatting.FormatDate(asValue); }
                    }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid date (mm/dd/yyyy)");
                    }
                    break;
                case Mask.DateWithTime:
                    try 
                    { 
                        // Same blank-marker check as DateOnly, before formatting with time.
                        if(asValue == "1/1/1900 12:00:00 AM") { this.Text = "";}
                        else { this.Text = ELDENIA.Common.Formatting.FormatDateTime(asValue); }
                    }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid date/time (mm/dd/yyyy hh:mm:ss AM/PM)");
                    }
                    break;
                case Mask.DateWithTimeNoSeconds:
                    try 
                    { 
                        if(asValue == "1/1/1900 12:00:00 AM") { this.Text = "";}
                        else { this.Text = ELDENIA.Common.Formatting.FormatDateTimeNoSeconds(asValue); }
                    }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid date/time (mm/dd/yyyy hh:mm AM/PM)");
                    }
                    break;
                case Mask.PhoneWithArea:
                    try 
                    { this.Text = ELDENIA.Common.Formatting.FormatPhoneWithArea(asValue); }
                    catch
                    { throw new Exception("'" + asValue + "' is not a valid phone number ((xxx) xxx-xxxx)"); }
                    break;
                case Mask.Phone:
                    try 
                    { this.Text = ELDENIA.Common.Formatting.FormatPhone(asValue); }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid phone number ((xxx) xxx-xxxx or xxx-xxxx)");
                    }
                    break;
                case Mask.IpAddress:
                    try 
                    { this.Text = ELDENIA.Common.Formatting.FormatIpAddress(asValue); }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid IP address (x??.x??.x??.x??)");
                    }
                    break;
                case Mask.SSN:
                    try 
                    { this.Text = ELDENIA.Common.Formatting.FormatSSN(asValue); }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid SSN (xxx-xx-xxxx)");
                    }
                    break;
                case Mask.Decimal:
                    try 
                    { 
                        // A blank or whitespace-only entry becomes 0 rather than an error, here
                        // and in the other numeric masks.
                        if( asValue.Trim() == "")
                        {
                            this.Text = "0";
                        }
                        else
                        {
                            this.Text = ELDENIA.Common.Formatting.FormatDecimal(asValue, DecimalPlaces, Rounding, NegativeWithParentheses); 
                        }
                    }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid decimal");
                    }
                    break;
                case Mask.DecimalWithCommas:
                    try 
                    { 
                        if( asValue.Trim() == "")
                        {
                            this.Text = "0";
                        }
                        else
                        {
                            // Rounding is passed by its enum name; FormatDecimalWithCommas
                            // recognises only Banking and Standard.
                            this.Text = FormatDecimalWithCommas(asValue, DecimalPlaces, Rounding.ToString(), NegativeWithParentheses); 
                        }
                    }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid decimal");
                    }
                    break;
                case Mask.Digit:
                    // Accepts exactly one character that IsInteger accepts, so an empty string and
                    // 10 both fail.
                    if(!ELDENIA.Common.Validation.IsInteger(asValue) || asValue.Length != 1) 
                    { 
                        throw new Exception("'" + asValue + "' is not a valid digit");
                    }
                    else { this.Text = asValue; }
                    break;
                case Mask.Number:
                    try 
                    { 
                        if( asValue.Trim() == "")
                        {
                            this.Text = "0";
                        }
                        else
                        {
                            this.Text = ELDENIA.Common.Formatting.FormatNumber(asValue, NegativeWithParentheses); 
                        }
                    }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid number");
                    }
                    break;
                case Mask.WholeNumber:
                    try
                    {
                        if (asValue.Trim() == "")
                        {
                            this.Text = "0";
                        }
                        else
                        {
                            this.Text = ELDENIA.Common.Formatting.FormatInteger(asValue);
                        }
                        // The sign is checked on the formatted Text, after FormatInteger has run;
                        // a Text that int.Parse cannot read gets the generic invalid-number error.
                        if (int.Parse(this.Text) < 0) { throw new Exception("Value cannot be negative."); }
                    }
                    catch (Exception e)
                    {
                        // The negative-value error is recognised by its message and rethrown
                        // unchanged, so the generic message does not replace it.
                        if (e.Message == "Value cannot be negative.") { throw e; }
                        else { throw new Exception("'" + asValue + "' is not a valid number"); }
                    }
                    break;
                case Mask.Money:
                    try 
                    { 
                        if( asValue.Trim() == "")
                        {
                            this.Text = "0";
                        }
                        else
                        {
                            this.Text = ELDENIA.Common.Formatting.FormatMoney(asValue, DecimalPlaces, NegativeWithParentheses); 
                        }
                    }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid money value");
                    }
                    break;
                case Mask.Email:
                    Regex emailReg = new Regex(@"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                        @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))" +
                        @"([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
                    if(!emailReg.IsMatch(asValue))
                    { 
                        throw new Exception("'" + asValue + "' is not a valid email address (xxx@xxx.xxx)");
                    }
                    else { this.Text = asValue; }
                    break;
                case Mask.Percent:
                    try 
                    { 
                        // lcValue holds the value in storage form: a fraction when
                        // PercentStoredAsDecimal is true, a whole percentage otherwise. With the
                        // flag true, 31.45% goes through PercentToDecimal to 0.3145, and a plain
                        // 31.45 is divided by 100 to the same value. With the flag false both
                        // become 31.45. Either way the display is 31.45% with 2 places.
                        decimal lcValue;
                        if( asValue.Trim() == "")
                        {
                            lcValue = 0;
                        }
                        else if(asValue.IndexOf("%") >= 0)
                        {
                            lcValue = PercentToDecimal(asValue);
                            if(!_percentStoredAsDecimal)
                            {
                                // convert from decimal value like .3145 to 31.45
                                lcValue = lcValue * 100;
                            }
                        }
                        else
                        {
                            lcValue = decimal.Parse(asValue);
                            if(_percentStoredAsDecimal)
                            {
                                // convert from a value like 30.45 to decimal value .3045
                                lcValue = lcValue / 100;
                            }
                        }
                        // FormatPercent gets the same flag, so it multiplies by 100 again only
                        // when the value is held as a fraction.
                        this.Text = FormatPercent(lcValue, _percentStoredAsDecimal, DecimalPlaces, NegativeWithParentheses); 
                    }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid percent");
                    }
                    break;
                case Mask.ZipCode:
                    try 
                    { this.Text = ELDENIA.Common.Formatting.FormatZipCode(asValue); }
                    catch     
                    {
                        throw new Exception("'" + asValue + "' is not a valid zip code (xxxxx or xxxxx-xxxx)");
                    }
                    break;
                case Mask.Alpha:
                    // Alpha and AlphaNumeric only check the text and leave Text as typed.
                    if(!ELDENIA.Common.Validation.IsAlpha(asValue)) 
                    { 
                        throw new Exception("'" + asValue + "' is not a valid alpha value");
                    }
                    break;
                case Mask.AlphaNumeric:
                    if(!ELDENIA.Common.Validation.IsAlphaNumeric(asValue)) 
                    { 
                        throw new Exception("'" + asValue + "' is not a valid alpha-numeric value");
                    }
                    break;
                case Mask.Custom:
                    try
                    {
                        // The inner throw for a non-match is caught by the surrounding catch and
                        // replaced by the same message.
                        Regex reg = new Regex(this.CustomRegEx);
                        if(!reg.IsMatch(asValue)) 
                        { throw new Exception("'" + asValue + "' is not a valid value for this field");}
                        this.Text = asValue;
                    }
                    catch
                    {
                        throw new Exception("'" + asValue + "' is not a valid value for this field");
                    }
                    break;
                case Mask.None:
                    // With no mask and a null Value the text is shown unchanged.
                    if(Value == null) { this.Text = asValue; }
                    else
                    {
                        System.Type oType = Value.GetType();
                        switch(oType.ToString())
                        {
                            case "System.Int16":
                            case "System.Int32":
                            case "System.Int64":	
                                try { if(asValue.Trim() == "") { this.Text = "0"; } else { this.Text = ELDENIA.Common.Formatting.FormatNumber(asValue, NegativeWithParentheses); } }
                                catch { throw new Exception("'" + asValue + "' is not a valid number"); }
                                break;
                            case "System.Single":
                            case "System.Double":
                            case "System.Decimal":
                                try 
                                { 
                                    if( asValue.Trim() == "")
                                    {
                                        // A blank floating value shows as 0.00 whatever
                                        // DecimalPlaces is, while the integer case shows 0.
                                        this.Text = "0.00";
                                    }
                                    else
                                    {
                                        this.Text = ELDENIA.Common.Formatting.FormatDecimal(asValue, DecimalPlaces, Rounding, NegativeWithParentheses); 
                                    }
                                }
                                catch { 
                                    throw new Exception("'" + asValue + "' is not a valid decimal");
                                }								
                                break;
                            case "System.DateTime":							
                                try 
                                {
                                    if(asValue == "1/1/1900 12:00:00 AM") { this.Text = "";}
                                    else { this.Text = ELDENIA.Common.Formatting.FormatDate(asValue); }
                                }
                                catch { 
                                    throw new Exception("'" + asValue + "' is not a valid date (mm/dd/yyyy)");
                                }
                                break;
                            default:
                                this.Text = asValue;
                                break;
                        }
                    }
                    break;
                // Only a Mask value outside the named members gets here; the text is kept as
                // typed.
                default:
                    this.Text = asValue;
                    break;
            }
		
		
        }

        /// <summary>
        /// Formats the datatype to save in DB.
        /// </summary>
        /// <param name="asValue">The value the user has in the control.</param>
        /// <returns>The data type formated to save in the DB, if not it least the string object.</returns>
        private object UnformatValue(string asValue)
        {
            // Starts from the text itself, so a mask with no conversion, and a conversion that
            // throws, saves the string unchanged.
            object oValue = asValue;   

            switch(m_mask)
            {
                // Phone numbers are saved as only their digits and letters, dropping the
                // separators that formatting added.
                case Mask.PhoneWithArea:
                    try 
                    { oValue = ELDENIA.Common.Conversion.ExtractDigitsAndLetters(asValue); }
                    catch     
                    {
                        oValue = asValue;
                    }
                    break;
                case Mask.Phone:
                    try 
                    { oValue = ELDENIA.Common.Conversion.ExtractDigitsAndLetters(asValue); }
                    catch     
                    {
                        oValue = asValue;
                    }
                    break;
                // SSNs and zip codes keep only their digits.
                case Mask.SSN:
                    try 
                    { oValue = ELDENIA.Common.Conversion.ExtractDigits(asValue); }
                    catch     
                    {
                        oValue = asValue;
                    }

                    break;
                // Money text is converted by CurrencyToDecimal; a blank entry becomes a boxed int
                // 0.
                case Mask.Money:
                    try 
                    { 
                        if(asValue.Trim() == "")
                        {
                            oValue = 0;
                        }
                        else
                        {
                            oValue = ELDENIA.Common.Conversion.CurrencyToDecimal(asValue); 
                        }
                    }
                    catch     
                    {
                        oValue = asValue;
                    }
                    break;
                // In OnValidating this receives the text FormatPercent produced, so the % branch
                // is the usual one: 31.45% becomes 0.3145, and then 31.45 when
                // PercentStoredAsDecimal is false. Text without % is parsed as is and not divided
                // by 100.
                case Mask.Percent:
                    try 
                    { 
                        if(asValue.Trim() == "")
                        {
                            oValue = 0;
                        }
                        else if(asValue.IndexOf("%") >= 0)
                        {
                            oValue = PercentToDecimal(asValue); 
                        }
                        else
                        {
                            oValue = decimal.Parse(asValue);
                        }
                        // now it is a decimal, convert to whatever else we may need
                        if(!_percentStoredAsDecimal)
                        {
                            // convert from decimal value like .3145 to 31.45
                            oValue = (decimal) oValue * 100;
                        }
                    }
                    catch     
                    {
                        oValue = asValue;
                    }
                    break;
                case Mask.ZipCode:
                    try 
                    { oValue = ELDENIA.Common.Conversion.ExtractDigits(asValue); }
                    catch     
                    {
                        oValue = asValue;
                    }
                    break;
                case Mask.DateOnly:
                    // A blank date is saved as null; any other date text is saved as the string,
                    // not as a DateTime.
                    if(asValue == "") { oValue = null; }
                    break;
                case Mask.DateWithTime:
                    if(asValue == "") { oValue = null; }
                    break;
                case Mask.DateWithTimeNoSeconds:
                    if(asValue == "") { oValue = null; }
                    break;

                case Mask.Decimal:
                case Mask.DecimalWithCommas:
                    try 
                    { 
                        if(asValue.Trim() == "")
                        {
                            oValue = 0;
                        }
                        else
                        {
                            // NumberStyles.Number allows group separators and a sign, and
                            // AllowParentheses reads (1,234.50) as -1234.50, the form
                            // FormatDecimalWithCommas prints for negatives.
                            oValue = decimal.Parse(asValue, NumberStyles.Number | NumberStyles.AllowParentheses);
                        }
                    }
                    catch     
                    {
                        oValue = asValue;
                    }
                    break;
                // Number and WholeNumber keep their formatted text as the saved value; only a
                // blank entry becomes the int 0.
                case Mask.Number:
                case Mask.WholeNumber:
                    try 
                    { 
                        if(asValue.Trim() == "")
                        {
                            oValue = 0;
                        }
                        else
                        {
                            oValue = asValue;
                        }
                    }
                    catch     
                    {
                        oValue = asValue;
                    }
                    break;
                // With no mask, text is converted back to the runtime type family of the current
                // Value: int for the integer types, decimal for the floating types, DateTime for dates.
                // Other types, and text that does not parse, keep the string.
                case Mask.None:
                    if(Value != null)
                    {
                        System.Type oType = Value.GetType();
                        switch(oType.ToString())
                        {
                            case "System.Int16":
                            case "System.Int32":
                            case "System.Int64":								
                                if(asValue.Trim() == "") { oValue = 0; }
                                else
                                {
                                    try { oValue = int.Parse(asValue, NumberStyles.Number | NumberStyles.AllowParentheses); }
                                    catch { oValue = asValue; }
                                }
                                break;
                            case "System.Single":
                            case "System.Double":
                            case "System.Decimal":								
                                if(asValue.Trim() == "") { oValue = 0; }
                                else
                                {
                                    try { oValue = decimal.Parse(asValue, NumberStyles.Number | NumberStyles.AllowParentheses); }
                                    catch { oValue = asValue; }
                                }
                                break;
                            case "System.DateTime":
                                // Parsed with the current culture; a blank or unreadable entry
                                // stays a string.
                                try { oValue = DateTime.Parse(asValue); }
                                catch { oValue = asValue; }
                                break;
                            default:
                                break;
                        }
                    }
                    break;				
                default:
                    break;
            }
            return oValue;
        }
        /// <summary>
        /// Formats a percent value, generally from a decimal value
        /// </summary>
        /// <param name="adValue">passed in percent, e.g. - may have previously been .3145, formatted '31.45%'</param>
        /// <param name="afPercentStoredAsDecimal">True indicates that the database value has been converted to a decimal value, e.g. - .3145 is what would go into the DB</param>
        /// <param name="aiDec"> # of decimal places the string representation should contain</param>
        /// <param name="afNegativeWithParentheses"> Whether to display negative values in parentheses</param>
        /// <returns></returns>
        private string FormatPercent(decimal adValue, bool afPercentStoredAsDecimal, int aiDec, bool afNegativeWithParentheses)
        {
            // Builds a composite format such as {0:0.00} from the place count, rounds with
            // decimal.Round (which sends midpoints to the even digit) and appends %. For -0.125
            // held as a fraction, with 2 places and parentheses on, -12.5 formats as -12.50, the
            // minus is removed and the result is wrapped as (12.50%).
            string returnString;

            string retPic = "{0:";
            if(aiDec == 0)
            {
                retPic += "0}";
            }
            else
            {
                // Padding to 2 + aiDec gives 0. followed by aiDec zeros: 3 places yields 0.000, so
                // the format becomes {0:0.000}.
                retPic = retPic + "0.".PadRight(2 + aiDec, '0') + "}";
            }

            if(afPercentStoredAsDecimal)   // convert from value like .3145 to a 31.45 percent value before appending the '%'
            {
                if(adValue >= 0 || !afNegativeWithParentheses)
                {
                    returnString = string.Format(retPic, decimal.Round(adValue * 100, aiDec)) + "%";
                }
                else
                {
                    returnString = "(" + string.Format(retPic, decimal.Round(adValue * 100, aiDec)).Replace("-","") + "%)";
                }
            }
            else
            {
                if(adValue >= 0 || !afNegativeWithParentheses)
                {
                    returnString = string.Format(retPic, decimal.Round(adValue, aiDec)) + "%";
                }
                else
                {
                    returnString = "(" + string.Format(retPic, decimal.Round(adValue, aiDec)).Replace("-","") + "%)";
                }
            }
            return returnString;
        }
        private string FormatDecimalWithCommas(string sd, int aiDec, string asRounding, bool afNegativeWithParentheses)
        {
            // Commas are removed only for the IsNumber check; the later decimal.Parse calls read
            // the original text and rely on the default number style accepting group separators.
            if(ELDENIA.Common.Validation.IsNumber(sd.Replace(",","")))
            {
                // Commas between # placeholders make the output group digits in thousands; the
                // section after ;, when added, is the layout for negative numbers and is written
                // without a minus sign.
                string retPic = "{0:###,###,###,##";
                if(aiDec == 0)
                {
                    if(afNegativeWithParentheses)
                    {
                        retPic += "0;(###,###,###,##0)}";
                    }
                    else
                    {
                        retPic += "0}";
                    }
                }
                else
                {
                    if(afNegativeWithParentheses)
                    {
                        // The literal ;(###,###,###,##0. is 18 characters, so padding to 18 +
                        // aiDec appends aiDec zeros. With 2 places the full format is
                        // {0:###,###,###,##0.00;(###,###,###,##0.00)}, and in a comma-grouping
                        // culture -1234.5 prints as (1,234.50).
                        retPic = retPic + "0.".PadRight(2 + aiDec, '0') + ";(###,###,###,##0.".PadRight(18 + aiDec, '0') + ")}";
                    }
                    else
                    {
                        retPic = retPic + "0.".PadRight(2 + aiDec, '0') + "}";
                    }
                }

                decimal value;
                // decimal.Round sends midpoints to the even digit: 2.345 to 2 places gives 2.34.
                if(asRounding == "Banking")
                {
                    value = decimal.Round(decimal.Parse(sd), aiDec);
                }
                else if(asRounding == "Standard")
                {
                    // Rounds halves away from zero by scaling, adding half a unit in the number's
                    // own sign and truncating: 2.345 with 2 places gives 234.5 + 0.5 = 235, so
                    // 2.35, and -2.345 gives -2.35.
                    decimal iRoundingMap = System.Convert.ToDecimal(Math.Pow(10, aiDec));
                    decimal mDecimal = decimal.Parse(sd);
                    int iSign = Math.Sign(mDecimal);
                    value = decimal.Truncate((mDecimal * iRoundingMap) +
                        (.5m * iSign)) / iRoundingMap;
                }
                else
                {
                    // Any other rounding name cuts the text itself: in 12.3456 with 2 places the
                    // point is at index 2, so the string is cut at index 5 to 12.34. When the text
                    // has fewer decimals than asked, or no point at all, it is kept whole.
                    int endIndex = sd.Length;
                    int newLength = aiDec;
                    if (sd.Length - sd.IndexOf(".") - 1 < aiDec)
                    { newLength = sd.Length - sd.IndexOf(".") - 1; }
                    if (sd.IndexOf(".") > 0) { endIndex = sd.IndexOf(".") + newLength + 1; }
                    value = decimal.Parse(sd.Substring(0, endIndex));
                }                
                // The picture built above then lays out the value and pads it to aiDec places.
                return string.Format(retPic, value);
            }
            else
            {
                // FormatValue catches this and reports its own not-a-valid-decimal message
                // instead.
                throw new Exception("Invalid decimal format");
            }
        }



        /// <summary>
        /// Converts a Percent to a decimal value, if possible, otherwise returns the original object
        /// </summary>
        /// <param name="c">a string that may contain a percent</param>
        /// <returns>a decimal value, if possible</returns>
        public static decimal PercentToDecimal(string c)
        {
            // Strips %, commas and parentheses, parses what is left and divides by 100, and any
            // parenthesis makes the result negative: (1,250%) gives -12.5 and 31.45% gives 0.3145.
            // Text that decimal.Parse cannot read throws, and the Percent cases above turn that
            // into an error or keep the string.
            c = c.Trim();
            if (c.IndexOf("(") >= 0)
            {
                return (decimal.Parse(c.Replace("%", string.Empty).Replace(",", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty)) * -1) / 100;
            }
            else
            {
                return decimal.Parse(c.Replace("%", string.Empty).Replace(",", string.Empty).Replace("(", string.Empty).Replace(")", string.Empty)) / 100;
            }
        }

        #endregion
        #endregion

    }
}
