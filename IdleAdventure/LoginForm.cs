/*
 * Signs the player in. The saved accounts of the settings file are listed; picking one fills the
 * email and password boxes. Login stores the typed account in the settings, builds a login info
 * for every saved account and loads a GameCache for all of them, showing its progress. When the
 * cache holds characters the form hides itself and opens the main window on that cache; when the
 * load stopped early (it has already shown its message) the form stays open for another try.
 * Subclasses change only the login platform through the LoginType property.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdleAdventure.Logic;

namespace IdleAdventure
{
    public partial class LoginForm : Form
    {
        /// <summary>
        /// The cache of the load in progress (or of the last load). Its events are handled by this
        /// form until the load completes.
        /// </summary>
        private GameCache cache;

        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 登录平台，子类可改写（例如U77）
        /// </summary>
        protected virtual LoginType LoginType
        {
            get { return LoginType.Classic; }
        }

        private void LoginForm_Load(object sender, EventArgs e)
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

        private void lbAccounts_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.lbAccounts.SelectedItem == null)
                {
                    return;
                }
                string email = this.lbAccounts.SelectedItem.ToString();
                string password;
                if (SettingsHelper.loginAccounts.TryGetValue(email, out password))
                {
                    this.txtEmail.Text = email;
                    this.txtPassword.Text = password;
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                string email = this.txtEmail.Text.Trim();
                string password = this.txtPassword.Text.Trim();
                if (email.Length == 0 || password.Length == 0)
                {
                    throw new MessageException("请输入帐号和密码");
                }

                // 保存当前帐号（新增或更新密码）
                SettingsHelper.loginAccounts[email] = password;
                SettingsHelper.Save();
                if (!this.lbAccounts.Items.Contains(email))
                {
                    this.lbAccounts.Items.Add(email);
                }

                // 所有保存的帐号一起加载
                Dictionary<string, GameAccountLoginInfo> accounts = new Dictionary<string, GameAccountLoginInfo>();
                foreach (KeyValuePair<string, string> kv in SettingsHelper.loginAccounts)
                {
                    accounts[kv.Key] = new GameAccountLoginInfo()
                    {
                        LoginEmail = kv.Key,
                        LoginPassword = kv.Value,
                        LoginType = this.LoginType
                    };
                }

                this.cache = new GameCache(accounts);
                this.cache.OnLoadProgressChanged += cache_OnLoadProgressChanged;
                this.cache.OnLoadComplete += cache_OnLoadComplete;
                this.btnLogin.Enabled = false;
                this.progressBar.Value = this.progressBar.Minimum;
                this.lblStatus.Text = "正在登录...";
                this.cache.Load();
            }
            catch (Exception ex)
            {
                this.btnLogin.Enabled = true;
                Common.LogError(ex);
            }
        }

        private void cache_OnLoadProgressChanged(GameCacheLoadProgressReport report)
        {
            try
            {
                this.progressBar.Value = report.Percent;
                this.lblStatus.Text = report.Operation;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void cache_OnLoadComplete()
        {
            try
            {
                GameCache loaded = this.cache;
                // Later reloads by the main window raise the same events, so this form lets go.
                if (loaded != null)
                {
                    loaded.OnLoadProgressChanged -= cache_OnLoadProgressChanged;
                    loaded.OnLoadComplete -= cache_OnLoadComplete;
                }

                if (loaded != null && loaded.CharacterDict != null && loaded.CharacterDict.Count > 0)
                {
                    // The main window is created and shown first, so a failure there leaves this
                    // form visible (the catch re-enables login) instead of a hidden, running app.
                    MainForm mainForm = new MainForm(loaded);
                    mainForm.Show();
                    this.Hide();
                }
                else
                {
                    // The load has already shown why it stopped (wrong password, no characters...).
                    this.progressBar.Value = this.progressBar.Minimum;
                    this.lblStatus.Text = "登录失败，请重试";
                    this.btnLogin.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                this.btnLogin.Enabled = true;
                Common.LogError(ex);
            }
        }
    }
}
