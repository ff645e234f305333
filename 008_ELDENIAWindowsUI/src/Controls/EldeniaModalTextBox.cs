/*
 * A TextBox that forwards its key events through its own KeyDown and KeyPress events and, on F3,
 * shows the form held in F3Form as a modal dialog over the nearest enclosing Form, copies a
 * non-empty string result into Text, then runs lost-focus handling and raises F3CallBack.
 */
using System;
using System.Windows.Forms;
using ELDENIA.WindowsUI;

namespace ELDENIA.WindowsUI.Controls
{  
    public class EldeniaModalTextBox : TextBox
    {
        public EldeniaModalTextBox()
        {
            base.KeyDown += new System.Windows.Forms.KeyEventHandler(TextBox_KeyDown);
            base.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TextBox_KeyPress);
        }

        public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e);
		public new event KeyPressEventHandler KeyPress;
        
		public delegate void KeyDownEventHandler(object sender, KeyEventArgs e);
		public new event KeyDownEventHandler KeyDown;
		
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (KeyPress != null)
				KeyPress(sender, e);
		}
        
		protected void TextBox_KeyDown(object sender, KeyEventArgs e)
		{
			// Subscribers run before the F3 check, so they see F3 before the dialog opens.
			if (KeyDown != null)
				KeyDown(sender, e);
			
			if (e.KeyCode == Keys.F3)
			{
				InvokeF3Form();
				OnF3CallBack(null);
			}
		}

		public void InvokeF3Form()
		{
			if (gfrmF3 != null)
			{
				Form parentForm = GetParentForm(this);
				// bShowModal yields the dialog's Tag when that is a string, else an empty string,
				// which leaves Text unchanged.
				string searchValue = WindowsUtils.bShowModal(gfrmF3, parentForm);
				if (searchValue != null && searchValue != string.Empty)
				{
					this.Text = searchValue;
				}
			}
		}

		public delegate void F3CallBackHandler(object sender, EventArgs e);

		private event F3CallBackHandler F3CallBack;

		protected void OnF3CallBack(EventArgs e)
		{
            base.OnLostFocus(e);
			
            if (F3CallBack != null)
				F3CallBack(this, e);
		}

		private Form GetParentForm(Control c)
		{
			// Walks up Parent links to the first Form ancestor; null when there is none.
			if (c != null && c.Parent is Form)
				return (Form)c.Parent;
			else if (c != null)
				return GetParentForm(c.Parent);
			return null;
		}

		private Form gfrmF3;
		public Form F3Form
		{
			get { return gfrmF3; }
			set { gfrmF3 = value; }
		}
    }
}
