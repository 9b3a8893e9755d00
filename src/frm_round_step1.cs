/*
 * Runs the first step of the round process. The user picks either the full-files path or the
 * cards-only path; for cards-only, they also choose which of thirteen card kinds to carry over.
 * The cards-only option enables the checklist, and every item in it is pre-checked on load. The
 * ItemCheck handler keeps dependent items consistent as the user changes them. The next button
 * turns the checked list positions into thirteen flags, opens the matching next form with this
 * form as owner, hides this form and stores it in FormState.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Melrero
{
    public partial class frm_round_step1 : Form
    {
        public frm_round_step1()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// The checklist can only be used while the cards-only option is selected. Because
        /// radioButton2 starts checked, the list starts disabled.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
                checkedListBox1.Enabled = true;
            else checkedListBox1.Enabled = false;
        }
        
        private void btn_next_Click(object sender, EventArgs e)
        {
            // Each flag stands for one checklist position, 0 through 12, in the order the items
            // are listed. On the full-files path all of them stay false.
            bool mat = false;
            bool divis = false;
            bool tans_div = false;
            bool action_branch = false;
            bool manufa = false;
            bool Art = false;
            bool Art_unit = false;
            bool acc = false;
            bool bar = false;
            bool rep = false;
            bool partn = false;
            bool cur = false;
            bool sett = false;


            if (radioButton1.Checked == true)
            {
                for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
                {
                    // Maps the checked item back to its position in Items, so the flags depend on
                    // item order. For example, if only positions 0 and 5 are checked, mat and Art
                    // become true and the other eleven stay false.
                    int t = checkedListBox1.Items.IndexOf(checkedListBox1.CheckedItems[i].ToString());
                    if (t == 0)
                        mat = true;
                    else if (t == 1)
                        divis = true;
                    else if (t == 2)
                        tans_div = true;
                    else if (t == 3)
                        action_branch = true;
                    else if (t == 4)
                        manufa = true;
                    else if (t == 5)
                        Art = true;
                    else if (t == 6)
                        Art_unit = true;
                    else if (t == 7)
                        acc = true;
                    else if (t == 8)
                        bar = true;
                    else if (t == 9)
                        rep = true;
                    else if (t == 10)
                        partn = true;
                    else if (t == 11)
                        cur = true;
                    else if (t == 12)
                        sett = true;
                }
                frm_round_card_only card_only_form = new frm_round_card_only(mat,divis,tans_div,
                    action_branch,
                    manufa,Art,Art_unit,
                    acc,bar,rep,partn,cur,sett);
                // The next form is shown with this form as its owner. This form is then hidden
                // rather than closed, so it stays alive while FormState refers to it.
                card_only_form.BringToFront();
                card_only_form.Show(this);
                Hide();
                FormState.PreviousPage = this;
                FormState.PreviousPage2 = this;
            }
            else if (radioButton2.Checked == true)
            {
                frm_round round_form = new frm_round();
                round_form.BringToFront();
                round_form.Show(this);
                Hide();
                FormState.PreviousPage = this;
                FormState.PreviousPage2 = this;
            }
        }
         
        private void checkedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the item's check state changes. The rules are therefore
            // deferred with BeginInvoke until GetItemCheckState returns the new state.
            this.BeginInvoke(new System.Action(() =>
            {
                // Checking position 0 also checks positions 3 and 5, and unchecking 3 or 5
                // unchecks 0, so 0 is never left checked without both. Each SetItemChecked call
                // raises ItemCheck again, which runs these rules again for the item it changed.
                if (e.Index == 0)
                {
                    if (checkedListBox1.GetItemCheckState(0) == CheckState.Checked)
                    {
                        checkedListBox1.SetItemChecked(3, true);
                        checkedListBox1.SetItemChecked(5, true);
                    }
                }
                if (e.Index == 3)
                {
                    if (checkedListBox1.GetItemCheckState(3) != CheckState.Checked)
                    {
                        checkedListBox1.SetItemChecked(0, false);
                    }
                }
                if (e.Index == 5)
                {
                    if (checkedListBox1.GetItemCheckState(5) != CheckState.Checked)
                    {
                        checkedListBox1.SetItemChecked(0, false);
                    }
                }
                // Positions 2 and 1 follow the same pairing: checking 2 checks 1, and unchecking 1
                // unchecks 2.
                if (e.Index == 2)
                    if (checkedListBox1.GetItemCheckState(2) == CheckState.Checked)
                    {
                        checkedListBox1.SetItemChecked(1, true);
                    }
                if (e.Index == 1)
                {
                    if (checkedListBox1.GetItemCheckState(1) != CheckState.Checked)
                    {
                        checkedListBox1.SetItemChecked(2, false);
                    }
                }
            }));
        }

        private void frm_round_step1_Load(object sender, EventArgs e)
        {
            // Disables the previous button and paints it silver. Then every item is checked, so
            // the cards-only path starts with all thirteen kinds selected.
            btn_prev.Enabled = false;
            btn_prev.Up_Color = Color.Silver;
            btn_prev.Up_Color2 = Color.Silver;
            for (int i = 0; i < checkedListBox1.Items.Count; i++)
                checkedListBox1.SetItemChecked(i, true);
        }

        private void checkedListBox1_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void frm_round_step1_Shown(object sender, EventArgs e)
        {
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // The form closes only when the confirmation dialog returns Yes; any other result
            // leaves it open.
            MyDialogResult_frm dlg = new MyDialogResult_frm("تقوم بإغلاق النافذة .هل ترغب بالمتابعة؟");
            DialogResult dr = dlg.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.Yes)
                return;
            Close();
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {

        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // Select-all here and clear-all below act only while the cards-only option is on;
            // otherwise the click does nothing.
            if (radioButton1.Checked)
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    checkedListBox1.SetItemChecked(i, true);
            }
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                    checkedListBox1.SetItemChecked(i, false);
            }
        }
    }
}
