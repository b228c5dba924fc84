/*
 * The start: the login forms, the settings form with the base-equipment presets, and the saved
 * accounts form, under Xvfb.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IdleAdventure;
using IdleAdventure.Logic;
using Xunit;
using static IdleAdventureTests.TestEnvironment;

namespace IdleAdventureTests
{
    /// <summary>
    /// Drives the login forms, the settings form, the base-equipment preset form and the
    /// saved-accounts form on the UI thread through Ui, finding controls by name with Get and
    /// reading posted messages with WaitMessage. LoginFormTests uses the collection's UiFixture,
    /// whose login through the form has already run. Settings are static and saved to a file that
    /// later tests load, so tests that change saved accounts or flags copy or restore them and call
    /// Save in finally.
    /// </summary>
    [Collection("Game")]
    public class LoginFormTests
    {
        readonly UiFixture fixture;

        /// <summary>
        /// Login forms made here talk to the server on port 18092.
        /// </summary>
        public LoginFormTests(UiFixture fixture)
        {
            this.fixture = fixture;
            UseServer(18092);
            TakeMessages();
        }

        [Fact]
        public void LoginOpensTheMainWindowWithTheCharactersOfEverySavedAccount()
        {
            Ui(() =>
            {
                // After a successful login the login form is hidden.
                Assert.False(fixture.Login.Visible);
                var names = Get<ListBox>(fixture.Main, "lbCharacter").Items.Cast<Character>().Select(c => c.Name);
                // The main window lists the characters of both the account saved before and the
                // one typed in.
                Assert.Equal(new[] { "夜影", "烈阳", "青风" }, names.OrderBy(n => n));
            });
            // The account typed into the form was saved along with its password.
            Assert.Equal("sun456", SettingsHelper.loginAccounts["sun@example.com"]);
        }

        [Fact]
        public void WrongPasswordOrEmptyFieldKeepsTheLoginFormOpen()
        {
            // A copy of the saved accounts, restored and saved in finally.
            var saved = SettingsHelper.loginAccounts.ToDictionary(kv => kv.Key, kv => kv.Value);
            var form = Ui(() => { var f = new LoginForm(); f.Show(); return f; });
            // Counts the open main windows before the attempts, so the test can check that none
            // was added.
            int mainForms = Ui(() => Application.OpenForms.OfType<MainForm>().Count());
            try
            {
                Ui(() =>
                {
                    // Only the email is filled in, so the form refuses before sending any request.
                    Get<TextBox>(form, "txtEmail").Text = "hero@example.com";
                    Get<Button>(form, "btnLogin").PerformClick();
                });
                Assert.Equal("请输入帐号和密码", WaitMessage());

                Ui(() =>
                {
                    Get<TextBox>(form, "txtPassword").Text = "wrong";
                    Get<Button>(form, "btnLogin").PerformClick();
                });
                Assert.Equal("帐号或密码错误", WaitMessage());
                // Waits until the failed request is over and the button is enabled again before
                // checking the form.
                WaitUi(() => Get<Button>(form, "btnLogin").Enabled);
                Ui(() => Assert.True(form.Visible));
                Assert.Equal(mainForms, Ui(() => Application.OpenForms.OfType<MainForm>().Count()));
            }
            finally
            {
                Ui(form.Dispose);
                SettingsHelper.loginAccounts.Clear();
                foreach (var kv in saved)
                {
                    SettingsHelper.loginAccounts[kv.Key] = kv.Value;
                }
                SettingsHelper.Save();
            }
        }

        [Fact]
        public void U77LoginSignsAU77AccountIn()
        {
            var saved = SettingsHelper.loginAccounts.ToDictionary(kv => kv.Key, kv => kv.Value);
            // With no saved accounts, only the account typed in below is logged in.
            SettingsHelper.loginAccounts.Clear();
            var form = Ui(() => { var f = new LoginForm_U77(); f.Show(); return f; });
            try
            {
                // LogIn takes a LoginForm, so LoginForm_U77 is passed as one.
                var main = UiFixture.LogIn(form, "u77@example.com", "u77pass");
                // Stops the fights this new main window started, then hides it.
                UiFixture.StopFights(main);
                // The account is recorded with LoginType.U77 and has only character 1001.
                Assert.Equal(LoginType.U77, main.GameCache.GameLoginAccounts["u77@example.com"].LoginType);
                Assert.Equal(new[] { 1001 }, main.GameCache.CharacterDict.Keys);
                Ui(main.Hide);
            }
            finally
            {
                Ui(form.Dispose);
                SettingsHelper.loginAccounts.Clear();
                foreach (var kv in saved)
                {
                    SettingsHelper.loginAccounts[kv.Key] = kv.Value;
                }
                SettingsHelper.Save();
            }
        }
    }

    [Collection("Game")]
    public class SettingsFormTests
    {
        public SettingsFormTests()
        {
            Init();
            TakeMessages();
        }

        [Fact]
        public void SavedSettingsSurviveALoad()
        {
            // This value is not touched through the form, so it must survive the save and load
            // unchanged.
            int interval = SettingsHelper.fightRoundInterval;
            var form = Ui(() => { var f = new SettingForm(); f.Show(); return f; });
            try
            {
                Ui(() =>
                {
                    // The load-equipment box starts ticked.
                    Assert.True(Get<CheckBox>(form, "cbLoadEquip").Checked);
                    Get<CheckBox>(form, "cbExtremeFight").Checked = true;
                    Get<NumericUpDown>(form, "numRefreshEquipNum").Value = 123;
                    Get<Button>(form, "btnSave").PerformClick();
                });
                // Reloading from the file proves the form's Save wrote these values.
                SettingsHelper.Load();
                Assert.True(SettingsHelper.extremeFight);
                Assert.Equal(123, SettingsHelper.refreshEquipNum);
                Assert.Equal(interval, SettingsHelper.fightRoundInterval);
            }
            finally
            {
                // Puts the extreme-fight flag back to false and saves, so later tests load it off.
                SettingsHelper.extremeFight = false;
                SettingsHelper.Save();
                Ui(form.Dispose);
            }
        }

        [Fact]
        public void BasePresetsAreAddedRefusedAndDeleted()
        {
            var form = Ui(() => { var f = new EquipSettingForm(); f.Show(); return f; });
            try
            {
                // Nothing is ticked, so the add is refused.
                Ui(() => Get<Button>(form, "btnAdd").PerformClick());
                Assert.Equal("请至少选择一个词缀", WaitMessage());
                Ui(() =>
                {
                    // Five ticked prefixes are more than a preset allows.
                    foreach (var name in new[] { "cHP", "cPow", "cDex", "cCon", "cDef" })
                    {
                        Get<CheckBox>(form, name).Checked = true;
                    }
                    Get<Button>(form, "btnAdd").PerformClick();
                });
                Assert.Equal("选择词缀数量太多", WaitMessage());
                Ui(() =>
                {
                    // Unticking three leaves cHP and cPow, and that add succeeds.
                    Get<CheckBox>(form, "cCon").Checked = false;
                    Get<CheckBox>(form, "cDef").Checked = false;
                    Get<CheckBox>(form, "cDex").Checked = false;
                    Get<Button>(form, "btnAdd").PerformClick();
                });
                // Exactly one preset, and it holds two prefixes.
                Assert.Single(EquipmentPrefixHelper.LoadConfig().Values, list => list.Count == 2);
                Ui(() =>
                {
                    Assert.Single(Get<ListBox>(form, "lbEquipBase").Items);
                    Get<Button>(form, "btnDelete").PerformClick();
                });
                // Delete removes the one preset from the saved config as well as from the list.
                Assert.Empty(EquipmentPrefixHelper.LoadConfig());
            }
            finally
            {
                Ui(form.Dispose);
            }
        }

        [Fact]
        public void AdminFormRemovesASavedAccount()
        {
            // Saved first, so the admin form lists it when it opens.
            SettingsHelper.loginAccounts["old@example.com"] = "old";
            SettingsHelper.Save();
            var form = Ui(() => { var f = new AdminSettingsForm(); f.Show(); return f; });
            try
            {
                Ui(() =>
                {
                    var list = Get<ListBox>(form, "lbAccounts");
                    // The list items are the email strings themselves.
                    list.SelectedItem = "old@example.com";
                    Get<Button>(form, "btnDelete").PerformClick();
                    Assert.DoesNotContain("old@example.com", list.Items.Cast<string>());
                });
                // Reloading shows the removal was written to the file.
                SettingsHelper.Load();
                Assert.False(SettingsHelper.loginAccounts.ContainsKey("old@example.com"));
            }
            finally
            {
                Ui(form.Dispose);
            }
        }
    }
}
