/*
 * Lets the player build and delete base-item affix presets. On load, each affix checkbox is paired
 * with its value combo box and kept in cList, and the saved preset names are listed. Adding a
 * preset reads the value of every ticked affix, requires one to four values, saves them through
 * the helper and rebinds the list. Deleting removes the selected preset by name and rebinds. Any
 * exception is passed to LogError instead of escaping the handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdleAdventure.Logic;

namespace IdleAdventure
{
    public partial class EquipSettingForm : Form
    {
        /// <summary>
        /// Every affix checkbox in bind order, each carrying its combo box in Tag. It is filled
        /// only by BindPrefix on load and is read by GetSelectedPrefixList.
        /// </summary>
        List<CheckBox> cList = new List<CheckBox>();
        public EquipSettingForm()
        {
            InitializeComponent();
        }

        private void EquipSettingForm_Load(object sender, EventArgs e)
        {
            // The affix controls are bound before the preset list. An exception in either step
            // skips whatever follows it and is only logged.
            try
            {
                this.BindPrefix();
                this.BindConfigList();
            }
            catch (Exception ex)
            {
                ex.LogError();
            }
        }

        private void BindConfigList()
        {
            // Clearing first lets add and delete call this again without repeating names. Each
            // entry is a key of the shared config dictionary.
            this.lbEquipBase.Items.Clear();
            foreach (KeyValuePair<string, List<string>> kv in SettingsHelper.EquipmentBaseConfigDict)
            {
                this.lbEquipBase.Items.Add(kv.Key);
            }
            // Selecting the first entry gives Delete a default target. An empty dictionary leaves
            // no selection.
            if (this.lbEquipBase.Items.Count > 0)
            {
                this.lbEquipBase.SelectedIndex = 0;
            }
        }

        private void BindPrefix()
        {
            BindPrefix(EquipmentPrefixEnum.HP, this.cbHP, this.cHP);
            BindPrefix(EquipmentPrefixEnum.Pow, this.cbPow, this.cPow);
            BindPrefix(EquipmentPrefixEnum.Dex, this.cbDex, this.cDex);
            BindPrefix(EquipmentPrefixEnum.Con, this.cbCon, this.cCon);
            BindPrefix(EquipmentPrefixEnum.PDC, this.cbPDC, this.cPDC);
            BindPrefix(EquipmentPrefixEnum.DamHP, this.cbDHP, this.cDHP);
            BindPrefix(EquipmentPrefixEnum.DefPerLevel, this.cbDefPL, this.cDefPL);
            BindPrefix(EquipmentPrefixEnum.DamPerLevel, this.cbDamPL, this.cDamPL);
            BindPrefix(EquipmentPrefixEnum.DamPer, this.cbDamP, this.cDamP);
            BindPrefix(EquipmentPrefixEnum.DamMinMax, this.cbDMM, this.cDMM);
            BindPrefix(EquipmentPrefixEnum.DamMax, this.cbDMax, this.cDMax);
            BindPrefix(EquipmentPrefixEnum.DamMin, this.cbDMin, this.cDMin);
            BindPrefix(EquipmentPrefixEnum.DefPer, this.cbDefP, this.cDefP);
            BindPrefix(EquipmentPrefixEnum.Def, this.cbDef, this.cDef);
            BindPrefix(EquipmentPrefixEnum.Crit, this.cbCrit, this.cCrit);
            BindPrefix(EquipmentPrefixEnum.Dodge, this.cbDodge, this.cDodge);
            BindPrefix(EquipmentPrefixEnum.DR, this.cbDR, this.cDR);
            BindPrefix(EquipmentPrefixEnum.Block, this.cbBlock, this.cBlock);
            BindPrefix(EquipmentPrefixEnum.FDR, this.cbFDR, this.cFDR);
            BindPrefix(EquipmentPrefixEnum.PDR, this.cbPDR, this.cPDR);
            BindPrefix(EquipmentPrefixEnum.Summon, this.cbSum, this.cSum);

        }

        private void BindPrefix(EquipmentPrefixEnum type, ComboBox cb, CheckBox c)
        {
            // The combo box is filled from the helper's value list for this affix type. Setting
            // SelectedIndex to 0 throws if that list is empty.
            List<string> eplist = EquipmentPrefixHelper.GetEquipmentPrefixByType(type);
            cb.Items.Clear();
            foreach (string item in eplist)
            {
                cb.Items.Add(item);
            }
            cb.SelectedIndex = 0;
            c.Tag = cb;
            this.cList.Add(c);
        }

        private List<string> GetSelectedPrefixList()
        {
            List<string> res = new List<string>();
            foreach (CheckBox c in this.cList)
            {
                if (c.Checked)
                {
                    // Convert.ToString turns a null SelectedItem into an empty string, so a ticked
                    // affix with no value is skipped.
                    String value = Convert.ToString((c.Tag as ComboBox).SelectedItem);
                    if (!String.IsNullOrEmpty(value))
                        res.Add(value);
                }
            }
            return res;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                List<String> elist = this.GetSelectedPrefixList();
                // The count is taken after empty values are dropped. For example, five ticked
                // boxes where one has no value pass as four.
                if (elist.Count == 0) throw new MessageException("请至少选择一个词缀");
                if (elist.Count > 4) throw new MessageException("选择词缀数量太多");
                EquipmentPrefixHelper.AddConfig(elist);
                this.BindConfigList();
            }
            catch (Exception ex)
            {
                ex.LogError();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no preset selected, clicking Delete does nothing.
                if (this.lbEquipBase.SelectedItem != null)
                {
                    string name = this.lbEquipBase.SelectedItem.ToString();
                    EquipmentPrefixHelper.DeleteConfig(name);
                    this.BindConfigList();
                }
            }
            catch (Exception ex)
            {
                ex.LogError();
            }

        }
    }
}
