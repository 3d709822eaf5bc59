/*
 * Resets and enables input controls on a form by walking its control tree recursively. ClearForm
 * and EnableControl descend into each child that has children of its own and act only on leaf
 * controls, so a container such as a panel is never reset itself. Both choose what to do by the
 * exact runtime type name, so a control whose class name is not listed, including a subclass with
 * a different name, is left untouched.
 */
using TALTARIA.UI.Controls;
using System;
using System.Windows.Forms;

namespace TALTARIA.Utils
{
    public class FormsUtil
    {
        public FormsUtil()
        {
        }
        
        public static void ClearForm(Control container)
        {
            foreach (Control ctl in container.Controls)
            {
                // A control with children is only recursed into; its own value is not reset.
                if (ctl.HasChildren)
                {
                    ClearForm(ctl);
                }
                else
                {
                    ClearControlValue(ctl);
                }
            }
        }

        private static void ClearControlValue(Control ctl)
        {
            // Matching uses the short type name without namespace, so any class with a listed name
            // takes that branch.
            switch (ctl.GetType().Name)
            {
                case "NumberTextBox":
                case "TextBox":
                    ctl.Text = string.Empty;
                    break;
                case "RadioButton":
                    (ctl as RadioButton).Checked = false;
                    break;
                case "CheckBox":
                    (ctl as CheckBox).Checked = false;
                    break;
                case "ComboBox":
                    ComboBox cmbCtl = (ctl as ComboBox);
                    // An index of -1 clears the selection while keeping all items.
                    cmbCtl.SelectedIndex = -1;
                    break;
                case "DateTimePickerEx":
                    (ctl as DateTimePickerEx).Value = DateTime.MinValue;
                    break;
                case "CustomerComboBoxTree":
                    ctl.Tag = null;
                    ctl.Text = string.Empty;
                    break;
                case "CheckedListBox":
                    CheckedListBox chkListBox = (ctl as CheckedListBox);
                    for (int i = 0; i < chkListBox.Items.Count; i++)
                        chkListBox.SetItemChecked(i, false);

                    break;
            }
        }

        public static void EnableControl(Control container, bool enabled)
        {
            foreach (Control ctl in container.Controls)
            {
                if (ctl.HasChildren)
                {
                    EnableControl(ctl, enabled);
                }
                else
                {
                    // This passes the parent, so for each leaf child every matching direct child
                    // of the container gets the flag again.
                    DoEnableControl(container, enabled);
                }
            }
        }

        private static void DoEnableControl(Control container, bool enabled)
        {
            foreach (Control ctl in container.Controls)
            {
                // Only the listed types change; a CheckedListBox, for example, keeps its Enabled
                // state.
                switch (ctl.GetType().Name)
                {
                    case "NumberTextBox":
                    case "TextBox":
                    case "RadioButton":
                    case "CheckBox":
                    case "ComboBox":
                    case "DateTimePickerEx":
                        ctl.Enabled = enabled;
                        break;
                }
            }
        }
    }
}
