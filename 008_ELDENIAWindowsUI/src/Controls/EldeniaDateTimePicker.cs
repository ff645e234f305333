using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ELDENIA.WindowsUI.Controls
{
	/// <summary>
	/// Date picker that bForm.ValidateControls checks: with AllowBlank off, a picker whose check
	/// box is cleared (no date) is reported as "Field is required". The error is shown through an ErrorProvider, as
	/// EldeniaMaskedTextBox shows its own.
	/// </summary>
	public class EldeniaDateTimePicker : System.Windows.Forms.DateTimePicker
	{
		private ErrorProvider errorProvider1;

		public EldeniaDateTimePicker()
		{
			errorProvider1 = new ErrorProvider();
			errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			// Checked again when focus leaves, as the masked text box does; leaving is not stopped.
			this.Validating += new CancelEventHandler(OnValidating);
		}

		private void OnValidating(object sender, CancelEventArgs e)
		{
			IsValid();
		}

		[Browsable(true), DefaultValue(true), Category("Behavior"), Description("Specifies if no date is allowed.")]
		public bool AllowBlank
		{
			get { return _allowBlank; }
			set { _allowBlank = value; }
		}
		private bool _allowBlank = true;

		[Category("Validation"), Description("Optional. Specifies a name for the field that can be displayed in validation messages."), Browsable(true)]
		public string ValidationName
		{
			get { return _validationName; }
			set { _validationName = value; }
		}
		private string _validationName;

		[Category("Validation"), Description("Read only.  Returns the current validation error text, if any."), Browsable(false)]
		public string ErrorMessage
		{
			get { return errorProvider1.GetError(this); }
		}

		/// <summary>
		/// Checks that a date is chosen when one is required and sets or clears the error.
		/// </summary>
		public bool IsValid()
		{
			if (!AllowBlank && this.ShowCheckBox && !this.Checked)
			{
				errorProvider1.SetError(this, "Field is required");
				return false;
			}
			errorProvider1.SetError(this, "");
			return true;
		}

		public void ClearError()
		{
			errorProvider1.SetError(this, "");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && errorProvider1 != null) { errorProvider1.Dispose(); }
			base.Dispose(disposing);
		}
	}
}
