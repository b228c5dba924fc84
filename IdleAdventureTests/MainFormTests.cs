/*
 * The main window's jobs, on a MainForm opened by the login form for two saved accounts against
 * a stand-in server of its own, under Xvfb.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using IdleAdventure;
using IdleAdventure.Logic;
using Xunit;
using static IdleAdventureTests.TestEnvironment;

namespace IdleAdventureTests
{
    /// <summary>
    /// Logs in through the login form: one account saved before, one typed in.
    /// </summary>
    public class UiFixture : IDisposable
    {
        /// <summary>
        /// UiFixture is the shared fixture of the "Game" collection. It saves one account, opens a
        /// LoginForm on port 18091 and types in a second account, so Main is the MainForm that this
        /// login opened and every UI test drives that one window. MainFormTests run in declaration
        /// order through the named orderer because they share this window, its characters and the
        /// server state. The fight test stops the fights the window started, and the tests after it
        /// count on those fights staying stopped. The helpers select characters, switch to the tab
        /// holding a button before clicking it, and tick list rows by equipment id. All control
        /// access goes through Ui, with WaitUi or WaitMessage waiting for asynchronous jobs, and
        /// Dispose stops every fight still running.
        /// </summary>
        public readonly LoginForm Login;
        public readonly MainForm Main;

        public UiFixture()
        {
            UseServer(18091);
            // Leaves exactly one saved account before the login. The typed account is added by the
            // login itself.
            SettingsHelper.loginAccounts.Clear();
            SettingsHelper.loginAccounts["hero@example.com"] = "hero123";
            Login = Ui(() => { var f = new LoginForm(); f.Show(); return f; });
            Main = LogIn(Login, "sun@example.com", "sun456");
        }

        public static MainForm LogIn(LoginForm form, string email, string password)
        {
            // Takes a snapshot of the open main windows, so the window this login opens can be
            // found with Except.
            var before = Ui(() => Application.OpenForms.OfType<MainForm>().ToList());
            Ui(() =>
            {
                Get<TextBox>(form, "txtEmail").Text = email;
                Get<TextBox>(form, "txtPassword").Text = password;
                Get<Button>(form, "btnLogin").PerformClick();
            });
            // Waits, with a limit of 300, until a new MainForm appears. Single then requires
            // exactly one new window.
            WaitUi(() => Application.OpenForms.OfType<MainForm>().Except(before).Any(), 300);
            return Ui(() => Application.OpenForms.OfType<MainForm>().Except(before).Single());
        }

        public static void StopFights(MainForm main)
        {
            foreach (var c in main.GameCache.CharacterDict.Values.Where(c => c.IsFighting))
            {
                c.StopFight();
            }
        }

        public void Dispose()
        {
            StopFights(Main);
        }
    }

    /// <summary>
    /// DisableParallelization keeps this collection from running alongside any other test. Every
    /// class marked Collection("Game") shares the one UiFixture.
    /// </summary>
    [CollectionDefinition("Game", DisableParallelization = true)]
    public class GameCollection : ICollectionFixture<UiFixture>
    {
    }

    [Collection("Game")]
    [TestCaseOrderer("IdleAdventureTests.DeclarationOrderer", "IdleAdventureTests")]
    public class MainFormTests
    {
        readonly MainForm main;

        public MainFormTests(UiFixture fixture)
        {
            main = fixture.Main;
            TakeMessages();
        }

        T Control<T>(string name)
        {
            return Get<T>(main, name);
        }

        /// <summary>
        /// Selecting the list item is what changes main.CurrentCharacter, as the first test checks.
        /// </summary>
        Character Select(int id)
        {
            return Ui(() =>
            {
                var c = main.GameCache.CharacterDict[id];
                Control<ListBox>("lbCharacter").SelectedItem = c;
                return c;
            });
        }

        /// <summary>Shows the button's tab, as a user would, and clicks it (on the UI thread).</summary>
        void Press(string button)
        {
            var b = Control<Button>(button);
            // Selects each TabPage that contains the button in tc, so the click happens on a
            // visible tab, as a user's would.
            for (Control p = b.Parent; p != null; p = p.Parent)
            {
                if (p is TabPage)
                {
                    Control<TabControl>("tc").SelectedTab = (TabPage)p;
                }
            }
            b.PerformClick();
        }

        void Click(string button)
        {
            Ui(() => Press(button));
        }

        ListViewItem Row(int equipId)
        {
            // Each row's Tag holds its equipment id. Returns null when the item is not shown.
            return Control<ListView>("lvEquipment").Items.Cast<ListViewItem>().SingleOrDefault(i => (int)i.Tag == equipId);
        }

        /// <summary>Ticks only the rows of these items.</summary>
        void Check(params int[] equipIds)
        {
            Ui(() =>
            {
                foreach (ListViewItem item in Control<ListView>("lvEquipment").Items)
                {
                    // Rows not listed are unticked, so ticks from an earlier step do not carry
                    // over.
                    item.Checked = equipIds.Contains((int)item.Tag);
                }
            });
        }

        [Fact]
        public void SelectingACharacterShowsItsDetailsCardsAndButtons()
        {
            var c = Select(1003);
            Ui(() =>
            {
                Assert.Same(c, main.CurrentCharacter);
                Assert.Equal("烈阳", Control<Label>("lblCharacterName").Text);
                Assert.Equal("105", Control<Label>("lblLevel").Text);
                Assert.Same(c.Map, Control<ListBox>("lbMap").SelectedItem);
                Assert.StartsWith("力量之卡", Control<Label>("lblSmallCard1_Name").Text);
                Assert.Equal(c.ReversalCard.CurrentBrokenCardCount.ToString(), Control<Label>("lblBrokenCardCount").Text);
                Assert.Equal(c.DisplayName, Control<Label>("lblDuegonChar1").Text);
                // VIP 0: PK and the VIP2 card buttons stay off
                Assert.False(Control<Button>("btnStartPK").Enabled);
                Assert.False(Control<Button>("btnCard_SS").Enabled);
                Assert.False(Control<Button>("btnFight").Visible);
            });
            // Switching characters replaces the card labels instead of keeping 1003's text.
            Select(1001);
            Ui(() => Assert.Equal("请", Control<Label>("lblSmallCard1_Name").Text));
        }

        [Fact]
        public void FightsShowInTheLiveLogAndStatisticsUntilTheyAreReset()
        {
            var c = Select(1003);
            try
            {
                // Fights were running since the window opened.
                Assert.True(c.IsFighting);
                WaitUi(() => Control<RichTextBox>("txtBattleLog").Text.Length > 0 && c.FightCount > 0 && Control<Label>("lblFightCount").Text != "0/0/0");
            }
            finally
            {
                // 其余的测试不再挂机，免得与挂机请求争用每个角色的请求间隔
                UiFixture.StopFights(main);
            }
            // 停止前已发出的那一场（至多一场）打完，才重新统计
            int landed = c.FightCount;
            // Waits for the in-flight fight to land, and gives up after five seconds if there was
            // none.
            for (var end = DateTime.Now.AddSeconds(5); c.FightCount == landed && DateTime.Now < end;)
            {
                Thread.Sleep(100);
            }
            Ui(() =>
            {
                // Press is called directly because this block already runs on the UI thread.
                Press("btnRefresh");
                Assert.Equal("0", Control<Label>("lblTotalFightExp").Text);
                Assert.Equal("0/0/0", Control<Label>("lblFightCount").Text);
            });
        }

        [Fact]
        public void MapChangeMovesTheCharacterAndInnerWorldNeedsLevel90()
        {
            // Character 1002 changes map without the inner world.
            var c = Select(1002);
            var map = main.GameCache.MapDict["寒冰海岸"];
            Ui(() =>
            {
                Control<ListBox>("lbMap").SelectedItem = map;
                Control<CheckBox>("cbInnerWorld").Checked = false;
                Press("btnChangeMap");
                Assert.Same(map, c.Map);
                Assert.Equal("寒冰海岸", Control<Label>("lblMap").Text);
                // After the change the first tab is shown.
                Assert.Equal(0, Control<TabControl>("tc").SelectedIndex);
            });

            var low = Select(1001);
            var before = low.Map;
            Ui(() =>
            {
                Control<ListBox>("lbMap").SelectedItem = map;
                Control<CheckBox>("cbInnerWorld").Checked = true;
                Press("btnChangeMap");
            });
            // The refused change leaves the map as it was. The refusal is written to today's log
            // file, named yyyy-MM-dd.txt, rather than checked as a message.
            Assert.Same(before, low.Map);
            Assert.Contains("等级太低，不能进入里世界", File.ReadAllText(Path.Combine(Dir, DateTime.Now.ToString("yyyy-MM-dd") + ".txt")));
        }

        [Fact]
        public void DungeonPartyIsSavedAndDeleted()
        {
            // 保存的配置里夜影只有一个别的副本的队伍（这个副本出现之前保存的），重新加载队友时读入
            var other = main.GameCache.CharacterDict[1002];
            // Writes the config file encrypted, then reloads the allies so it is read in.
            File.WriteAllText(Path.Combine(Dir, "DuegonConfig.cfg"), DESEncryptDecrypt.EncryptDES("{ '1002': { '-9': { '1002': 91 } } }"));
            Click("btnUpdateAlianceChars");
            WaitUi(() => !main.IsProcessing);

            // 烈阳在夜影所在的地图上：每个位置默认是不同的队友，不是角色自己
            Select(1003);
            DuegonBase duegon = null;
            Ui(() =>
            {
                // Selecting character 1002's map fills the dungeon list, and the selected dungeon
                // is the one used below.
                Control<ListBox>("lbMap").SelectedItem = other.Map;
                duegon = (DuegonBase)Control<ComboBox>("cbDuegon").SelectedItem;
                var slots = new[] { "cbDuegonChar2", "cbDuegonChar3" }.Select(n => (DuegonCharacter)Control<ComboBox>(n).SelectedItem).ToList();
                Assert.All(slots, d => Assert.False(d.IsSelf));
                Assert.NotSame(slots[0], slots[1]);
            });

            // 换成夜影：等级范围内只有一个队友，空着的第3个位置也不留技能
            Select(1002);
            Click("btnSaveDuegonConfig");
            Assert.Equal("保存成功", WaitMessage());
            var party = main.GameCache.DuegonConfigDict[1002][duegon.Id];
            // Only the character itself and ally 3002 are saved. The empty third slot is not.
            Assert.Equal(new[] { 1002, 3002 }, party.Keys.OrderBy(k => k));

            Click("btnDeleteDuegonConfig");
            Assert.Equal("删除成功", WaitMessage());
            // The party is emptied, but its dungeon key stays in the dictionary.
            Assert.Empty(main.GameCache.DuegonConfigDict[1002][duegon.Id]);
        }

        [Fact]
        public void EquipmentIsSearchedShownLockedUnlockedWornSoldAndGiven()
        {
            var c = Select(1003);
            Ui(() =>
            {
                var type = Control<ComboBox>("cbEquipType");
                // The type list holds EnumItems, and one is chosen by the enum's int value.
                type.SelectedItem = type.Items.Cast<EnumItem>().Single(i => i.Value == (int)EquipmentTypeEnum.Weapon);
                Press("btnSearch");
                var rows = Control<ListView>("lvEquipment").Items.Cast<ListViewItem>().ToList();
                Assert.Contains(rows, r => (int)r.Tag == 5103);
                Assert.All(rows, r => Assert.Equal(EquipmentTypeEnum.Weapon, c.EquipmentDict[(int)r.Tag].TypeId));
                // Selecting the row loads the item detail asynchronously, which the WaitUi below
                // waits for.
                Row(5103).Selected = true;
            });
            // Mono 的 RichTextBox 只读 ASCII 的 RTF，看数值
            WaitUi(() => Control<RichTextBox>("txtEquipmentDetail").Text.Contains("Lv100") && Control<RichTextBox>("txtEquipmentDetail").Text.Contains("290"));

            Check(5103);
            // Lock and unlock run as jobs, so each is followed by a wait for IsProcessing to
            // clear.
            Click("btnEquipLock");
            WaitUi(() => !main.IsProcessing);
            Assert.Equal(EquipmentStatusEnum.IsLocked, c.EquipmentDict[5103].Status);
            Check(5103);
            Click("btnEquipUnLock");
            WaitUi(() => !main.IsProcessing);
            Assert.Equal(EquipmentStatusEnum.Enabled, c.EquipmentDict[5103].Status);

            Check(5103);
            // EquipOn takes effect by the time Click returns: 5103 is worn and 5101 is freed.
            Click("btnEquipOn");
            Assert.Equal(EquipmentStatusEnum.IsUsing, c.EquipmentDict[5103].Status);
            Assert.Equal(EquipmentStatusEnum.Enabled, c.EquipmentDict[5101].Status);
            Check(5101);
            // Wearing 5101 again puts back the state the other tests expect.
            Click("btnEquipOn");
            Assert.Equal(EquipmentStatusEnum.IsUsing, c.EquipmentDict[5101].Status);

            Check(5104);
            Click("btnEquipSell");
            // The confirmation text is posted, and after it the row of 5104 is gone.
            Assert.Equal("是否全部出售选中的装备？", WaitMessage());
            Ui(() => Assert.Null(Row(5104)));

            // 送给自己被拒绝，送给别的角色成功
            Check(5106);
            // Naming this character's own name is refused before anything is sent.
            Ui(() => Control<TextBox>("txtEquipGiveTo").Text = "烈阳");
            Click("btnEquipGiveTo");
            Assert.Equal("送给自己没有意义啊", WaitMessage());
            Ui(() => Control<TextBox>("txtEquipGiveTo").Text = "夜影");
            Click("btnEquipGiveTo");
            Assert.Equal("是否将选中的装备送人？", WaitMessage());
            WaitUi(() => !main.IsProcessing);
            // The local dictionary and a fresh server read both show the items gone, and character
            // 1002 now holds 5106.
            Assert.False(c.EquipmentDict.ContainsKey(5106));
            var now = GameLogic.GetEquipments(c);
            Assert.False(now.ContainsKey(5104) || now.ContainsKey(5106));
            Assert.True(GameLogic.GetEquipments(main.GameCache.CharacterDict[1002]).ContainsKey(5106));
        }

        [Fact]
        public void ReloadAndAutoSellEquipment()
        {
            var c = Select(1001);
            // Reloads 1001's equipment and waits until the job and its progress bar are finished.
            Click("brnReloadEquipment");
            WaitUi(() => !main.IsProcessing && !Control<ProgressBar>("progressBar").Visible);
            Click("btnAutoSellEquipment");
            // Without the base-equipment filter enabled, auto sell is refused.
            Assert.Equal("请先配置启用装备底材查询", WaitMessage());

            // The filter flag is static, so it is enabled only for this click and turned off in
            // finally.
            SettingsHelper.enableBaseEquipFilter = true;
            try
            {
                Click("btnAutoSellEquipment");
                WaitUi(() => !main.IsProcessing, 300);
            }
            finally
            {
                SettingsHelper.enableBaseEquipFilter = false;
            }
            var now = GameLogic.GetEquipments(c);
            // The auto sale removed 5304 on the server and from the list, and kept 5301.
            Assert.False(now.ContainsKey(5304));
            Assert.True(now.ContainsKey(5301));
            Ui(() => Assert.Null(Row(5304)));
        }

        [Fact]
        public void AlliesAreReloaded()
        {
            var c = Select(1003);
            // The list is emptied so the reload has to fill it again, including the character
            // itself.
            c.DuegonCharList.Clear();
            Click("btnUpdateAlianceChars");
            WaitUi(() => !main.IsProcessing);
            Assert.Contains(c.DuegonCharList, d => d.IsSelf);
            Assert.Contains(c.DuegonCharList, d => d.Name == "星语");
        }

        [Fact]
        public void BattleLogsAreReloadedAndADetailFillsTheTable()
        {
            var c = Select(1003);
            // The logs are emptied so the reload has to fetch them again.
            c.BattleLogDict.Clear();
            Click("btnUpdateBattleLog");
            WaitUi(() => !main.IsProcessing);
            Ui(() =>
            {
                var type = Control<ComboBox>("cbBattleLogType");
                // Choosing PVP starts loading the first log's detail.
                type.SelectedItem = type.Items.Cast<EnumItem>().Single(i => i.Value == (int)BattleLogTypeEnum.PVP);
            });
            var info = c.BattleLogDict[BattleLogTypeEnum.PVP][0];
            // Waits until the detail is loaded and the label shows one of its two fighters.
            WaitUi(() => info.IsLoaded && new[] { info.Char1, info.Char2 }.Contains(Control<Label>("lblBattleChar1").Text));
            Ui(() => Assert.True(Control<RichTextBox>("txtBattleLogContent").Text.Length > 0));
        }

        [Fact]
        public void ReversalCardSacrificeUpdatesThePanel()
        {
            var c = Select(1003);
            int today = c.ReversalCard.TodaySacrificeCount;
            // One broken card is used as material.
            Ui(() => Control<NumericUpDown>("txtBrokenCardSacrifice").Value = 1);
            Click("btnBlessings");
            Click("btnSacrifice");
            // Both the success and the failure messages contain "逆卡", so either result passes.
            Assert.Contains("逆卡", WaitMessage());
            WaitUi(() => !main.IsProcessing);
            Assert.Equal(today + 1, c.ReversalCard.TodaySacrificeCount);
            // The panel shows the new sacrifice count.
            Ui(() => Assert.Equal((today + 1).ToString(), Control<Label>("lblSacrificeCount").Text));
        }

        [Fact]
        public void AboutNamesTheProgramAndItsVersion()
        {
            Click("btnUpdateLog");
            Assert.Matches(@"^idle Adventure 客户端 \d+\.\d+", WaitMessage());
        }

        [Fact]
        public void BusyJobsRefuseAnotherJob()
        {
            var c = Select(1003);
            // VIP 2, applied to the buttons by UpdateFightStopButton, enables btnCard_SS, so the
            // click reaches its handler instead of a disabled button.
            c.VipLevel = 2;
            Ui(main.UpdateFightStopButton);
            // Setting IsProcessing by hand makes the window look busy. Both jobs are refused with
            // the same message and leave the flag set.
            main.IsProcessing = true;
            try
            {
                Click("btnUpdateAlianceChars");
                Assert.Equal("正在处理其它事务，请稍候", WaitMessage());
                Click("btnCard_SS");
                Assert.Equal("正在处理其它事务，请稍候", WaitMessage());
                Assert.True(main.IsProcessing);
            }
            finally
            {
                main.IsProcessing = false;
                c.VipLevel = 0;
                Ui(main.UpdateFightStopButton);
            }
        }

        [Fact]
        public void DuelCardRunEndsOnceTheCardHasCome()
        {
            var c = Select(1003);
            c.VipLevel = 2;
            try
            {
                Ui(main.UpdateFightStopButton);
                Click("btnCard_ZY");
                // The run goes on until card 11 arrives, which can take a while, hence the limit
                // of 300.
                WaitUi(() => !main.IsProcessing, 300);
                Assert.Equal(CardStateEnum.AlreadyHave, GameLogic.CheckCard(c, 11));
                Assert.Contains("成功获得", c.PKResult.CurrentPKLog);
                Click("btnCard_ZY");
                // Once the card is owned, a second run is refused.
                Assert.Equal("已拥有此卡牌", WaitMessage());
            }
            finally
            {
                c.VipLevel = 0;
                Ui(main.UpdateFightStopButton);
            }
        }

        [Fact]
        public void LootOfTheRunningFightsQueuesTheAutomaticSale()
        {
            var c = main.GameCache.CharacterDict[1002];
            // Copies of the three settings changed below, restored in finally.
            bool refresh = SettingsHelper.autoRefreshEquip, sell = SettingsHelper.autoSellEquipment;
            int num = SettingsHelper.refreshEquipNum;
            try
            {
                Ui(() =>
                {
                    foreach (var ch in main.GameCache.CharacterDict.Values)
                    {
                        // Emptying the fight loot lists means only loot from the restarted fights
                        // counts.
                        ch.FightEquipmentList.Clear();
                    }
                    SettingsHelper.autoRefreshEquip = true;
                    SettingsHelper.autoSellEquipment = true;
                    SettingsHelper.refreshEquipNum = 1;
                    // 前面的测试停止了挂机：像窗口打开时那样重新开始
                    typeof(MainForm).GetMethod("btnStartAll_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                });
                // 出售任务一进队列（或已开始）就关掉自动整理，只卖这一次
                WaitUi(() =>
                {
                    // This predicate changes the setting on every poll. It keeps auto refresh on
                    // while the queue is empty and no job runs, and turns it off once a job is
                    // queued or running, which also ends the wait.
                    SettingsHelper.autoRefreshEquip = main.TaskHelper._taskQueue.Count == 0 && !main.IsProcessing;
                    return !SettingsHelper.autoRefreshEquip;
                }, 300);
            }
            finally
            {
                Ui(() =>
                {
                    SettingsHelper.autoRefreshEquip = refresh;
                    SettingsHelper.autoSellEquipment = sell;
                    SettingsHelper.refreshEquipNum = num;
                });
                // Restores the settings and stops the fights once the sale is underway.
                UiFixture.StopFights(main);
            }
            // Waits for the sale's message about character 1002.
            Wait(() => TakeMessages().Any(m => m.Contains("夜影：跳过")), 300);
            // 空闲的白装卖掉，穿着的和锁定的留下
            var now = GameLogic.GetEquipments(c);
            Assert.False(now.ContainsKey(5205));
            Assert.True(now.ContainsKey(5201) && now.ContainsKey(5203));
            // Waits until the queue is empty and no job is running, so no job is left running
            // after this last test.
            Wait(() => main.TaskHelper._taskQueue.Count == 0 && !main.IsProcessing);
        }
    }
}
