using System;
using System.Data;
using System.Windows.Forms;
using ELDENIA.Common;

namespace ELDENIA.WindowsUI
{
    public class WindowsUtils
    {
        #region Forms and Form Actions

        /// <summary>
        /// Shows the c as a Non-Modal c with current Window State (Child if, current c is an MDI child c and p is an MDI Parent).
        /// c = child,  p = parent.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="p"></param>
        public static void bShow(Form c, Form p)
        {
            bShow(c, p, c.WindowState);
        }
 
        /// <summary>
        /// Shows the c as a Non-Modal c (Child if p is an MDI Parent).
        /// windowState:  Window state is specified explicitly for to be used over current c's Windows State.
        /// c = child,  p = parent.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="p"></param>
 
        public static void bShow(Form c, Form p, FormWindowState windowState)
        {
            // A null or non-MDI p leaves c as a top-level window. MdiParent is set before Show so
            // the form opens inside the container.
            if (p != null && p.IsMdiContainer)
                c.MdiParent = p;
 
            c.WindowState = windowState;
 
            c.Show();
            c.Focus();
        }
        /// <summary>
        /// Shows the c as a modal dialog owned by p and returns its Tag when that is a string.
        /// c = child,  p = parent.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="p"></param>
        /// <returns> string</returns>

        public static string bShowModal(Form c, Form p)
        {
            c.ShowInTaskbar = false;
            c.ShowDialog(p);
 
            // Only a string Tag is passed back. Null or any other type gives an empty string, so a
            // cancel looks the same as an empty result.
            if (c.Tag == null)
                return string.Empty;
            if (c.Tag is string)
                return c.Tag.ToString();

            return string.Empty;
        }

        /// <summary>
        /// Shows the c as a modal dialog owned by p, waits for its pending asynchronous work and returns its Tag when that is a string.
        /// c = child,  p = parent.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="p"></param>
        /// <returns> string</returns>

        public static string bShowModal(bForm c, Form p)
        {
 
            c.ShowInTaskbar = false;
            c.ShowDialog(p);

            // Blocks the calling thread after the dialog closes until c.ar reports completion, so
            // the Tag read below reflects that work.
            if (c.ar != null && !c.ar.IsCompleted)
                c.ar.AsyncWaitHandle.WaitOne();

            if (c.Tag == null)
                return string.Empty;
            if (c.Tag is string)
                return c.Tag.ToString();
 
            return string.Empty;
        }

        /// <summary>
        /// Shows the c as an MDI child of p, then shows search as a modal dialog over c.
        /// Closes c when the search returns nothing, else passes the search to c.
        /// c = child,  p = parent.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="p"></param>

        public static void bShowModalSearch(bForm search, bForm c, bForm p, FormWindowState childWindowState)
        {
            // The child is shown first because the search dialog below is owned by it, so the
            // search sits over the child rather than over p.
            c.MdiParent = p;
            c.WindowState = childWindowState;
            c.Show();
            c.Focus();
            
            search.ShowInTaskbar = false;
            search.ShowDialog(c);

            // This waits on the search form's search.ar so its Tag is set. A null search Tag then
            // closes the child that was just shown.
            if (search.ar != null && !search.ar.IsCompleted)
                search.ar.AsyncWaitHandle.WaitOne();

            if (search.Tag == null)
            {
                c.Close();
                return;
            }

            bForm.AfterSearchEventArgs args = new bForm.AfterSearchEventArgs();
            args.search = search;
            c.OnAfterSearch(p, args);
        }
 
        /// <summary>
        /// Shows the c as a modal dialog centered on p and returns its Tag.
        /// c = child,  p = parent.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="p"></param>
        /// <returns> object</returns>

        public static object boShowModal(Form c, Form p)
        {
            c.ShowInTaskbar = false;
            c.StartPosition = FormStartPosition.CenterParent;
            c.ShowDialog(p);
 
            // Unlike bShowModal, a Tag of any type is returned as is.
            if (c.Tag == null) return null;
            return c.Tag;
        }

        #endregion

        public static void InformWithOK(string s)
        {
            InformWithOK(s, "Info.");
        }

        public static void InformWithOK(string s, string t)
        {
            MessageBox.Show(
                                        s,
                                        t,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk,
                                        MessageBoxDefaultButton.Button1
                                    );
        }

        #region Get Input Yes / No
        /// <summary>
        /// Gets the Yes or No input from the user.
        /// Use to ask questions to user inside of if statements.
        /// Usage: if Utils.Ask("Question") {...}; 
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool Ask(string s)
        {
            return (Ask(s, Application.ProductName));
        }
 
        /// <summary>
        /// Gets the Yes or No input from the user.
        /// Use to ask questions to user inside of if statements.
        /// Usage: if Utils.Ask("Question") {...}; 
        /// </summary>
        /// <param name="asMessage"></param>
        /// <param name="asTitle"></param>
        /// <returns></returns>
        public static bool Ask(string asMessage, string asTitle)
        {
            // Choosing No or closing the box both give false.
            if (MessageBox.Show(asMessage,
                        asTitle,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region Get Input Yes / No / Cancel
        /// <summary>
        /// Gets the Yes No or Cancel input from the user.
        /// Use to ask questions to user inside of if statements.
        /// </summary>
        /// <param name="asMessage"></param>
        /// <returns></returns>
        public static DialogResult AskWithCancel(string asMessage)
        {
            return (AskWithCancel(asMessage, Application.ProductName));
        }
 
        /// <summary>
        /// Gets the Yes No or Cancel input from the user.
        /// Use to ask questions to user inside of if statements.
        /// </summary>
        /// <param name="asMessage"></param>
        /// <param name="asTitle"></param>
        /// <returns></returns>
        public static DialogResult AskWithCancel(string asMessage, string asTitle)
        {
            // Button3 makes Cancel the default, so pressing Enter does not answer Yes or No.
            return MessageBox.Show(asMessage,
                        asTitle,
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button3);
        }
        #endregion
        #region Error Messages

        public static void ShowGeneralDBError()
        {
            MessageBox.Show("We are unable to process" + Environment.NewLine + "your request at this time. Please try" + Environment.NewLine + "again or contact your system" + Environment.NewLine + "administrator.", string.Empty,
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Error);
        }
        #endregion

        #region Combobox Utils

        /// <summary>
        /// Set Selected Value in the ComboBox
        /// </summary>
        /// <param name="valueMember"></param>
        public static void SetSelectedValue(ref ComboBox c, string valueMember, object selectedValue)
        {
            foreach (object obj in c.Items)
            {
                if (obj is DataRowView)
                {
                    DataRowView drv = (DataRowView)obj;
                    // Boxed Equals compares type as well as value, so an int 5 does not match a
                    // long 5 in the row. When nothing matches, the current selection is left
                    // unchanged, and items that are not DataRowView are never compared.
                    if (drv[valueMember].Equals(selectedValue))
                    {
                        c.SelectedItem = obj;
                        return;
                    }
                }
                
            }
        }

        #endregion

        public static void SetFocusHere(Control c)
        {
            c.Select();
            c.Focus();
        }

        public static Control FindControl(string cname, ref Control b)
        {
            // The search is depth-first in control order, so the first control with that name
            // wins. Any exception during the walk gives null, the same as not found.
            try
            {
                int i = b.Controls.Count;
                for (int j = 0; j < i; j++)
                {
                    Control c = b.Controls[j];
                    if (c.Name == cname) return c;
                    if (c.HasChildren)
                    {
                        Control cc = FindControl(cname, ref c); //call recursively
                        if (cc != null) return cc;
                    }
                }
            }
            catch
            {}
            return null;
        }

        public static void BindMyCombo(ref ComboBox ComboToBind, string ValueMember, string DisplayMember, ref object MyDataSource, ref object EntityToBind, string FieldToBind)
        {
            // Members are set before DataSource so the list attaches with the right fields.
            // SelectedValue is bound only when an entity is given.
            ComboToBind.ValueMember = ValueMember;
            ComboToBind.DisplayMember = DisplayMember;
            ComboToBind.DataSource = MyDataSource;
            if (EntityToBind != null)
                ComboToBind.DataBindings.Add("SelectedValue", EntityToBind, FieldToBind);
        }

        public static void SetCBOMonths(ref ComboBox myCBO)
        {
            // The months table holds Value and Text columns.
            myCBO.ValueMember = "Value";
            myCBO.DisplayMember = "Text";
            myCBO.DataSource = DataUtils.GetMonthsAsDataTable();
        }

    	public static void ClearControlBindings(ref Control b)
		{
    		int i = b.Controls.Count;
			for (int j = 0; j < i; j++)
			{
				Control c = b.Controls[j];
				// This matches the exact runtime type name, so a subclass of a listed control
				// keeps its bindings. Children are walked whatever the parent's type.
				switch (c.GetType().FullName)
				{
					case "System.Windows.Forms.ComboBox":
					case "System.Windows.Forms.TextBox":
					case "System.Windows.Forms.CheckBox":
					case "System.Windows.Forms.ListBox":
					case "System.Windows.Forms.DateTimePicker":
					case "C1.Win.C1TrueDBGrid.C1TrueDBGrid":
					case "ELDENIA.Controls.MaskedTextBox":
					case "ELDENIAControls.MaskedTextBox":
						c.DataBindings.Clear();
						break;
				}

				if (c.HasChildren)
				{
					ClearControlBindings(ref c); 
				}
			}
		}

        /// <summary>
        /// Opens the default email client and attaches in To. The To can be emailaddress@domain.com or mailto:emailaddrecss@domain.com
        /// </summary>
        /// <param name="asToEmail"></param>
        public static void OpenEmailClient(string asToEmail)
        {
            string toEMailText;
            // A leading mailto: (7 characters) and surrounding spaces are stripped so the prefix
            // is not doubled. Null opens the mail handler with no recipient.
            if (asToEmail == null)
                toEMailText = string.Empty;
            else if (asToEmail.StartsWith("mailto:"))
                toEMailText = asToEmail.Substring(7).Trim();
            else
                toEMailText = asToEmail.Trim();

            System.Diagnostics.Process.Start("mailto:" + toEMailText);
        }

        #region TreeView Utils

        public class TreeUtils
        {
            public static TreeNode FindTagInNode(TreeNodeCollection t, Object tag)
            {
                if (t == null) return null;

                TreeNode tn = null;

                foreach (TreeNode c in t)
                {
                    // Depth-first, and the first match wins. Equals is called on each visited
                    // node's non-null Tag; nodes without a Tag are skipped.
                    if (c.Tag != null && c.Tag.Equals(tag))
                        return c;

                    if (c.Nodes.Count > 0)
                    {
                        tn = FindTagInNode(c.Nodes, tag);
                        if (tn != null) return tn;
                    }
                }
                return null;
            }

            public static void SetAllNodes(TreeNodeCollection t, bool isChecked)
            {
                if (t == null) return;

                foreach (TreeNode c in t)
                {
                    // Setting Checked raises BeforeCheck and AfterCheck for each node.
                    c.Checked = isChecked;
                    if (c.Nodes.Count > 0)
                    {
                        SetAllNodes(c.Nodes, isChecked);
                    }
                }
            }

            public static void SetParentNodes(TreeNodeCollection t)
            {
                if (t == null) return;

                foreach (TreeNode c in t)
                {
                    if (c.Nodes.Count > 0)
                    {
                        // Post-order: children are settled first so each parent reflects its
                        // updated subtree. Leaf nodes keep their own state.
                        SetParentNodes(c.Nodes);
                        c.Checked = (AreAllTrue(c.Nodes));
                    }
                }
            }

            public static bool AreAllTrue(TreeNodeCollection t)
            {
                bool Result = true;
                // True only when every node in the whole subtree is checked. An empty collection
                // gives true.
                foreach (TreeNode c in t)
                {
                    if (c.Checked == false)
                        return false;

                    if (c.Nodes.Count > 0)
                    {
                        Result = AreAllTrue(c.Nodes);
                        if (!Result) return false;
                    }
                }
                return true;
            }
        }

        #endregion
    }
}
