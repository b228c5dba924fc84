/*
 * Edits the program settings that the client reads: one check box or number box per value of
 * SettingsHelper, filled from the current values on load. Save writes every value back, stores the
 * settings file and closes the form with OK. The base-equipment button opens the preset editor
 * used by the base-equipment filter. It works standalone (-s) before any login and as the main
 * window's modal dialog. autoVip2 is deliberately not shown, nor the settings nothing reads.
 */
using System;
using System.Windows.Forms;
using IdleAdventure.Logic;

namespace IdleAdventure
{
    public partial class SettingForm : Form
    {
        public SettingForm()
        {
            InitializeComponent();
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.cbLoadEquip.Checked = SettingsHelper.loadEquip;
                this.cbLoadEquipDetail.Checked = SettingsHelper.loadEquipDetail;
                this.cbEnableBaseEquipFilter.Checked = SettingsHelper.enableBaseEquipFilter;
                this.cbAutoRefreshEquip.Checked = SettingsHelper.autoRefreshEquip;
                this.cbAutoSellEquipment.Checked = SettingsHelper.autoSellEquipment;
                this.cbAutoSmallCard.Checked = SettingsHelper.autoSmallCard;
                this.cbLoadAlianceChars.Checked = SettingsHelper.loadAlianceChars;
                this.cbLoadBattleLogs.Checked = SettingsHelper.loadBattleLogs;
                this.cbExtremeFight.Checked = SettingsHelper.extremeFight;

                this.numRefreshEquipNum.Value = SettingsHelper.refreshEquipNum;
                this.numSkipDuegonFailedTimes.Value = SettingsHelper.skipDuegonFailedTimes;
                this.numAutoDuegonFightTime.Value = SettingsHelper.autoDuegonFightTime;
                this.numAutoReversalCardTime.Value = SettingsHelper.autoReversalCardTime;
                this.numFightRoundInterval.Value = SettingsHelper.fightRoundInterval;
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SettingsHelper.loadEquip = this.cbLoadEquip.Checked;
                SettingsHelper.loadEquipDetail = this.cbLoadEquipDetail.Checked;
                SettingsHelper.enableBaseEquipFilter = this.cbEnableBaseEquipFilter.Checked;
                SettingsHelper.autoRefreshEquip = this.cbAutoRefreshEquip.Checked;
                SettingsHelper.autoSellEquipment = this.cbAutoSellEquipment.Checked;
                SettingsHelper.autoSmallCard = this.cbAutoSmallCard.Checked;
                SettingsHelper.loadAlianceChars = this.cbLoadAlianceChars.Checked;
                SettingsHelper.loadBattleLogs = this.cbLoadBattleLogs.Checked;
                SettingsHelper.extremeFight = this.cbExtremeFight.Checked;

                SettingsHelper.refreshEquipNum = (int)this.numRefreshEquipNum.Value;
                SettingsHelper.skipDuegonFailedTimes = (int)this.numSkipDuegonFailedTimes.Value;
                SettingsHelper.autoDuegonFightTime = (int)this.numAutoDuegonFightTime.Value;
                SettingsHelper.autoReversalCardTime = (int)this.numAutoReversalCardTime.Value;
                SettingsHelper.fightRoundInterval = (int)this.numFightRoundInterval.Value;

                SettingsHelper.Save();

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }

        private void btnEquipSetting_Click(object sender, EventArgs e)
        {
            try
            {
                using (EquipSettingForm form = new EquipSettingForm())
                {
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex);
            }
        }
    }
}
