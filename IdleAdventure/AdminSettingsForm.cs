/*
 * Manages the game accounts saved in the settings file (started with -whosyourdaddy): lists the
 * emails of the saved accounts and deletes the selected one, storing the settings file and
 * refreshing the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdleAdventure.Logic;

namespace IdleAdventure
{
    public partial class AdminSettingsForm : Form
    {
        public AdminSettingsForm()
        {
            InitializeComponent();
        }

        private void AdminSettingsForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.BindAccounts();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void BindAccounts()
        {
            this.lbAccounts.Items.Clear();
            foreach (KeyValuePair<string, string> kv in SettingsHelper.loginAccounts)
            {
                this.lbAccounts.Items.Add(kv.Key);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lbAccounts.SelectedItem == null)
                {
                    throw new MessageException("请选择帐号");
                }
                string email = this.lbAccounts.SelectedItem.ToString();
                SettingsHelper.loginAccounts.Remove(email);
                SettingsHelper.Save();
                this.BindAccounts();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
    }
}
