/*
 * Modal picker that lists the phrases in CheckList as checkboxes under the strTitile text and
 * returns the choice as GSXRestAPI_Answer objects that carry only answerPhrase. beSingleCheck
 * selects the mode: in single mode the ItemCheck handler keeps at most one box checked and the
 * pick goes to result, otherwise checked phrases are tracked in order and go to results. Callers
 * set these properties before ShowDialog, since the Load handler reads them, and read result or
 * results once it returns OK.
 */
using TALTARIA.IServices.DTO.GSXRestAPI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA.Dialogs.AppleIssue
{
    public partial class DPD_Form : Form
    {
        public string strTitile { get; set; }
        public GSXRestAPI_Answer result { get; set; }
        public List<GSXRestAPI_Answer> results { get; set; }
        public bool beSingleCheck { get; set; }//是否单选
        public List<string> CheckList { get; set; }
        string resultData { get; set; }
        List<string> resultDatas { get; set; }
        public DPD_Form()
        {
            InitializeComponent();
            resultDatas = new List<string>();
            results = new List<GSXRestAPI_Answer>();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (beSingleCheck)
            {
                // OK is refused while nothing is checked, so a caller that sees OK can rely on
                // result being set.
                if (string.IsNullOrEmpty(resultData))
                {
                    MessageBox.Show("请选择答案");
                    return;
                }
                result = new GSXRestAPI_Answer();
                result.answerPhrase = resultData;

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                if (resultDatas.Count < 1)
                {
                    MessageBox.Show("请选择答案");
                    return;
                }

                foreach (var item in resultDatas)
                {
                    var answer = new GSXRestAPI_Answer();
                    answer.answerPhrase = item;
                    results.Add(answer);
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }

        }

        private void DPD_Form_Load(object sender, EventArgs e)
        {
            label1.Text = strTitile;
            foreach (var item in CheckList)
            {
                checkedListBox1.Items.Add(item);
            }
        }

        private void checkedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (beSingleCheck)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    // Unchecking the other items re-enters this handler with Unchecked, which
                    // clears resultData, so the new pick is stored only after this loop.
                    for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    {
                        if (i != e.Index)
                        {
                            this.checkedListBox1.SetItemChecked(i, false);
                        }
                    }
                    resultData = checkedListBox1.GetItemText(checkedListBox1.Items[e.Index]);
                }
                else
                {
                    resultData = null;
                }
            }
            else
            {
                string itemStr = checkedListBox1.GetItemText(checkedListBox1.Items[e.Index]);
                if (e.NewValue == CheckState.Checked)
                {
                    // Tracked by text, so duplicate phrases count once and unchecking either copy
                    // removes the entry.
                    if (!resultDatas.Contains(itemStr)) resultDatas.Add(itemStr);
                }
                else
                {
                    resultDatas.Remove(itemStr);
                }
            }
        }
    }
}
