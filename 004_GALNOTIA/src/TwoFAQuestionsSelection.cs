/*
 * Presents security questions in the TwoFAQues controls found in this form's own control tree,
 * labelling each check box with the question text and tagging it with the question id. Checking a
 * box is reverted unless it is the only checked one. Save accepts only when exactly one checked
 * question has a non-blank answer. It then stores the (id, answer) pair in ResultQuesData and
 * returns DialogResult.OK.
 */
using CommonClass;
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class TwoFAQuestionsSelection : Nevron.UI.WinForm.Controls.NForm
    {
        private List<TwoFAQues> twoFAControls = new List<TwoFAQues>();
        public List<Tuple<string, string>> ResultQuesData = new List<Tuple<string, string>>();
        public TwoFAQuestionsSelection(List<Tuple<string, string>> quesData)
        {
            InitializeComponent();
            frmMain.GInstance.GaScreenViewTrack("two_fa_question_selection", "two_fa_question_selection", "popup");
            // quesData must not have more entries than TwoFAQues controls found, or the indexing
            // below throws; extra controls keep their designer text.
            GetAll(this, typeof(TwoFAQues)).ToList().ForEach(n => twoFAControls.Add((n as TwoFAQues)));
            for (int i = 0; i < quesData.Count; i++)
            {
                twoFAControls[i].nCheckBox1.Tag = quesData[i].Item1;
                twoFAControls[i].nCheckBox1.Text = quesData[i].Item2;
                twoFAControls[i].CheckBoxStateToggled += TwoFAQuestionsSelection_CheckBoxStateToggled;
            }
        }

        private void TwoFAQuestionsSelection_CheckBoxStateToggled(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                // The sender already counts as checked here, so a count other than 1 means another
                // box was checked first. For example, with A checked, checking B gives 2 and B is
                // unchecked again.
                if (twoFAControls.Where(n => n.nCheckBox1.Checked.Equals(true)).Count() != 1)
                {
                    (sender as Nevron.UI.WinForm.Controls.NCheckBox).Checked = false;
                    MyMessagebox.Show("Please select the question");
                }
            }
            
        }

        /// <summary>
        /// Recurses depth-first and yields descendants before the direct children; the exact type
        /// match leaves out subclasses.
        /// </summary>
        IEnumerable<Control> GetAll(Control control, Type type)
        {
            var controls = control.Controls.Cast<Control>();

            return controls.SelectMany(ctrl => GetAll(ctrl, type))
                                      .Concat(controls)
                                      .Where(c => c.GetType() == type);
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // A question counts only if its box is checked and its answer is not empty or
            // whitespace.
            var ques = twoFAControls.Where(n => n.nCheckBox1.Checked.Equals(true) && !String.IsNullOrWhiteSpace(n.nTextBox1.Text));
            if (ques.Count() != 1)
            {
                MyMessagebox.Show("Please select and answer  question");
            }
            else
            {
                // Adds exactly one tuple, because the count above is 1; the Tag set in the
                // constructor is cast back to the id string.
                ques.ToList().ForEach(n => ResultQuesData.Add(new Tuple<string, string>((string)n.nCheckBox1.Tag, n.nTextBox1.Text)));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            
        }


    }
}
