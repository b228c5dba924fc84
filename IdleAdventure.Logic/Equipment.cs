/*
 * Models one equipment item: an id, a name, a quality (Mc), a status and many decimal stats, with
 * ForeColor and DisplayName deriving its colour and label. The other classes bundle inputs and
 * results for filtering items, acting on several items, showing details and automatic selling,
 * each tied to a Character.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace IdleAdventure.Logic
{
    public class Equipment
    {
        /// <summary>
        /// Maps Mc to a fixed RGB colour. White and any value without its own case both give the
        /// grey (102, 102, 102).
        /// </summary>
        public System.Drawing.Color ForeColor 
        {
            get
            {
                switch (Mc)
                {
                    case EquipmentMcEnum.Blue:
                        return System.Drawing.Color.FromArgb(5, 41, 175);
                    case EquipmentMcEnum.Green:
                        return System.Drawing.Color.FromArgb(2, 139, 60);
                    case EquipmentMcEnum.Orange:
                        return System.Drawing.Color.FromArgb(234, 151, 0);
                    case EquipmentMcEnum.Purple:
                        return System.Drawing.Color.FromArgb(192, 5, 177);
                    case EquipmentMcEnum.White:
                        return System.Drawing.Color.FromArgb(102, 102, 102);
                    case EquipmentMcEnum.Yellow:
                        return System.Drawing.Color.FromArgb(170, 170, 3);
                    default:
                        return System.Drawing.Color.FromArgb(102, 102, 102);
                }
            }
        }

        public bool IsDeleted { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// Locked items show as *Name*, items in use as 【Name】 with full-width brackets, and
        /// Enabled or any other status as the plain Name; a locked "Sword" gives "*Sword*".
        /// </summary>
        public string DisplayName
        {
            get
            {
                switch (Status)
                {
                    case EquipmentStatusEnum.IsLocked:
                        return string.Format("*{0}*", Name);
                    case EquipmentStatusEnum.IsUsing:
                        return string.Format("【{0}】", Name);                    
                    case EquipmentStatusEnum.Enabled:
                    default:
                        return Name;
                }
            }
        }
        public string Name { get; set; }
        public EquipmentMcEnum Mc { get; set; }
        public EquipmentStatusEnum Status { get; set; }
        /// <summary>
        /// Independent of Status, so setting one does not change the other.
        /// </summary>
        public bool Enabled { get; set; }
        public string CategoryId { get; set; }
        public string Class { get; set; }
        public decimal Critical { get; set; }
        public decimal Dodge { get; set; }
        public decimal DefBase { get; set; }
        public decimal Def { get; set; }
        public decimal DefPer { get; set; }
        public decimal DefPlus { get; set; }
        public decimal DefLvl { get; set; }
        public decimal DexPunish { get; set; }
        public decimal Con { get; set; }
        public decimal Pow { get; set; }
        public decimal Dex { get; set; }
        public decimal Hp { get; set; }
        public decimal DmgPer { get; set; }
        public decimal DmgMin { get; set; }
        public decimal DmgMax { get; set; }
        public decimal DmgMinPlus { get; set; }
        public decimal DmgMaxPlus { get; set; }
        public decimal DmgLvl { get; set; }
        public int Level { get; set; }
        public string Prefix { get; set; }
        public string PrefixID { get; set; }
        public string Skill { get; set; }
        public decimal DmgReduce { get; set; }
        public decimal Parry { get; set; }
        public decimal FixedReduce { get; set; }
        public decimal PSReduce { get; set; }
        public decimal Summon { get; set; }
        public EquipmentTypeEnum TypeId { get; set; }
        public bool IsLoadDetail { get; set; }
    }
    /// <summary>
    /// Describes one filter. CustomPrefixQueryInfo nests further EquipmentQueryInfo entries, so one
    /// query can carry several prefix conditions, each with its own Prefix and Value.
    /// </summary>
    public class EquipmentQueryInfo
    {
        public EquipmentQueryInfo()
        {
            // The nested list starts empty, so conditions can be added without a null check.
            CustomPrefixQueryInfo = new List<EquipmentQueryInfo>();
        }
        public EquipmentMcEnum Mc { get; set; }
        public EquipmentStatusEnum Status { get; set; }
        public EquipmentTypeEnum Type { get; set; }        
        public bool UseEquipmentBaseFilter { get; set; }
        public EquipmentPrefixConditionEnum Prefix { get; set; }
        public Decimal Value { get; set; }

        public List<EquipmentQueryInfo> CustomPrefixQueryInfo { get; set; }
    }

    /// <summary>
    /// Inputs for an action on several items at once: the owning character, the item ids, a
    /// GiveToName target, the current item id and the status to apply.
    /// </summary>
    public class EquipmentRequestInfo
    {
        public Character Character { get; set; }
        public List<int> EquipmentIdList { get; set; }
        public string GiveToName { get; set; }
        public int CurrentEquipId { get; set; }
        public EquipmentStatusEnum ChangeStatus { get; set; }
    }
    public class EquipmentShowDetailInfo
    {
        public Character Character { get; set; }
        public Equipment Equipment { get; set; }
    }
    /// <summary>
    /// Tallies from one automatic-sell pass for a character: how many items were skipped, sold and
    /// locked.
    /// </summary>
    public class EquipmentAutoSellResult
    {
        public Character Character { get; set; }
        public int SkipCount { get; set; }
        public int SellCount { get; set; }
        public int LockCount { get; set; }
    }
}
