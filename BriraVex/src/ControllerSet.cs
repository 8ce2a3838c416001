/*
 * Gives DevExpress editors on a form a focus highlight by walking a control tree and attaching
 * handlers to each matching editor. DoSetController gets a flat list from
 * GetSelfAndChildrenRecursive and picks handlers by comparing each control's runtime type name.
 * The handlers cast the sender back to that editor type, turn it light blue on focus and white
 * when focus leaves. Some editors also select their text, set a date mask, open their dropdown, or
 * clear their value on Backspace. Each call to DoSetController adds another set of handlers to the
 * controls it finds.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;


namespace BriraVex
{
    public class ControllerSet
    {
        public void DoSetController(Control parent)
        {

           // The list holds the parent itself as well as every nested child, so a single editor
           // passed in directly is handled too.
           IEnumerable<Control> allControl = GetSelfAndChildrenRecursive(parent);
            foreach( Control Ctrl in allControl)
            {
                // The comparison is on the exact full type name, so a class derived from one of
                // these editors matches none of the branches. Each control can match at most one
                // branch.
                if ("DevExpress.XtraEditors.TextEdit" == Ctrl.GetType().ToString())
                {
                    Ctrl.GotFocus += new System.EventHandler(mytxtbx_GotFocus);
                    Ctrl.LostFocus += new System.EventHandler(mytxtbx_LoseFocus);
                }
                if("DevExpress.XtraEditors.LookUpEdit" == Ctrl.GetType().ToString())
                {
                    Ctrl.GotFocus += new System.EventHandler(myLookUp_GotFocus);
                    Ctrl.LostFocus += new System.EventHandler(myLookUp_LoseFocus);
                }
                if ("DevExpress.XtraEditors.SearchLookUpEdit" == Ctrl.GetType().ToString())
                {
                    Ctrl.GotFocus += new System.EventHandler(mySearchLookUp_GotFocus);
                    Ctrl.LostFocus += new System.EventHandler(mySearchLookUp_LoseFocus);
                    // Only SearchLookUpEdit gets a KeyDown handler.
                    Ctrl.KeyDown += new System.Windows.Forms.KeyEventHandler(mySearchLookUp_KeyDown);
                }
                if ("DevExpress.XtraEditors.MemoEdit" == Ctrl.GetType().ToString())
                {
                    Ctrl.GotFocus += new System.EventHandler(myMemoEdit_GotFocus);
                    Ctrl.LostFocus += new System.EventHandler(myMemoEdit_LoseFocus);
                }
                if ("DevExpress.XtraEditors.DateEdit" == Ctrl.GetType().ToString())
                {
                    Ctrl.GotFocus += new System.EventHandler(myDateEdit_GotFocus);
                    Ctrl.LostFocus += new System.EventHandler(myDateEdit_LoseFocus);
                }
                if ("DevExpress.XtraEditors.ComboBoxEdit" == Ctrl.GetType().ToString())
                {
                    Ctrl.GotFocus += new System.EventHandler(myComboBoxEdit_GotFocus);
                    Ctrl.LostFocus += new System.EventHandler(myComboBoxEdit_LoseFocus);
                }

            }

        }

        private void mytxtbx_GotFocus(System.Object sender, System.EventArgs e)
        {
            TextEdit myTxtbx = (TextEdit)sender;
            myTxtbx.BackColor = Color.LightBlue;
            // Selecting all text on focus means the first keystroke replaces the current value
            // instead of appending to it.
            myTxtbx.SelectAll();
        }

        private void mytxtbx_LoseFocus(System.Object sender, System.EventArgs e)
        {
            TextEdit myTxtbx = (TextEdit)sender;
            myTxtbx.BackColor = Color.White;
        }

        private void myLookUp_GotFocus(System.Object sender, System.EventArgs e)
        {
            LookUpEdit myCbx = (LookUpEdit)sender;
            myCbx.BackColor = Color.LightBlue;
        }

        private void myLookUp_LoseFocus(System.Object sender, System.EventArgs e)
        {
            LookUpEdit myCbx = (LookUpEdit)sender;
            myCbx.BackColor = Color.White;
        }
        private void mySearchLookUp_GotFocus(System.Object sender, System.EventArgs e)
        {
            SearchLookUpEdit mySearchCbx = (SearchLookUpEdit)sender;
            mySearchCbx.BackColor = Color.LightBlue;
        }

        private void mySearchLookUp_LoseFocus(System.Object sender, System.EventArgs e)
        {
            SearchLookUpEdit mySearchCbx = (SearchLookUpEdit)sender;
            mySearchCbx.BackColor = Color.White;
        }

        private void mySearchLookUp_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Keys other than Backspace pass through with no change.
            if(e.KeyCode == Keys.Back)
            {
            SearchLookUpEdit mySearchCbx = (SearchLookUpEdit)sender;
            // NullText is set to an empty string before EditValue is cleared, so the emptied
            // editor shows blank text instead of a placeholder.
            mySearchCbx.Properties.NullText = "";
            mySearchCbx.EditValue = null;
            }
        }


        private void myMemoEdit_GotFocus(System.Object sender, System.EventArgs e)
        {
            MemoEdit mytxtbx = (MemoEdit)sender;
            mytxtbx.BackColor = Color.LightBlue;
            mytxtbx.SelectAll();
        }

        private void myMemoEdit_LoseFocus(System.Object sender, System.EventArgs e)
        {
            MemoEdit mytxtbx = (MemoEdit)sender;
            mytxtbx.BackColor = Color.White;
        }

        private void myDateEdit_GotFocus(System.Object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit myDateEdit = (DevExpress.XtraEditors.DateEdit)sender;
            myDateEdit.BackColor = Color.LightBlue;
            // The same "dd/MM/yyyy" mask, a two-digit day, two-digit month and four-digit year, is
            // set on both focus gain and focus loss.
            myDateEdit.Properties.Mask.EditMask = "dd/MM/yyyy";
        }

        private void myDateEdit_LoseFocus(System.Object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit myDateEdit = (DevExpress.XtraEditors.DateEdit)sender;
            myDateEdit.BackColor = Color.White;
            myDateEdit.Properties.Mask.EditMask = "dd/MM/yyyy";
        }

        private void myComboBoxEdit_GotFocus(System.Object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit myComboBoxEdit = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            myComboBoxEdit.BackColor = Color.LightBlue;
            // The item list drops down as soon as the editor takes focus, without a click on its
            // button.
            myComboBoxEdit.ShowPopup();
        }

        private void myComboBoxEdit_LoseFocus(System.Object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit myComboBoxEdit = (DevExpress.XtraEditors.ComboBoxEdit)sender;
            myComboBoxEdit.BackColor = Color.White;
        }

        /// <summary>
        /// Depth-first recursion that returns a new list on every call. Each child's descendants
        /// come before that child, and the parent comes last. For example, a Form holding a Panel
        /// that holds a TextEdit yields TextEdit, Panel, Form. The parent must not be null, because
        /// its Controls collection is read.
        /// </summary>
        public static IEnumerable<Control> GetSelfAndChildrenRecursive(Control parent)
        {
            
            List<Control> controlList = new List<Control>();
            foreach (Control child in parent.Controls)
            {
                controlList.AddRange(GetSelfAndChildrenRecursive(child));
            }
            // The parent is added after the loop, so it always comes after all of its descendants.
            controlList.Add(parent);
            return controlList;
                 
        }
    }
}
