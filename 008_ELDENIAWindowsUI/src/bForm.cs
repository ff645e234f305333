/*
 * A base Windows Forms form that other forms inherit to share behaviour. It runs a bool-returning
 * fetch delegate in the background: ResetCursor is written as that call's completion callback, and
 * it raises AfterFetchEvent back on the UI thread through Invoke. It also provides several other
 * shared services: Binding Format and Parse handlers that turn values into display strings and
 * back, clipboard cut, copy and paste chosen by the active control's type name, recursive
 * read-only switching of child controls, and collection of validation messages from Eldenia
 * controls. OnClosing and Dispose use the shared fields ar and components to wait for a pending
 * fetch and to tear the form down.
 */
using System;
using Formatting = ELDENIA.Common.Formatting;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Validation = ELDENIA.Common.Validation;
using System.Data;
using ELDENIA.WindowsUI.Controls;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using ELDENIA.Common;

namespace ELDENIA.WindowsUI
{
	/// <summary>
	///  Provides a base class for child windows.
	/// </summary>
	/// <remarks>
	/// BForm provides multiple pieces of functionality that would otherwise need to be
	/// supplied by each individual form (a task that would be divisive and error-prone):
	/// *Enables forms to perform background data fetch operations when AfterFetch event is handled.
	/// *Exposes functions for handling the most common Toolbar actions. Provides its own
	///  mapping between toolbar actions and these functions.
	/// </remarks>
	public class bForm : System.Windows.Forms.Form
	{

		//This delegate enables asynchronous calls for fetching after the form has opened.
		public AsynchDelegate DoFetchInBackground;
		/// <summary>
		/// Holds the IAsyncResult of the running background fetch. OnClosing can only wait for the
		/// fetch if this is set.
		/// </summary>
		public IAsyncResult ar;
	    public bool AsyncInProcess;

		/// <summary>
		/// Disposed in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Event data for AfterSearchEvent. It carries a form reference in the field search.
		/// </summary>
		public class AfterSearchEventArgs : EventArgs
		{ 
			public bForm search;
		}

		/// <summary>
		/// Signature of AfterFetchEvent handlers. OnAfterFetch invokes it with this form as sender.
		/// </summary>
		public delegate void AfterFetch(object sender, System.EventArgs e);
		/// <summary>
		/// Backing delegate for AfterFetchEvent. It is read without a lock when the event is
		/// raised.
		/// </summary>
		private AfterFetch f;
		public event AfterFetch AfterFetchEvent
		{ 
			// Synchronized on an instance method locks the form object itself, so add and remove
			// do not race on f.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				f+=value;

			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				f-=value;
			}
		}
		
		/// <summary>
		/// Parameterless so it fits MethodInvoker, which ResetCursor marshals to the UI thread.
		/// Handlers receive null EventArgs, so they must not dereference e.
		/// </summary>
		public void onAfterFetch()
		{
			OnAfterFetch(null);
		}

		public void OnAfterFetch(System.EventArgs e)
		{

			// The local copy is taken so that a concurrent remove cannot change f between the null
			// test and the call.
			AfterFetch fetch = f;
			if (fetch!=null)
			{
				f(this,e);
			}
		}

		public delegate void AfterSearch(object sender, bForm.AfterSearchEventArgs e);
		/// <summary>
		/// Backing delegate for AfterSearchEvent. Only OnAfterSearch invokes it.
		/// </summary>
		private AfterSearch g;
		public event AfterSearch AfterSearchEvent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				g+=value;
		
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				g-=value;
			}
		}

		//This is a custom event that is raised when the search has completed.
		public void OnAfterSearch(object sender, bForm.AfterSearchEventArgs e)
		{
			AfterSearch search = new AfterSearch(OnAfterSearch);

			// Subscribers are called only when at least one handler is attached. The sender
			// argument is not passed on: handlers always receive this form as sender, together
			// with the given args.
			if (search != null && g != null)
			{
				g (this, e);
			}
		}

		//This delegate enables asynchronous calls for fetching after the form has opened.
		public delegate bool AsynchDelegate();

		/// <summary>
		/// Sets the static Control.CheckForIllegalCrossThreadCalls to false, which affects every
		/// control in the process, not only this form. It then builds the designer layout and turns
		/// on double-buffered user painting.
		/// </summary>
		public bForm()
		{
			//
			// Required for Windows Form Designer support
			//

			Control.CheckForIllegalCrossThreadCalls = false;

            InitializeComponent();

		    // DoubleBuffer together with AllPaintingInWmPaint makes painting go to an off-screen
		    // buffer in one pass, which reduces flicker on redraw.
		    SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed teardown runs only when disposing is true. Child controls are stripped
			// through bDispose before the designer components and the base form are released.
			if(disposing)
			{
			    if ( (this != null) && (!this.IsDisposed) )
			    {
			        this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
			        bDispose(this);
			    }

                if (this.components != null)
                {
                    this.components.Dispose();
                } 
			}
			base.Dispose( disposing );
		}
        /// <summary>
        /// Walks the child list backwards, so removing index i never shifts the controls not yet
        /// visited. A control with children is recursed into but is not itself removed here; it is
        /// left for base.Dispose. Example: a panel holding two text boxes loses index 1, then index
        /// 0, and stays in the form's Controls.
        /// </summary>
        private void bDispose(Control ac)
	    {
	        for (int i = ac.Controls.Count - 1; i >= 0; i--)
	        {
	            Control c = ac.Controls[i];
	            if (c.HasChildren)
	            {
	                this.bDispose(c);
	            }
	            else
	            {
	                // Bindings are cleared before removal and disposal, so that data sources stop
	                // pushing values into a control that is going away.
	                ClearBindings(c);
	                ac.Controls.Remove(c);
	                c.Dispose();
	            }
	        }
	    }

		//Used to deal with anu events that haven't completed.
		protected override void OnClosing(CancelEventArgs e)
		{
			//Wait for any asynchronous threads to finish before closing.
			if (ar != null && !ar.IsCompleted)
			{
				// Blocks the UI thread until the background fetch signals completion. Only then
				// does normal closing continue.
				ar.AsyncWaitHandle.WaitOne();
			}
			base.OnClosing (e);
		}

		//Since this is a base class, allow derived types to explicitly clear their bindings.
		//This is important for when deriving form objects from a base form.
		protected void ClearBindings(Control c)
		{
			// The bindings are copied out before Clear, so their data sources can still be reached
			// afterwards.
			Binding[] b = new Binding[c.DataBindings.Count];
			c.DataBindings.CopyTo(b,0);
			c.DataBindings.Clear();

			foreach(Binding bind in b)
			{
				// TypeDescriptor.Refresh drops the cached property descriptors of each data source
				// and raises TypeDescriptor.Refreshed for it.
				TypeDescriptor.Refresh(bind.DataSource);
			}

			// Recursion removes the bindings from the whole subtree, not just from the given
			// control.
			foreach (Control ct in c.Controls)
			{
				ClearBindings(ct);
			}
		}

		/// <summary>
		/// Follows the same steps as ClearBindings: it clears this control's bindings, refreshes
		/// their data sources, then clears the bindings of every descendant. None of the removed
		/// bindings is added back.
		/// </summary>
		protected void RefreshBindings(Control c)
		{
			Binding[] b = new Binding[c.DataBindings.Count];
			c.DataBindings.CopyTo(b,0);
			c.DataBindings.Clear();

			foreach(Binding bind in b)
			{
				TypeDescriptor.Refresh(bind.DataSource);
			}

			foreach (Control ct in c.Controls)
			{
				ClearBindings(ct);
			}
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // bForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.KeyPreview = true;
            this.Name = "bForm";
            this.Text = "bForm";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bForm_KeyDown);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The three clipboard commands that EditToolbarClicked maps to EditCut, EditCopy and
		/// EditPaste.
		/// </summary>
		protected enum EditToolbarActions
		{
			Cut,
			Copy,
			Paste
		}

		/// <summary>
		/// Because InitializeComponent sets KeyPreview to true, this handler sees key presses
		/// before the focused control does.
		/// </summary>
		private void bForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case (System.Windows.Forms.Keys.F1):
				case (System.Windows.Forms.Keys.F2):
				case (System.Windows.Forms.Keys.F3):
				case (System.Windows.Forms.Keys.F4):
				case (System.Windows.Forms.Keys.F5):
				case (System.Windows.Forms.Keys.F6):
				case (System.Windows.Forms.Keys.F7):
				case (System.Windows.Forms.Keys.F8):
				case (System.Windows.Forms.Keys.F9):
				case (System.Windows.Forms.Keys.F10):
				case (System.Windows.Forms.Keys.F11):
				case (System.Windows.Forms.Keys.F12):

					// Keys.F5.ToString() yields "F5", so FKeys always receives a string from "F1"
					// to "F12".
					FKeys(e.KeyCode.ToString());
					break;

				case (System.Windows.Forms.Keys.Enter):
					if (this.ActiveControl != null)
					{
						if (this.ActiveControl is TextBoxBase)
						{
							TextBoxBase c = (TextBoxBase)this.ActiveControl;
							if (!c.Multiline)
							{
								// Marking Enter as handled at form level keeps it from reaching
								// the KeyDown of a single-line box. Multiline boxes still receive
								// Enter for new lines.
								e.Handled = true;
							}
						}

					}

					break;
					

			}
		}

		/// <summary>
		/// Binding.Format handler. Like the other Format handlers here, it leaves the value alone
		/// unless the binding wants a string. Example: 0.1234 times 100 is 12.3400, which shows as
		/// "12.34". Null, empty, zero or non-decimal values show as "0.00".
		/// </summary>
		protected void FormatWithTwoDecimalDigitsTimes100(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				e.Value = (decimal.Parse(e.Value.ToString())*100).ToString("0.00");
			}
			else
			{
				e.Value = "0.00";
			}
		}

		protected void FormatWithTwoDecimalDigits(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				// Rounds to two places. Example: 3.14159 shows as "3.14".
				e.Value = decimal.Parse(e.Value.ToString()).ToString("0.00");
			}
			else
			{
				e.Value = "0.00";
			}
		}

		protected void FormatToPercent(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				// The % specifier multiplies by 100. Example: 0.256 becomes "25.60%". The leading
				// # drops a zero whole part, so 0.005 becomes ".50%".
				e.Value = decimal.Parse(e.Value.ToString()).ToString("#.00%");
			}
			else
			{
				e.Value = "0.00%";
			}
		}

		protected void FormatToPercentNoDecimals(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				// Scales by 100 with no decimals. Example: 0.256 becomes "26%".
				e.Value = decimal.Parse(e.Value.ToString()).ToString("0%");
			}
			else
			{
				e.Value = "0%";
			}
		}

		protected void FormatCurrency(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				// Output depends on Formatting.FormatMoney. Values that fail the checks fall back
				// to "$0.00".
				e.Value = ELDENIA.Common.Formatting.FormatMoney(e.Value.ToString());
			}
			else
			{
				e.Value = "$0.00";
			}
		}

		protected void FormatCommaInteger(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsInteger(e.Value.ToString())))
			{
				// The cast unboxes, so the bound value must be a boxed int. A string or a long
				// that passes IsInteger would throw InvalidCastException here. Under en-US,
				// 1234567 shows as "1,234,567.00", because "n" adds two decimals.
				e.Value = String.Format("{0:n}", (int)e.Value);
			}
			else
			{
				e.Value = "0";
			}
		}

		protected void FormatInteger(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsInteger(e.Value.ToString())))
			{
				// Values that fail the checks show as "0" rather than blank.
				e.Value = ELDENIA.Common.Formatting.FormatInteger(e.Value.ToString());
			}
			else
			{
				e.Value = "0";
			}
		}

		protected void FormatShortDate(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			// Null or empty values pass through unchanged. Any other value must be a boxed
			// DateTime for the cast to work.
			if (ELDENIA.Common.Validation.IsNotEmptyOrNull(e.Value))
			{
				e.Value = ((DateTime)e.Value).ToShortDateString();
			}
		}

		protected void FormatNullDate(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			// A value that IsNullDate treats as a null date is shown blank. ParseNullDate maps a
			// blank string back to 1 January 1900.
			if (ELDENIA.Common.Validation.IsNotEmptyOrNull(e.Value) && (!ELDENIA.Common.Validation.IsNullDate(e.Value.ToString())))
			{
				e.Value = ((DateTime)e.Value).ToShortDateString();
			}
			else
			{
				e.Value = string.Empty;
			}
		}

		protected void FormatNullDateNoSeconds(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNull(e.Value) && (!ELDENIA.Common.Validation.IsNullDate(e.Value.ToString())))
			{
				// A 12-hour clock with AM/PM and no seconds. Example: 14:05 shows as "02:05 PM"
				// after the date.
				e.Value = string.Format("{0:MM/dd/yyyy hh:mm tt}",(DateTime)e.Value);
			}
			else
			{
				e.Value = string.Empty;
			}
		}

		protected void FormatTimeDateNoSeconds(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			// There is no else branch, so values that do not pass IsDateTime stay as they are.
			if (ELDENIA.Common.Validation.IsNotEmptyOrNull(e.Value) && (ELDENIA.Common.Validation.IsDateTime(e.Value.ToString())))
			{
				e.Value = string.Format("{0:MM/dd/yyyy hh:mm tt}",(DateTime)e.Value);
			}
		}

		protected void Format9DigitsToSSN(object sender, ConvertEventArgs e)
		{
			// There is no DesiredType check, so this also works when attached to Parse. Only a
			// nine-character result from ExtractDigits is regrouped 3-2-4, for example "123456789"
			// becomes "123-45-6789". Any other length is left unchanged.
			if (ELDENIA.Common.Conversion.ExtractDigits(e.Value.ToString()).Length == 9)
			{
				e.Value = ELDENIA.Common.Conversion.ExtractDigits(e.Value.ToString());
				e.Value = e.Value.ToString().Substring(0,3) + "-" +
					e.Value.ToString().Substring(3,2) + "-" +
					e.Value.ToString().Substring(5,4);
			}
		}

		protected void Format10DigitsToPhone(object sender, ConvertEventArgs e)
		{
			// Only a ten-character result from ExtractDigits is regrouped. Example: "5551234567"
			// becomes "(555) 123-4567".
			if (ELDENIA.Common.Conversion.ExtractDigits(e.Value.ToString()).Length == 10)
			{
				e.Value = ELDENIA.Common.Conversion.ExtractDigits(e.Value.ToString());
				e.Value = "(" + e.Value.ToString().Substring(0,3) + ") " +
					e.Value.ToString().Substring(3,3) + "-" +
					e.Value.ToString().Substring(6,4);
			}
		}

		protected void FormatYesNo(object sender, ConvertEventArgs e)
		{
			// Blank is tested before the type check, so null or empty becomes an empty string even
			// when the binding wants a non-string type.
			if (ELDENIA.Common.Validation.IsEmptyOrNull(e.Value))
			{
				e.Value = string.Empty;
				return;
			}
			else
			{
				if (e.DesiredType != typeof(System.String))
				{
					return;
				}
			}

			// bool.Parse accepts "True" and "False" in any case and throws FormatException for any
			// other text.
			if (bool.Parse(e.Value.ToString()))
			{
				e.Value = "Yes";
			}
			else
			{
				e.Value = "No";
			}
		}

		protected void FormatD_NullDate(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			// Produces the same output as FormatNullDate.
			if (ELDENIA.Common.Validation.IsNotEmptyOrNull(e.Value) && (!ELDENIA.Common.Validation.IsNullDate(e.Value.ToString())))
			{
				e.Value = ((DateTime)e.Value).ToShortDateString();
			}
			else
			{
				e.Value = string.Empty;
			}
		}

		protected void FormatD_Currency(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			// Like FormatCurrency, but values that fail the checks show blank instead of "$0.00".
			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				e.Value = ELDENIA.Common.Formatting.FormatMoney(e.Value.ToString());
			}
			else
			{
				e.Value = string.Empty;
			}
		}
        
		protected void FormatDecimalZeroToBlank(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				// The default decimal ToString keeps the parsed scale. Example: "1.50" stays
				// "1.50". Zero shows blank.
				e.Value = decimal.Parse(e.Value.ToString()).ToString();
			}
			else
			{
				e.Value = string.Empty;
			}
		}

		protected void FormatIntLessThanZeroToBlank(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			// Uses IsNotEmptyOrNull rather than the zero check, so 0 still shows as "0". Only
			// negative values such as -1 become blank.
			if (ELDENIA.Common.Validation.IsNotEmptyOrNull(e.Value) && (ELDENIA.Common.Validation.IsInteger(e.Value.ToString())) && (int.Parse(e.Value.ToString())>-1))
			{
				e.Value = int.Parse(e.Value.ToString()).ToString();
			}
			else
			{
				e.Value = string.Empty;
			}
		}

		protected void FormatIntZeroToBlank(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			// Zero, null, empty and non-integer values show blank. Other integers are re-rendered
			// without formatting.
			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsInteger(e.Value.ToString())))
			{
				e.Value = int.Parse(e.Value.ToString()).ToString();
			}
			else
			{
				e.Value = string.Empty;
			}
		}

		protected void FormatNoDecimals(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				// Rounds to a whole number with group separators. Example: 1234.56 becomes
				// "1,235".
				e.Value = decimal.Parse(e.Value.ToString()).ToString("#,##0");
			}
			else
			{
				e.Value = "0";
			}
		}

		protected void FormatWithCommasWith_9_DecimalDigits(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsDecimal(e.Value.ToString())))
			{
				// Pads to nine decimals. Example: 1234.5 becomes "1,234.500000000".
				e.Value = decimal.Parse(e.Value.ToString()).ToString("#,##0.000000000");
			}
			else
			{
				e.Value = "0.000000000";
			}
		}

		protected void FormatToZipCode(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String))
			{
				return;
			}

			// Values that fail IsZipCode, or that are blank or zero, pass through unchanged.
			if (ELDENIA.Common.Validation.IsNotEmptyOrNullOrZero(e.Value) && (ELDENIA.Common.Validation.IsZipCode(e.Value.ToString())))
			{
				e.Value = Formatting.FormatZipCode(e.Value.ToString());
			}
		}

		/// <summary>
		/// Hook for derived forms. bForm_KeyDown calls it with the name of the function key
		/// pressed.
		/// </summary>
		public virtual void FKeys(string val)
		{
		}

        /// <summary>
        /// Matches the AsyncCallback shape for DoFetchInBackground.BeginInvoke, so it runs on the
        /// thread that completed the fetch. It restores the cursor and re-enables the form.
        /// EndInvoke then collects the delegate's bool result and rethrows any exception it raised.
        /// AfterFetchEvent is raised on the UI thread only when the fetch returned true and the
        /// form is not disposed.
        /// </summary>
        public void ResetCursor(IAsyncResult ar)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Enabled = true;
            if (!DoFetchInBackground.EndInvoke(ar)) return;
            if (!IsDisposed) this.Invoke(new MethodInvoker(onAfterFetch));
        }
    
        /// <summary>
        /// Values outside the three members fall to the default branch and do nothing.
        /// </summary>
        protected void EditToolbarClicked(EditToolbarActions aiAction)
            {
                switch (aiAction)
                {
                    case EditToolbarActions.Cut:
                        this.EditCut();
                        break;
                    case EditToolbarActions.Copy:
                        this.EditCopy();
                        break;
                    case EditToolbarActions.Paste:
                        this.EditPaste();
                        break;
                    default:
                        break;
                }
            }
    
        /// <summary>
        /// Dispatch uses the exact runtime class name in upper case, so a subclass with a different
        /// name does nothing. A text box copies its own selection. A combo box's text is put on the
        /// clipboard only when it is non-empty.
        /// </summary>
        protected void EditCopy()
        {
            string ls = string.Empty;

            if (Validation.IsNotEmptyOrNull(this.ActiveControl))
            {
                switch(this.ActiveControl.GetType().Name.ToUpper()) 
                {
                    case "TEXTBOX":
                    case "ELDENIAMASKEDTEXTBOX":
                        ((TextBox)this.ActiveControl).Copy();
                        break;
                    case "COMBOBOX":
                        switch(((ComboBox)this.ActiveControl).DropDownStyle)
                        {
                            case ComboBoxStyle.Simple:
                                ls = ((ComboBox)this.ActiveControl).SelectedText;
                                break;
                            case ComboBoxStyle.DropDown:
                                ls = ((ComboBox)this.ActiveControl).SelectedText;
                                break;
                            // A DropDownList has no editable text selection, so the whole
                            // displayed Text is copied.
                            case ComboBoxStyle.DropDownList:
                                ls = ((ComboBox)this.ActiveControl).Text;
                                break;
                        }
                        break;
                }
            }
            else
            {
                ls = String.Empty;
            }
            

            if (ls.Length > 0)
            {
                Clipboard.SetDataObject(ls);
            }
        }

        /// <summary>
        /// Mirrors EditCopy but removes the text. A Simple combo loses only its selected text. A
        /// DropDown combo loses its whole Text. A DropDownList combo has its text copied but not
        /// removed, because its text cannot be edited.
        /// </summary>
        protected void EditCut()
        {
            string ls = string.Empty;

            if (Validation.IsNotEmptyOrNull(this.ActiveControl))
            {
                switch (this.ActiveControl.GetType().Name.ToUpper()) 
                {
                    case "TEXTBOX":
                    case "ELDENIAMASKEDTEXTBOX":
                        ((TextBox)this.ActiveControl).Cut();
                        break;
                    case "COMBOBOX":
                        switch(((ComboBox)this.ActiveControl).DropDownStyle)
                        {
                            case ComboBoxStyle.Simple:
                                ls = ((ComboBox)this.ActiveControl).SelectedText;
                                ((ComboBox)this.ActiveControl).SelectedText = String.Empty;
                                break;
                            case ComboBoxStyle.DropDown:
                                ls = ((ComboBox)this.ActiveControl).Text;
                                ((ComboBox)this.ActiveControl).Text = String.Empty;
                                break;
                            case ComboBoxStyle.DropDownList:
                                ls = ((ComboBox)this.ActiveControl).Text;
                                break;
                        }
                        break;
                }
            }
            else
            {
                ls = String.Empty;
            }

            if (ls.Length > 0)
            {
                Clipboard.SetDataObject(ls);
            }
        }

        protected void EditPaste()
        {
            string ls;

            // Only text clipboard data is used. Anything else leaves ls empty, and nothing is
            // pasted.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                ls = Clipboard.GetDataObject().GetData(string.Empty.GetType()).ToString();
            }
            else
            {
                ls = string.Empty;
            }


            if (ls.Length > 0)
            {
                if (Validation.IsNotEmptyOrNull(this.ActiveControl))
                {
                    switch (this.ActiveControl.GetType().Name.ToUpper())
                    {
                        case "TEXTBOX":
                            ((TextBox)this.ActiveControl).Paste();
                            break;

                        case "ELDENIAMASKEDTEXTBOX":
                            ((TextBox)this.ActiveControl).Paste();
                            break;
                        // A combo box gets its whole Text replaced by the clipboard text rather
                        // than an insertion at the caret. This happens only when the combo is
                        // enabled and is not a DropDownList.
                        case "COMBOBOX":
                            if (((ComboBox)this.ActiveControl).Enabled)
                            {
                                if (((ComboBox)this.ActiveControl).DropDownStyle != ComboBoxStyle.DropDownList)
                                {
                                    ((ComboBox)this.ActiveControl).Text = ls;
                                }
                            }
                                
                            break;
                    }
                }
            }
        }

		// We need a method here 
		// to convert from a display string to an appropriate data value
		protected void ParseNullDate(object sender, ConvertEventArgs e)
		{
			// Binding.Parse handler, the reverse of FormatNullDate. Blank text is stored as 1
			// January 1900. Any other text goes through DateTime.Parse with the current culture,
			// which throws FormatException on text it cannot read.
			if (e.DesiredType != typeof(System.DateTime)) 
			{
				return;
			}
			else
			{
				if (e.Value.ToString() == "")
				{
					e.Value = new DateTime(1900, 1, 1);
				}
				else
				{
					e.Value = DateTime.Parse(e.Value.ToString());
				}
			}

		}

		protected void ParseZipCode(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String)) 
			{
				return;
			}
			// Stores whatever ExtractDigits returns, so text shown as formatted by FormatToZipCode
			// is saved without its formatting.
			e.Value = ELDENIA.Common.Conversion.ExtractDigits(e.Value.ToString());
		}

		protected void ParsePhoneNumber(object sender, ConvertEventArgs e)
		{
			if (e.DesiredType != typeof(System.String)) 
			{
				return;
			}
			e.Value = ELDENIA.Common.Formatting.DeformatPhone(e.Value.ToString());
		}

        /// <summary>
        /// When the container has children, each direct child is processed, and the container
        /// itself is not. A control with no children is processed itself. The child count is read
        /// once, before the loop.
        /// </summary>
        public void MakeMeReadOnly(System.Windows.Forms.Control MyControl, bool DoReadOnly)
        {
            if (MyControl.Controls.Count > 0)
            {
                int liControlCount = MyControl.Controls.Count;
                for (int i = 0; i < liControlCount; i++)
                {
                    System.Windows.Forms.Control ctrl = MyControl.Controls[i];

                    this.MakeMeReadOnlyProcess(ref ctrl, DoReadOnly,null);
                }
            }
            else //!MyControl.HasChildren 
            {
                this.MakeMeReadOnlyProcess(ref MyControl, DoReadOnly, null);
            }
        }

        /// <summary>
        /// Wraps the single control in an array. Entries are compared by reference, so a null entry
        /// matches nothing.
        /// </summary>
        public void MakeMeReadOnly(System.Windows.Forms.Control MyControl, bool DoReadOnly, System.Windows.Forms.Control ControlToExclude)
        {
            MakeMeReadOnly(MyControl, DoReadOnly, new System.Windows.Forms.Control[] { ControlToExclude });
        }

		public void MakeMeReadOnly(System.Windows.Forms.Control MyControl, bool DoReadOnly, System.Windows.Forms.Control[] ControlsToExclude)
		{
			if (MyControl.Controls.Count>0)
			{
				int liControlCount = MyControl.Controls.Count;
				for( int i =0; i < liControlCount; i++)
				{
					System.Windows.Forms.Control ctrl = MyControl.Controls[i];

					this.MakeMeReadOnlyProcess(ref ctrl, DoReadOnly, ControlsToExclude);
				}
			}
			else //!MyControl.HasChildren 
			{
				this.MakeMeReadOnlyProcess(ref MyControl, DoReadOnly, ControlsToExclude);
			}
		}

		/// <summary>
		/// Matches on the exact runtime type name. An excluded control that is not a container is
		/// left untouched. An excluded TabPage, Panel or GroupBox has its contents set to the
		/// opposite state. Example: MakeMeReadOnly(form, true, panel) leaves the panel's text boxes
		/// editable. If a group box inside that panel is also excluded, it flips back to read-only.
		/// </summary>
		private void MakeMeReadOnlyProcess(ref System.Windows.Forms.Control MyControl, bool DoReadOnly, System.Windows.Forms.Control[] ControlsToExclude)
		{
			bool isExcluded = false;
			if (ControlsToExclude != null)
			{
				foreach(System.Windows.Forms.Control item in ControlsToExclude)
				{
					if (object.ReferenceEquals(item, MyControl))
					{
						isExcluded = true;
						break;
					}
				}
			}



			if (isExcluded)
			{
				switch (MyControl.GetType().Name)
				{
                    case "TabPage":
                    case "Panel":
                    case "GroupBox":
						// Redo this recursively, 
						MakeMeReadOnly(MyControl, !DoReadOnly, ControlsToExclude);
						break;
				}
			}
			else
			{

				switch (MyControl.GetType().Name)
				{
					// A read-only text box gets the darker ControlLight background. An editable
					// one gets ControlLightLight.
					case "TextBox":
					case "EldeniaMaskedTextBox":
						((System.Windows.Forms.TextBox)MyControl).ReadOnly = DoReadOnly;
					    ((System.Windows.Forms.TextBox)MyControl).BackColor = (DoReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.SystemColors.ControlLightLight);
						break;

					case "ComboBox":
						System.Windows.Forms.ComboBox MyCombo = (System.Windows.Forms.ComboBox)MyControl;
						this.ComboDisableAndMakeLookGood(ref MyCombo, DoReadOnly);					
						break;
                    case "DateTimePicker":
                    case "EldeniaDateTimePicker":
                        if (MyControl is EldeniaDateTimePicker)
                        {
                            ((EldeniaDateTimePicker)MyControl).Enabled = !DoReadOnly;
                        }
                        else
                        {
                            MyControl.Enabled = !DoReadOnly;
                        }
						break;
					case "CheckBox":
						System.Windows.Forms.CheckBox MyCheckBox = (System.Windows.Forms.CheckBox)MyControl;
						this.CheckBoxDisableAndMakeLookGood(ref MyCheckBox, DoReadOnly);
						break;
					// The grid is matched by type name only, so no reference to its assembly is
					// needed here.
					case "C1TrueDBGrid":
						MyControl.Enabled = !DoReadOnly;
						MyControl.BackColor = (DoReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.SystemColors.ControlLightLight);
						break;
					// TabControl is not listed here. Its pages are reached only when the
					// TabControl itself, or a TabPage, is passed to MakeMeReadOnly.
					case "TabPage":
					case "Panel":
					case "GroupBox":
						// Redo this recursively, 
						MakeMeReadOnly(MyControl, DoReadOnly, ControlsToExclude);
						break;
				}
			}
		}

		/// <summary>
		/// A simpler walk than MakeMeReadOnly. It has no exclusions and skips check boxes and
		/// TabPages. Combo boxes and date pickers are disabled outright instead of being styled as
		/// read-only.
		/// </summary>
		public void ToggleGroupBoxOrPanelReadOnly(ref System.Windows.Forms.Control MyGroupBoxOrPanel, bool MakeReadOnly)
		{
			int liControlCount = MyGroupBoxOrPanel.Controls.Count;
			for (int i = 0; i < liControlCount; i++)
			{
				System.Windows.Forms.Control ctrl = MyGroupBoxOrPanel.Controls[i];
				switch (ctrl.GetType().Name)
				{
					case "TextBox":
					case "EldeniaMaskedTextBox":
						((System.Windows.Forms.TextBox)ctrl).ReadOnly = MakeReadOnly;
                        ((System.Windows.Forms.TextBox)ctrl).BackColor = (MakeReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.SystemColors.ControlLightLight);
						break;

					case "ComboBox":
                        ((System.Windows.Forms.ComboBox)ctrl).Enabled = !MakeReadOnly;
						((System.Windows.Forms.ComboBox)ctrl).BackColor = (MakeReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.SystemColors.ControlLightLight);
						break;
                    case "DateTimePicker":
                        ((System.Windows.Forms.DateTimePicker)ctrl).Enabled = !MakeReadOnly;
                        ((System.Windows.Forms.DateTimePicker)ctrl).BackColor = (MakeReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.SystemColors.ControlLightLight);
						break;
					case "Panel":
					case "GroupBox":
						// Redo this recursively, 
						ToggleGroupBoxOrPanelReadOnly(ref ctrl, MakeReadOnly);
						break;

				}
			}
		}

		/// <summary>
		/// Keeps the combo enabled and instead blocks input: read-only switches it to the Simple
		/// style, takes it out of the tab order and attaches key handlers. Becoming editable always
		/// sets DropDownList, whatever the style was before. Subscriptions are counted, not
		/// deduplicated: each read-only call adds one of each handler, and each editable call
		/// removes one.
		/// </summary>
		private void ComboDisableAndMakeLookGood(ref System.Windows.Forms.ComboBox MyCombo, bool DoReadOnly)
		{
			MyCombo.Enabled = true;
			MyCombo.BackColor = (DoReadOnly ? System.Drawing.SystemColors.ControlLight : System.Drawing.SystemColors.ControlLightLight);
			MyCombo.DropDownStyle = (DoReadOnly ? ComboBoxStyle.Simple : ComboBoxStyle.DropDownList);
			MyCombo.TabStop = (DoReadOnly ? false : true);
			if (DoReadOnly)
			{
				MyCombo.KeyUp += new KeyEventHandler(ComboDisabledKeyActionsHandler);
				MyCombo.KeyDown += new KeyEventHandler(ComboDisabledKeyActionsHandler);
				MyCombo.KeyPress += new KeyPressEventHandler(ComboDisabledKeyPressHandler);
			}
			else
			{
				MyCombo.KeyUp -= new KeyEventHandler(ComboDisabledKeyActionsHandler);
				MyCombo.KeyDown -= new KeyEventHandler(ComboDisabledKeyActionsHandler);
				MyCombo.KeyPress -= new KeyPressEventHandler(ComboDisabledKeyPressHandler);
			}		
		}

		private void ComboDisabledKeyActionsHandler(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Up, Down and Delete would change the value, so they are swallowed; other keys go on
			// to the form's key handling, which with KeyPreview on has seen them already.
			if ((e.KeyCode == System.Windows.Forms.Keys.Up) || (e.KeyCode == System.Windows.Forms.Keys.Down) || (e.KeyCode == System.Windows.Forms.Keys.Delete))
			{
				e.Handled = true;
			}
			else if (!this.KeyPreview)
			{
				base.OnKeyDown(e);
			}
		}


		/// <summary>
		/// Swallows every typed character, so the Simple combo's edit box cannot be typed into.
		/// </summary>
		private void ComboDisabledKeyPressHandler(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Keeps the check box enabled and out of the tab order. While read-only, its
		/// CheckedChanged handler undoes every change.
		/// </summary>
		private void CheckBoxDisableAndMakeLookGood(ref System.Windows.Forms.CheckBox MyCheckBox, bool DoReadOnly)
		{
			MyCheckBox.Enabled = true;
			MyCheckBox.TabStop = (DoReadOnly ? false : true);
			if (DoReadOnly)
			{
				MyCheckBox.CheckedChanged += new EventHandler(CheckBoxDisabledCheckChangedHandler);
			}
			else
			{
				MyCheckBox.CheckedChanged -= new EventHandler(CheckBoxDisabledCheckChangedHandler);
			}
		}

		/// <summary>
		/// The handler detaches itself before flipping Checked back, so the revert does not call it
		/// again and start endless toggling. Other CheckedChanged subscribers still see both the
		/// change and the revert.
		/// </summary>
		private void CheckBoxDisabledCheckChangedHandler(object sender, System.EventArgs e)
		{
			((System.Windows.Forms.CheckBox)sender).CheckedChanged -= new EventHandler(CheckBoxDisabledCheckChangedHandler);
			((System.Windows.Forms.CheckBox)sender).Checked = !((System.Windows.Forms.CheckBox)sender).Checked;
			((System.Windows.Forms.CheckBox)sender).CheckedChanged += new EventHandler(CheckBoxDisabledCheckChangedHandler);
		}

		/// <summary>
		/// Validates only visible controls.
		/// </summary>
		public string ValidateControls(Control acParentControl, EldeniaMaskedTextBox.ValidationsToConsider aoValidations, bool afInsertCarriageReturnsBetweenValidationMessages)
		{
			return ValidateControls(acParentControl, aoValidations, afInsertCarriageReturnsBetweenValidationMessages, false);
		}

		/// <summary>
		/// Returns an empty string when every control is valid. The parent control itself is never
		/// validated, only its descendants. Example: "A: x; B: y; " is trimmed to "A: x; B: y;",
		/// and then the final semicolon is removed.
		/// </summary>
		public string ValidateControls(Control acParentControl, EldeniaMaskedTextBox.ValidationsToConsider aoValidations, bool afInsertCarriageReturnsBetweenValidationMessages, bool afIncludeInvisibleControls)
		{
			string lsReturn = String.Empty;

			if (acParentControl.HasChildren)
			{
				lsReturn = ValidateChildControls(acParentControl, aoValidations, afInsertCarriageReturnsBetweenValidationMessages, afIncludeInvisibleControls);
			}

			lsReturn = lsReturn.Trim();

			if (lsReturn.Length > 0)
			{
				if (afInsertCarriageReturnsBetweenValidationMessages)
				{
					// In newline mode a header line is added in front. The trailing newline has
					// already been trimmed away.
					lsReturn = "The following fields have errors: " + Environment.NewLine + lsReturn;
				}

				if (lsReturn.EndsWith(";"))
				{
					lsReturn = lsReturn.Substring(0, lsReturn.Length - 1);
				}
			}

			return lsReturn;
		}

		/// <summary>
		/// Walks the tree depth first. A control matches if its class is the Eldenia class itself,
		/// or one or two levels below it.
		/// </summary>
		private string ValidateChildControls(Control aoControl, EldeniaMaskedTextBox.ValidationsToConsider aoValidations, bool afInsertCarriageReturnsBetweenValidationMessages, bool afIncludeInvisibleControls)
		{
			StringBuilder loReturn = new StringBuilder();

			foreach (Control loControl in aoControl.Controls)
			{
				if (loControl.GetType() == typeof(EldeniaMaskedTextBox) || loControl.GetType().BaseType == typeof(EldeniaMaskedTextBox) || loControl.GetType().BaseType.BaseType == typeof(EldeniaMaskedTextBox))
				{
                    // A masked text box is reported only when all of these hold: its
                    // ValidateOnSave is not None; it is visible or invisible controls are
                    // included; either HardAndSoft was requested or the box is Hard; and IsValid
                    // returns false. Control.Visible is false when any parent is hidden, so boxes
                    // on hidden tab pages are skipped by default.
                    if ((((EldeniaMaskedTextBox)loControl).ValidateOnSave != EldeniaMaskedTextBox.Validate.None) && ((loControl.Visible) || afIncludeInvisibleControls) && ((aoValidations == EldeniaMaskedTextBox.ValidationsToConsider.HardAndSoft) || ((EldeniaMaskedTextBox)loControl).ValidateOnSave == EldeniaMaskedTextBox.Validate.Hard) && (!((EldeniaMaskedTextBox)loControl).IsValid()))
					{
                        // A message reads "Name: error" when a ValidationName is set, and just
                        // "error" when it is not.
                        if ((((EldeniaMaskedTextBox)loControl).ValidationName == null) || (((EldeniaMaskedTextBox)loControl).ValidationName == string.Empty))
						{
							if (afInsertCarriageReturnsBetweenValidationMessages)
							{
                                loReturn.Append(((EldeniaMaskedTextBox)loControl).ErrorMessage.Trim() + Environment.NewLine);
							}
							else
							{
                                loReturn.Append(((EldeniaMaskedTextBox)loControl).ErrorMessage.Trim() + "; ");
							}
						}
						else
						{
							if (afInsertCarriageReturnsBetweenValidationMessages)
							{
                                loReturn.Append(((EldeniaMaskedTextBox)loControl).ValidationName.Trim() + ": " + ((EldeniaMaskedTextBox)loControl).ErrorMessage.Trim() + Environment.NewLine);
							}
							else
							{
                                loReturn.Append(((EldeniaMaskedTextBox)loControl).ValidationName.Trim() + ": " + ((EldeniaMaskedTextBox)loControl).ErrorMessage.Trim() + "; ");
							}
						}
					}
				}
				else if (loControl.GetType() == typeof(EldeniaDateTimePicker) || loControl.GetType().BaseType == typeof(EldeniaDateTimePicker) || loControl.GetType().BaseType.BaseType == typeof(EldeniaDateTimePicker))
				{
                    // Date pickers ignore aoValidations and are checked only for visibility and
                    // IsValid.
                    if (((loControl.Visible) || (afIncludeInvisibleControls)) && (!((EldeniaDateTimePicker)loControl).IsValid()))
                    {
                        if ((((EldeniaDateTimePicker)loControl).ValidationName == null) || (((EldeniaDateTimePicker)loControl).ValidationName == string.Empty))
                        {
                            if (afInsertCarriageReturnsBetweenValidationMessages)
                            {
                                loReturn.Append(((EldeniaDateTimePicker)loControl).ErrorMessage.Trim() + Environment.NewLine);
                            }
                            else
                            {
                                loReturn.Append(((EldeniaDateTimePicker)loControl).ErrorMessage.Trim() + "; ");
                            }
                        }
                        else
                        {
                            if (afInsertCarriageReturnsBetweenValidationMessages)
                            {
                                loReturn.Append(((EldeniaDateTimePicker)loControl).ValidationName.Trim() + ": " + ((EldeniaDateTimePicker)loControl).ErrorMessage.Trim() + Environment.NewLine);
                            }
                            else
                            {
                                loReturn.Append(((EldeniaDateTimePicker)loControl).ValidationName.Trim() + ": " + ((EldeniaDateTimePicker)loControl).ErrorMessage.Trim() + "; ");
                            }
                        }
                    }
				}
				else if (loControl.GetType() == typeof(EldeniaComboBox) || loControl.GetType().BaseType == typeof(EldeniaComboBox) || loControl.GetType().BaseType.BaseType == typeof(EldeniaComboBox))
				{
					// Combo boxes, like date pickers, ignore aoValidations.
					if (loControl.Visible || afIncludeInvisibleControls)
					{
						if (!((EldeniaComboBox)loControl).IsValid())
						{
							if ((((EldeniaComboBox)loControl).ValidationName == null) || (((EldeniaComboBox)loControl).ValidationName == string.Empty))
							{
								if (afInsertCarriageReturnsBetweenValidationMessages)
								{
									loReturn.Append(((EldeniaComboBox)loControl).ErrorMessage.Trim() + Environment.NewLine);
								}
								else
								{
									loReturn.Append(((EldeniaComboBox)loControl).ErrorMessage.Trim() + "; ");
								}
							}
							else
							{
								if (afInsertCarriageReturnsBetweenValidationMessages)
								{
									loReturn.Append(((EldeniaComboBox)loControl).ValidationName.Trim() + ": " + ((EldeniaComboBox)loControl).ErrorMessage.Trim() + Environment.NewLine);
								}
								else
								{
									loReturn.Append(((EldeniaComboBox)loControl).ValidationName.Trim() + ": " + ((EldeniaComboBox)loControl).ErrorMessage.Trim() + "; ");
								}
							}
						}
					}
				}

				// Recursion covers every child that has children, including a control that was
				// just validated.
				if (loControl.HasChildren)
				{
					loReturn.Append(ValidateChildControls(loControl, aoValidations, afInsertCarriageReturnsBetweenValidationMessages, afIncludeInvisibleControls));
				}
			}
			
			return loReturn.ToString();
		}

		/// <summary>
		/// Uses the same type matching as ValidateChildControls and calls ClearError on every
		/// matching descendant at any depth.
		/// </summary>
		public void ClearValidationErrors(Control aControl)
		{
			foreach (Control loControl in aControl.Controls)
			{
				if (loControl.GetType() == typeof(EldeniaMaskedTextBox) || loControl.GetType().BaseType == typeof(EldeniaMaskedTextBox) || loControl.GetType().BaseType.BaseType == typeof(EldeniaMaskedTextBox))
				{
					((EldeniaMaskedTextBox)loControl).ClearError();
				}
				else if (loControl.GetType() == typeof(EldeniaDateTimePicker) || loControl.GetType().BaseType == typeof(EldeniaDateTimePicker) || loControl.GetType().BaseType.BaseType == typeof(EldeniaDateTimePicker))
				{
					((EldeniaDateTimePicker)loControl).ClearError();
				}
				else if (loControl.GetType() == typeof(EldeniaComboBox) || loControl.GetType().BaseType == typeof(EldeniaComboBox) || loControl.GetType().BaseType.BaseType == typeof(EldeniaComboBox))
				{
					((EldeniaComboBox)loControl).ClearError();
				}

				if (loControl.HasChildren)
				{
					ClearValidationErrors(loControl);
				}
			}
		}
  	}
}
