/*
 * Keeps a character's local equipment list in step with the game server. It parses equipment list
 * and detail JSON into Equipment objects, and filters them for queries. It also sends equip, sell,
 * lock, unlock and give requests through GameLogic. Longer or multi-item work runs on
 * BackgroundWorker threads, and the caller's handlers receive the progress and the completion.
 * Local Status, Enabled and IsDeleted flags are updated after the matching server call returns,
 * and ClearDeletedEquipments later removes the items flagged IsDeleted from each character's
 * EquipmentDict. Detail fields such as TypeId are filled in lazily, once per item, before any step
 * that needs them.
 */
using IdleAdventure.Logic;

namespace IdleAdventure.Logic
{
	using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    public class EquipmentHelper
    {
        /// <summary>
        /// 去除已删除（已出售、已送人）的装备
        /// </summary>
        /// <param name="cache"></param>
        public static void ClearDeletedEquipments(GameCache cache)
        {
            foreach (Character char1 in cache.CharacterDict.Values)
            {
                // Ids are collected first and removed in a second loop, because removing from a
                // Dictionary while enumerating its Values throws InvalidOperationException.
                List<int> deleteEquipIdList = new List<int>();
                foreach (Equipment e in char1.EquipmentDict.Values)
                {
                    if (e.IsDeleted)
                    {
                        deleteEquipIdList.Add(e.Id);
                    }
                }
                foreach (int id in deleteEquipIdList)
                {
                    char1.EquipmentDict.Remove(id);
                }
            }
        }

        /// <summary>
        /// 将返回的JSON字符串解析到装备对象中
        /// </summary>
        /// <param name="jr"></param>
        /// <param name="equipmentDict"></param>
        public static void ParseEquipmentsJson(JArray jr, Dictionary<int, Equipment> equipmentDict)
        {
            // Element 0 of the array is never read as equipment, so an array with one element
            // yields nothing, and a null array leaves the dictionary untouched.
            if (jr != null && jr.Count > 1)
            {
                for (int i = 1; i < jr.Count; i++)
                {
                    JObject jo = jr[i] as JObject;
                    // Entries without an "id" key are skipped without adding anything.
                    if (jo["id"] != null)
                    {
                        // Only list-level fields are set here; Enabled is read as an integer, so 1
                        // becomes true and 0 becomes false. Detail fields such as TypeId and Level
                        // keep their defaults until ParseEquipmentDetailJson runs for this item.
                        Equipment equip = new Equipment()
                        {
                            Id = Convert.ToInt32(jo["id"]),
                            Name = jo["name"].ToString(),
                            Mc = (EquipmentMcEnum)Convert.ToInt32(jo["mc"]),
                            Status = (EquipmentStatusEnum)Convert.ToInt32(jo["status"]),
                            Enabled = Convert.ToBoolean(Convert.ToInt32(jo["enabled"])),
                        };
                        // This prefix comes from the name; ParseEquipmentDetailJson replaces it
                        // with one built from the detail's own "Prefix" value.
                        equip.Prefix = EquipmentPrefixHelper.ConvertToPrefixString(equip.Name);
                        // The indexer overwrites an existing entry with the same id, so a repeated
                        // id keeps the last entry. Entries already in the dictionary but absent
                        // from the array are left in place.
                        equipmentDict[equip.Id] = equip;
                    }
                }
            }
        }

        /// <summary>
        /// 将返回的JSON字符串解析到装备对象的详细信息中
        /// </summary>
        /// <param name="jo"></param>
        /// <param name="equip"></param>
        public static void ParseEquipmentDetailJson(JObject jo, Equipment equip)
        {
            // Returning here happens before any field is written, so an item whose Class is "0"
            // keeps its list-level values and default TypeId, Level and stats.
            if (jo["Class"].ToString() == "0")//不显示单品等级是0的装备
            {
                return;
            }
            equip.TypeId = (EquipmentTypeEnum)Convert.ToInt32(jo["TypeId"]);
            equip.CategoryId = Convert.ToString(jo["CategoryId"]);
            // The "?? 0" supplies zero when the key is absent from the JSON object, so missing
            // stats read as 0 rather than failing the conversion.
            equip.Level = Convert.ToInt32(jo["Level"] ?? 0);
            equip.Class = Convert.ToString(jo["Class"]);
            equip.DmgMin = Convert.ToDecimal(jo["DmgMin"] ?? 0);
            equip.DmgMax = Convert.ToDecimal(jo["DmgMax"] ?? 0);
            equip.DmgMinPlus = Convert.ToDecimal(jo["DmgMinPlus"] ?? 0);
            equip.DmgMaxPlus = Convert.ToDecimal(jo["DmgMaxPlus"] ?? 0);
            equip.DmgPer = Convert.ToDecimal(jo["DmgPer"] ?? 0);
            equip.DmgLvl = Convert.ToDecimal(jo["DmgLvl"] ?? 0);
            equip.Pow = Convert.ToDecimal(jo["Pow"] ?? 0);
            equip.Dex = Convert.ToDecimal(jo["Dex"] ?? 0);
            equip.Con = Convert.ToDecimal(jo["Con"] ?? 0);
            equip.Hp = Convert.ToDecimal(jo["Hp"] ?? 0);
            equip.Def = Convert.ToDecimal(jo["Def"] ?? 0);
            equip.DefPer = Convert.ToDecimal(jo["DefPer"] ?? 0);
            equip.DefPlus = Convert.ToDecimal(jo["DefPlus"] ?? 0);
            equip.DefLvl = Convert.ToDecimal(jo["DefLvl"] ?? 0);
			equip.DexPunish = Convert.ToDecimal(jo["DexPunish"] ?? 0);
            equip.Critical = Convert.ToDecimal(jo["Critical"] ?? 0);
            equip.Dodge = Convert.ToDecimal(jo["Dodge"] ?? 0);
            equip.Skill = Convert.ToString(jo["Skill"]);
			equip.DefBase = Convert.ToDecimal(jo["DefBase"] ?? 0);
			equip.DmgReduce = Convert.ToDecimal(jo["DmgReduce"] ?? 0);
			equip.Parry = Convert.ToDecimal(jo["Parry"] ?? 0);
			equip.FixedReduce = Convert.ToDecimal(jo["FixedReduce"] ?? 0);
			equip.PSReduce = Convert.ToDecimal(jo["PSReduce"] ?? 0);
			equip.Prefix = EquipmentPrefixHelper.ConvertToPrefixString(Convert.ToString(jo["Prefix"]));
            equip.PrefixID = Convert.ToString(jo["PrefixID"]);
            // The stored Dex already includes the penalty, which is read above: Dex 5 with
            // DexPunish -2 gives Dex 3. This adjusted value is what the detail text shows and what
            // the Dex query filter compares.
            equip.Dex += equip.DexPunish;
            equip.Summon = Convert.ToDecimal(jo["Summon"] ?? 0);
        }

        /// <summary>
        /// 显示装备详细信息
        /// </summary>
        /// <param name="c"></param>
        /// <param name="equip"></param>
        /// <param name="onCompleted"></param>
        public static void ShowEquipmentDetailInfo(Character c, Equipment equip, RunWorkerCompletedEventHandler onCompleted)
        {
            // DoWork runs on a thread-pool thread. In a WinForms app started from the UI thread,
            // RunWorkerCompleted is raised back on that thread, so onCompleted may touch controls.
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.DoWork += new DoWorkEventHandler(InternalShowEquipmentDetailInfo);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(onCompleted);
            // The completion handler receives in Result either the RTF source or an exception
            // message, both as strings.
            bw.RunWorkerAsync(new EquipmentShowDetailInfo() { Character = c, Equipment = equip });
        }

        /// <summary>
        /// 显示装备详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void InternalShowEquipmentDetailInfo(object sender, DoWorkEventArgs e)
        {
            EquipmentShowDetailInfo ei = e.Argument as EquipmentShowDetailInfo;
            Character c = ei.Character;
            Equipment equip = ei.Equipment;
            try
            {
                // Detail is fetched at most once per item. IsLoadDetail is set only if
                // GetEquipmentDetail returns normally, so a thrown call is retried next time.
                if (!equip.IsLoadDetail)
                {
                    GameLogic.GetEquipmentDetail(c, equip);
                    equip.IsLoadDetail = true;
                }
                RTFDocument doc = new RTFDocument();
                doc.FontSize = 22;
                doc.AppendLine("{0}", equip.ForeColor, equip.Name);
                doc.AppendLine("Lv{0}", equip.Level);
                doc.AppendLine("附魔等级 {0}", equip.Class);
                doc.AppendLine("类别 {0}", equip.CategoryId);
                // The damage range line appears only when both ends are nonzero; an item with
                // DmgMin 0 and DmgMax 8 shows no range.
                if (equip.DmgMin != 0 && equip.DmgMax != 0)
                {
                    doc.AppendLine("伤害 {0} - {1}", equip.DmgMin, equip.DmgMax);
                }
                if (equip.DmgMinPlus != 0)
                {
                    // Signed stats print an explicit sign plus the absolute value: -3 becomes "-3"
                    // and 4 becomes "+4"; zero values are omitted entirely.
                    doc.AppendLine("最小伤害 {0}{1}", equip.DmgMinPlus > 0 ? "+" : "-", Math.Abs(equip.DmgMinPlus));
                }
                if (equip.DmgMaxPlus != 0)
                {
                    doc.AppendLine("最大伤害 {0}{1}", equip.DmgMaxPlus > 0 ? "+" : "-", Math.Abs(equip.DmgMaxPlus));
                }
                if (equip.DmgPer != 0)
                {
                    doc.AppendLine("伤害增强 +{0}%", equip.DmgPer);
                }
                if (equip.DmgLvl != 0)
                {
                    doc.AppendLine("每等级伤害 +{0}", equip.DmgLvl);
                }
                if (equip.Pow != 0)
                {
                    doc.AppendLine("Pow {0}{1}", equip.Pow > 0 ? "+" : "-", Math.Abs(equip.Pow));
                }
                if (equip.Dex != 0)
                {
                    doc.AppendLine("Dex {0}{1}", equip.Dex > 0 ? "+" : "-", Math.Abs(equip.Dex));
                }
                if (equip.Con != 0)
                {
                    doc.AppendLine("Con {0}{1}", equip.Con > 0 ? "+" : "-", Math.Abs(equip.Con));
                }
                if (equip.Hp != 0)
                {
                    doc.AppendLine("Hp {0}{1}", equip.Hp > 0 ? "+" : "-", Math.Abs(equip.Hp));
                }
                if (equip.Def != 0)
                {
                    doc.AppendLine("防御 {0}{1}", equip.Def > 0 ? "+" : "-", Math.Abs(equip.Def));
                }

                // Unlike Def, DefPlus is shown only when positive, so a negative DefPlus produces
                // no line.
                if (equip.DefPlus > 0)
                {
                    doc.AppendLine("防御 +{0}", equip.DefPlus);
                }

				if(equip.DefBase!=0)
				{
					doc.AppendLine("防御 {0}",equip.DefBase);
				}

                if (equip.DefPer != 0)
                {
                    doc.AppendLine("防御增强 +{0}%", equip.DefPer);
                }

                if (equip.DefLvl != 0)
                {
                    doc.AppendLine("每等级防御 +{0}", equip.DefLvl);
                }

                if (equip.Critical != 0)
                {
                    doc.AppendLine("会心一击 {0}{1}%", equip.Critical > 0 ? "+" : "-", Math.Abs(equip.Critical));
                }
                if (equip.Dodge != 0)
                {
                    doc.AppendLine("回避率 {0}{1}%", equip.Dodge > 0 ? "+" : "-", Math.Abs(equip.Dodge));
                }
				
				if(equip.DmgReduce!=0)
				{
					doc.AppendLine("伤害减免 +{0}%",equip.DmgReduce);
				}
				
				if(equip.Parry!=0)
				{
					doc.AppendLine("格挡 +{0}%",equip.Parry);
				}

				if(equip.FixedReduce != 0)
				{
					doc.AppendLine("固伤减免 +{0}%",equip.FixedReduce);
				}

				if(equip.PSReduce != 0)
				{
					doc.AppendLine("毒与召唤减免 +{0}%",equip.PSReduce);
				}

                if (!string.IsNullOrEmpty(equip.Skill))
                {
                    doc.AppendLine("{0}", equip.Skill);
                }

                if (equip.Summon != 0)
                {
                    doc.AppendLine("召唤效果增强 +{0}%", equip.Summon);
                }

                e.Result = doc.RTFSource;
            }
            catch (Exception ex)
            {
                // The exception is logged and its message becomes the result, so
                // RunWorkerCompleted sees no Error and must tell the RTF text from the message by
                // content.
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
                e.Result = ex.Message;
            }
        }

        /// <summary>
        /// 查询装备
        /// </summary>
        /// <param name="c"></param>
        /// <param name="query"></param>
        public static List<Equipment> QueryEquipments(Character c, EquipmentQueryInfo query)
        {
            // Each item must pass every filter in turn: not deleted, status, type, quality (Mc),
            // the optional base check, and then all custom conditions. The list keeps the
            // EquipmentDict enumeration order.
            List<Equipment> result = new List<Equipment>();
            foreach (Equipment equip in c.EquipmentDict.Values)
            {
                if (!equip.IsDeleted)
                {
                    // The All value on a query field turns that filter off; any other value
                    // demands an exact match.
                    if (query.Status == EquipmentStatusEnum.All || equip.Status == query.Status)
                    {
                        if (query.Type == EquipmentTypeEnum.All || equip.TypeId == query.Type)
                        {
                            if (query.Mc == EquipmentMcEnum.All || equip.Mc == query.Mc)
                            {
                                if (!query.UseEquipmentBaseFilter || EquipmentPrefixHelper.IsEquipmentBase(c, equip))
                                {
                                    // Custom conditions are combined with AND, each requiring the
                                    // stat to be at least the given Value. An empty
                                    // CustomPrefixQueryInfo leaves matched true, and a Prefix
                                    // value without a case here does not affect the result.
                                    bool matched = true;
                                    foreach (EquipmentQueryInfo customQuery in query.CustomPrefixQueryInfo)
                                    {
                                        switch (customQuery.Prefix)
                                        {
                                            case EquipmentPrefixConditionEnum.Con:
                                                matched &= equip.Con >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.Critical:
                                                matched &= equip.Critical >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.Def:
                                                matched &= equip.Def >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.DefPlus:
                                                matched &= equip.DefPlus >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.DefLvl:
                                                matched &= equip.DefLvl >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.DefPer:
                                                matched &= equip.DefPer >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.Dex:
                                                matched &= equip.Dex >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.DmgLvl:
                                                matched &= equip.DmgLvl >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.DmgMax:
                                                // The DmgMax and DmgMin conditions compare the bonus
                                                // fields DmgMaxPlus and DmgMinPlus, not the base
                                                // range.
                                                matched &= equip.DmgMaxPlus >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.DmgMin:
                                                matched &= equip.DmgMinPlus >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.Dmg:
                                                // Dmg uses the midpoint of the base range: DmgMin 10
                                                // and DmgMax 20 give 15, which passes a Value of 15
                                                // but not 16.
                                                matched &= (equip.DmgMin + equip.DmgMax) / 2 >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.DmgPer:
                                                matched &= equip.DmgPer >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.Dodge:
                                                matched &= equip.Dodge >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.Hp:
                                                matched &= equip.Hp >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.Level:
                                                matched &= equip.Level >= customQuery.Value;
                                                break;
                                            case EquipmentPrefixConditionEnum.Pow:
                                                matched &= equip.Pow >= customQuery.Value;
                                                break;
											case EquipmentPrefixConditionEnum.DmgReduce:
												matched &= equip.DmgReduce >= customQuery.Value;
												break;
											case EquipmentPrefixConditionEnum.Parry:
												matched &= equip.Parry >= customQuery.Value;
												break;
											case EquipmentPrefixConditionEnum.FixedReduce:
												matched &= equip.FixedReduce >= customQuery.Value;
												break;
											case EquipmentPrefixConditionEnum.PSReduce:
												matched &= equip.PSReduce >= customQuery.Value;
												break;
                                            case EquipmentPrefixConditionEnum.Summon:
                                                matched &= equip.Summon >= customQuery.Value;
                                                break;
                                        }
                                    }

                                    if (matched)
                                    {
                                        result.Add(equip);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 出售装备
        /// </summary>
        /// <param name="c"></param>
        /// <param name="equipList"></param>
        public static void SellEquipments(Character c, List<int> equipList)
        {
            // An empty list throws MessageException, while a server-side failure throws a plain
            // Exception, so callers can tell the two apart by type.
            if (equipList.Count > 0)
            {
                bool result = GameLogic.SellEquipment(c, equipList);
                if (!result)
                {
                    throw new Exception("出售装备失败");
                }
            }
            else
            {
                throw new MessageException("选中的装备都已锁定或已装备，无法出售");
            }
        }

        /// <summary>
        /// 锁定/解锁装备
        /// </summary>
        /// <param name="c"></param>
        /// <param name="equipList"></param>
        /// <param name="changeStatus"></param>
        /// <param name="onProcessChanged"></param>
        /// <param name="onCompleted"></param>
        public static void ChangeEuipmentStatus(Character c, List<int> equipList, EquipmentStatusEnum changeStatus, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            // With an empty list nothing starts and neither handler is ever called; LockEquipments
            // and UnLockEquipments throw before reaching this point.
            if (equipList.Count > 0)
            {
                BackgroundWorker bw = new BackgroundWorker();
                bw.WorkerReportsProgress = true;
                bw.DoWork += new DoWorkEventHandler(InternalEquipmentsChangeStatus);
                // Both handlers are optional here; InternalAutoSellEquipment passes null for each.
                if (onProcessChanged != null)
                {
                    bw.ProgressChanged += new ProgressChangedEventHandler(onProcessChanged);
                }
                if (onCompleted != null)
                {
                    bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(onCompleted);
                }
                bw.RunWorkerAsync(new EquipmentRequestInfo() { Character = c, EquipmentIdList = equipList, ChangeStatus = changeStatus });
            }
        }

        /// <summary>
        /// 锁定/解锁装备（后台线程）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void InternalEquipmentsChangeStatus(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker bw = sender as BackgroundWorker;
                EquipmentRequestInfo reqInfo = e.Argument as EquipmentRequestInfo;
                List<int> equipList = reqInfo.EquipmentIdList;
                EquipmentStatusEnum changeStatus = reqInfo.ChangeStatus;
                Character c = reqInfo.Character;
                int totalProgress = 0;
                // Items are processed one at a time in list order. The first failed call throws
                // and stops the loop, and items already handled stay changed on the server.
                foreach (int eID in equipList)
                {
                    totalProgress++;
                    // Only IsLocked and Enabled issue a server call; any other status makes no
                    // request but still reports progress for each id.
                    if (changeStatus == EquipmentStatusEnum.IsLocked)
                    {
                        bool result = GameLogic.LockEquipment(c, eID);
                        if (!result)
                        {
                            throw new MessageException("锁定装备失败，装备可能不存在，请更新装备后重试");
                        }
                    }
                    else if (changeStatus == EquipmentStatusEnum.Enabled)
                    {
                        bool result = GameLogic.UnLockEquipment(c, eID);
                        if (!result)
                        {
                            throw new MessageException("解锁装备失败，装备可能不存在，请更新装备后重试");
                        }
                    }
                    reqInfo.CurrentEquipId = eID;
                    // Progress is rounded up: with 3 ids the reports are 34, 67 and 100. The same
                    // reqInfo instance is passed as UserState each time, with CurrentEquipId
                    // updated.
                    bw.ReportProgress((int)Math.Ceiling((100.0 * totalProgress / equipList.Count)), reqInfo);
                }
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, the completion handler sees no Error and a
                // null Result, even after a failure.
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
        }

        /// <summary>
        /// 锁定装备
        /// </summary>
        /// <param name="c"></param>
        /// <param name="equipList"></param>
        /// <param name="onProcessChanged"></param>
        /// <param name="onCompleted"></param>
        public static void LockEquipments(Character c, List<int> equipList, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            // An empty selection is rejected with a message; ChangeEuipmentStatus alone would
            // silently do nothing.
            if (equipList.Count == 0)
            {
                throw new MessageException("选中的装备都已锁定或已装备，无法锁定");
            }
            ChangeEuipmentStatus(c, equipList, EquipmentStatusEnum.IsLocked, onProcessChanged, onCompleted);
        }

        /// <summary>
        /// 解锁装备
        /// </summary>
        /// <param name="c"></param>
        /// <param name="equipList"></param>
        /// <param name="onProcessChanged"></param>
        /// <param name="onCompleted"></param>
        public static void UnLockEquipments(Character c, List<int> equipList, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            if (equipList.Count == 0)
            {
                throw new MessageException("选中的装备都未锁定或已装备，无法解锁");
            }
            // Unlocking is expressed as a change to the Enabled status.
            ChangeEuipmentStatus(c, equipList, EquipmentStatusEnum.Enabled, onProcessChanged, onCompleted);
        }

        /// <summary>
        /// 装备
        /// </summary>
        /// <param name="c"></param>
        /// <param name="equipId"></param>
        public static Equipment EquipOn(Character c, int equipId)
        {
            // An id missing from EquipmentDict throws KeyNotFoundException from the indexer.
            Equipment equip = c.EquipmentDict[equipId];
            // Only items in the Enabled status can be worn, so locked items and items already in
            // use are rejected.
            if (equip.Status != EquipmentStatusEnum.Enabled)
            {
                throw new MessageException("装备已锁定或已装备");
            }
            if (equip.Level > c.Level)
            {
                throw new MessageException("角色未达到装备等级，请安心练级");
            }
            // TypeId is set by ParseEquipmentDetailJson, not by the list parser, so the detail is
            // loaded before TypeId is used to find the item in the same slot.
            if (!equip.IsLoadDetail)
            {
                GameLogic.GetEquipmentDetail(c, equip);
                equip.IsLoadDetail = true;
            }
            // The item currently worn in the same TypeId slot is found before the server call,
            // while its status is still IsUsing.
            Equipment old = c.EquipmentDict.Values.FirstOrDefault(p => p.Status == EquipmentStatusEnum.IsUsing && p.TypeId == equip.TypeId);
            // If this call throws, none of the local flags below have changed.
            GameLogic.EquipOn(c, equipId);
            if (old != null)
            {
                old.Status = EquipmentStatusEnum.Enabled;
                old.Enabled = true;
            }
            // A worn item has Enabled false, which InternalAutoSellEquipment also treats as a
            // reason to keep it.
            equip.Status = EquipmentStatusEnum.IsUsing;
            equip.Enabled = false;
            // Returns the item that was replaced, or null when the slot was empty.
            return old;
        }

        /// <summary>
        /// 卸下
        /// </summary>
        /// <param name="c"></param>
        /// <param name="equipId"></param>
        public static void EquipOff(Character c, int equipId)
        {
            Equipment equip = c.EquipmentDict[equipId];
            // Only items whose status is IsUsing can be taken off; the id must exist in
            // EquipmentDict.
            if (equip.Status != EquipmentStatusEnum.IsUsing)
            {
                throw new MessageException("未装备，无法卸下");
            }
            GameLogic.EquipOff(c, equipId);
            equip.Status = EquipmentStatusEnum.Enabled;
            equip.Enabled = true;
        }

        /// <summary>
        /// 装备送给他人
        /// </summary>
        /// <param name="c"></param>
        /// <param name="name"></param>
        /// <param name="equipList"></param>
        /// <param name="onProcessChanged"></param>
        /// <param name="onCompleted"></param>
        public static void GiveEquipmentsTo(Character c, string name, List<int> equipList, ProgressChangedEventHandler onProcessChanged, RunWorkerCompletedEventHandler onCompleted)
        {
            // An empty selection throws at once, on the caller's thread, before any worker starts.
            if (equipList.Count == 0)
            {
                throw new MessageException("选中的装备都已锁定或已装备，无法送人");
            }
            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.DoWork += new DoWorkEventHandler(InternalEquipmentsGiveTo);
            // Both handlers are subscribed without the null checks that ChangeEuipmentStatus
            // makes, so callers pass both.
            bw.ProgressChanged += new ProgressChangedEventHandler(onProcessChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(onCompleted);
            bw.RunWorkerAsync(new EquipmentRequestInfo() { Character = c, EquipmentIdList = equipList, GiveToName = name });
        }

        /// <summary>
        /// 将装备送给他人（后台线程）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void InternalEquipmentsGiveTo(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker bw = sender as BackgroundWorker;
                EquipmentRequestInfo reqInfo = e.Argument as EquipmentRequestInfo;
                List<int> equipList = reqInfo.EquipmentIdList;
                string name = reqInfo.GiveToName;
                Character c = reqInfo.Character;
                int totalProgress = 0;
                foreach (int eID in equipList)
                {
                    totalProgress++;
                    // Gifts run one at a time; the first failure throws, the remaining ids are not
                    // sent, and earlier gifts stand.
                    bool result = GameLogic.GiveEquipTo(c, name, eID);
                    if (!result)
                    {
                        throw new MessageException("装备送人失败，装备可能不存在，或角色名称有错误");
                    }
                    reqInfo.CurrentEquipId = eID;
                    bw.ReportProgress((int)Math.Ceiling((100.0 * totalProgress / equipList.Count)), reqInfo);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the completion handler sees no Error;
                // given items are not flagged IsDeleted here.
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
        }

        /// <summary>
        /// 自动出售所有角色的装备
        /// </summary>
        /// <param name="cache"></param>
        /// <param name="onCompleted"></param>
        public static void AutoSellEquipemnt(GameCache cache, RunWorkerCompletedEventHandler onCompleted)
        {
            // No progress reporting is enabled, and the worker body never calls ReportProgress.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(InternalAutoSellEquipment);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(onCompleted);
            bw.RunWorkerAsync(cache);
        }

        /// <summary>
        /// 自动出售装备（后台线程）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void InternalAutoSellEquipment(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Result maps each character's Name to its counts, so two characters with the same
                // name share one entry, the later one replacing the first.
                GameCache cache = e.Argument as GameCache;
                Dictionary<string, EquipmentAutoSellResult> result = new Dictionary<string, EquipmentAutoSellResult>();
                foreach (Character c in cache.CharacterDict.Values)
                {
                    List<int> sellEquipList = new List<int>();
                    List<int> lockEquipList = new List<int>();
                    result[c.Name] = new EquipmentAutoSellResult() { Character = c };
                    foreach (Equipment e1 in c.EquipmentDict.Values)
                    {
                        // Kept without action: orange items, items not in the Enabled status, and
                        // items whose Enabled flag is false. Example: 1 orange, 2 white and 1 blue
                        // item that passes IsEquipmentBase give SkipCount 1, SellCount 2 and
                        // LockCount 1.
                        if (e1.Mc == EquipmentMcEnum.Orange || e1.Status != EquipmentStatusEnum.Enabled || !e1.Enabled)
                        {
                            result[c.Name].SkipCount++;//橙装，已装备、已锁定或已禁用的装备，都保留
                            continue;
                        }
                        // White items are always sold; all other qualities are sold or locked
                        // depending on IsEquipmentBase.
                        if (e1.Mc == EquipmentMcEnum.White)
                        {
                            sellEquipList.Add(e1.Id);
                            result[c.Name].SellCount++;
                        }
                        else
                        {
                            if (EquipmentPrefixHelper.IsEquipmentBase(c, e1))
                            {
                                lockEquipList.Add(e1.Id);
                                // The local status becomes IsLocked as soon as the item is chosen,
                                // before the server lock is requested.
                                e1.Status = EquipmentStatusEnum.IsLocked;
                                result[c.Name].LockCount++;
                            }
                            else
                            {
                                sellEquipList.Add(e1.Id);
                                result[c.Name].SellCount++;
                            }
                        }
                    }
                    if (sellEquipList.Count > 0)
                    {
                        // A failed sale throws out of SellEquipments and is caught below. That
                        // skips locking for this character and stops all later characters.
                        SellEquipments(c, sellEquipList);
                        // 出售成功后才标记删除
                        foreach (int id in sellEquipList)
                        {
                            c.EquipmentDict[id].IsDeleted = true;
                        }
                    }
                    if (lockEquipList.Count > 0)
                    {
                        // LockEquipments starts its own worker with no handlers, so this loop does
                        // not wait for the locks or see their outcome.
                        LockEquipments(c, lockEquipList, null, null);
                    }
                    // The same dictionary is assigned after each character, so after a later
                    // failure the handler still sees every character reached. If the first
                    // character fails, Result stays null.
                    e.Result = result;
                }
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
        }
    }
}
