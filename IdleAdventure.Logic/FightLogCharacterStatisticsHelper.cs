/*
 * Rebuilds per-character battle statistics from a JSON fight log. Analyze first creates one
 * BattleLogInfoDetail per character listed in the first entry's all_chara array, padding the
 * dictionary to eight entries. It then scans the turns to record each character's side and name,
 * and finally passes every turn through nine analyzers in a fixed order. All analyzers write into
 * one shared dictionary keyed by character id, where cid is the turn's actor and fid its target.
 * Effects that land later (poison, auras, statuses, special effects) are traced back through
 * earlier turns to the turn whose skill caused them, and that turn's actor gets the credit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace IdleAdventure.Logic
{
    /// <summary>
    /// Stateless helper: every method is static, and all totals live in the BattleLogInfoDetail
    /// objects held by the caller's BattleLogInfo.
    /// </summary>
    public class FightLogCharacterStatisticsHelper
    {
        /// <summary>
        /// 判断是否是一边的
        /// </summary>
        private static bool IsAliance(int cid, int fid, Dictionary<int, BattleLogInfoDetail> battleData)
        {
            // Two characters count as the same side when their Type values match. Both ids must
            // already be keys in battleData, or the dictionary lookup throws.
            return battleData[cid].Type == battleData[fid].Type;
        }

        /// <summary>
        /// 通过角色名称获取ID
        /// </summary>
        private static int GetCharacterIdByName(string name, Dictionary<int, BattleLogInfoDetail> battleData)
        {
            // Returns 0 when no character has the given name. On the first match it stops, so
            // duplicate names always resolve to the lowest-enumerated key.
            int cid = 0;
            foreach (var kvp in battleData)
            {
                if (kvp.Value.CharacterName == name)
                {
                    cid = kvp.Key;
                    break;
                }
            }
            return cid;
        }

        /// <summary>
        /// Fills info.DetailDict from the turn array fl. Nothing here sets IsLoaded, so repeated
        /// calls only stop early if the caller sets that flag after the first run.
        /// </summary>
        public static void Analyze(BattleLogInfo info, JArray fl)
        {
            if (info.IsLoaded)
            {
                return;
            }
            // The roster comes only from the first log entry. If all_chara there is not an array,
            // the whole analysis is skipped.
            if (fl[0]["all_chara"] is JArray allChara)
            {
                foreach (JObject ch in allChara)
                {
                    info.DetailDict[Convert.ToInt32(ch["cid"])] = new BattleLogInfoDetail();
                }

                // Pads the dictionary with keys 0, -1, -2 and so on until it holds eight entries.
                // For example, five real characters give count 5, so the loop runs three times and
                // adds keys 0, -1 and -2.
                var count = info.DetailDict.Count;
                if (count < 8)
                {
                    for (int i = 0; i < 8 - count; i++)
                    {
                        info.DetailDict[-i] = new BattleLogInfoDetail();
                    }
                }

                var dict = info.DetailDict;
                int typedCount = 0;
                // The final entry of fl is never read as a turn, in this pass or the next.
                for (int i = 0; i < fl.Count - 1; i++)
                {
                    var f = fl[i] as JObject;
                    var cid = Convert.ToInt32(f["cid"]);
                    // Only a character's first turn sets its Type and name. Padding entries never
                    // get a Type unless some turn uses their key as cid.
                    if (dict[cid].Type == null)
                    {
                        // Type becomes 1 when the MC text is empty and 2 otherwise. IsAliance
                        // compares these values to decide who is on which side.
                        dict[cid].Type = Convert.ToString(f["MC"]) == "" ? 1 : 2;
                        dict[cid].CharacterName = f["cnm"].ToString();
                        typedCount++;
                        // Stops scanning once as many characters have been typed as the roster
                        // lists. Later turns are then not read in this pass.
                        if (typedCount == allChara.Count)
                        {
                            break;
                        }
                    }
                }

                for (int i = 0; i < fl.Count - 1; i++)
                {
                    var turn = fl[i] as JObject;
                    var cid = Convert.ToInt32(turn["cid"]);
                    var fid = Convert.ToInt32(turn["fid"]);

                    // The analyzers run in this order on every turn. They only add to counters, so
                    // each turn's contributions are independent of the others, but all of them
                    // rely on Type and CharacterName being set by the loop above.
                    AnalyzeCount(dict, turn, cid, fid);

                    AnalyzeDamage(dict, turn, cid, fid);

                    AnalyzePoison(dict, turn, fl, i, cid, fid);

                    AnalyzeAura(dict, turn, fl, i, cid, fid);

                    AnalyzeDead(dict, turn, cid, fid);

                    AnalyzeAoe(dict, turn, fl, i, cid, fid);

                    AnalyzeRound(dict, turn, cid, fid);

                    AnalyzeStatus(dict, turn, fl, i, cid, fid);

                    AnalyzeSpec(dict, turn, fl, i, cid, fid);
                }
            }
        }

        /// <summary>
        /// Counts attack events from att_combat. A property missing from the turn reads as zero,
        /// because Convert.ToInt32 of a null object returns 0.
        /// </summary>
        private static void AnalyzeCount(Dictionary<int, BattleLogInfoDetail> battleData, JObject turn, int cid, int fid)
        {
            var attackCount = Convert.ToInt32(turn["att_combat"]["atc"]);
            if (attackCount != 0)
            {
                battleData[cid].AttackCount += attackCount;
                // HitCount starts as the full attack count and dodges are then subtracted. For
                // example, atc 3 and dc 1 give AttackCount +3, HitCount +2, target DodgeCount +1,
                // GetAttackCount +3 and TrueGetAttackCount +1.
                battleData[cid].HitCount += attackCount;
                battleData[fid].GetAttackCount += attackCount;
                // TrueGetAttackCount rises by one per attacking turn, however many hits that turn
                // holds.
                battleData[fid].TrueGetAttackCount += 1;
            }

            var criticalCount = Convert.ToInt32(turn["att_combat"]["cc"]);
            if (criticalCount != 0)
            {
                battleData[cid].CriticalCount += criticalCount;
            }

            var dodge = Convert.ToInt32(turn["att_combat"]["dc"]);
            if (dodge != 0)
            {
                battleData[cid].HitCount -= dodge;
                battleData[fid].DodgeCount += dodge;
            }
            // A JSON boolean true prints as "True", so this adds one block for the target on every
            // turn whose save flag is true.
            if (turn["att_combat"]["save"].ToString() == "True")
            {
                battleData[fid].BlockCount += 1;
            }
        }

        /// <summary>
        /// Splits one turn's att_combat numbers into healing, damage dealt, damage countered and
        /// damage taken for the actor and the target. Whether dealt damage counts as DirectDamage
        /// or SelfDamage depends on whether actor and target share a side.
        /// </summary>
        private static void AnalyzeDamage(Dictionary<int, BattleLogInfoDetail> battleData, JObject turn, int cid, int fid)
        {
            var aliance = IsAliance(cid, fid, battleData);
            var heal = Convert.ToInt32(turn["att_combat"]["Heal"]);
            if (heal > 0)
            {
                // For the three listed heal skills, the actor is credited with the healing. The
                // character named by htt receives it, matched on the first equal name. If no name
                // matches, no one gets the HealGet.
                if (turn["att_combat"]["ats"].ToString() == "治疗II" || turn["att_combat"]["ats"].ToString() == "治疗II-进阶" || turn["att_combat"]["ats"].ToString() == "圣光之疗")
                {
                    battleData[cid].Heal += heal;
                    var name = turn["att_combat"]["htt"].ToString();
                    foreach (var key in battleData.Keys)
                    {
                        if (name == battleData[key].CharacterName)
                        {
                            battleData[key].HealGet += heal;
                            break;
                        }
                    }
                }
                else
                {
                    // Any other positive Heal is counted as the actor healing itself.
                    battleData[cid].Heal += heal;
                    battleData[cid].HealGet += heal;
                }
            }
            else
            {
                // A Heal of zero or less is treated as harm to the actor. For example, a Heal of
                // -40 adds 40 to the actor's SelfDamage and 40 to its DamageGet, while zero
                // changes nothing.
                battleData[cid].SelfDamage -= heal;
                battleData[cid].DamageGet -= heal;
            }
            var hpfd = Convert.ToInt32(turn["att_combat"]["hpf"]);
            // hpf is counted twice: here as self-healing of the actor, and below as damage dealt
            // by the actor and taken by the target.
            battleData[cid].Heal += hpfd;
            battleData[cid].HealGet += hpfd;

            var fhl = Convert.ToInt32(turn["att_combat"]["fhl"]);
            // fhl is credited to the target of the turn, not the actor.
            battleData[fid].Heal += fhl;
            battleData[fid].HealGet += fhl;

            var lee = Convert.ToInt32(turn["att_combat"]["lee"]);
            battleData[cid].Heal += lee;
            battleData[cid].HealGet += lee;

            var phe = Convert.ToInt32(turn["att_combat"]["phe"]);
            // phe follows the same sign rule as Heal above: a positive value is healing, and zero
            // or below is added to SelfDamage and DamageGet with its sign flipped.
            if (phe > 0)
            {
                battleData[cid].Heal += phe;
                battleData[cid].HealGet += phe;
            }
            else
            {
                battleData[cid].SelfDamage -= phe;
                battleData[cid].DamageGet -= phe;
            }
            var dmgdealt = Convert.ToInt32(turn["att_combat"]["d"]);
            var dmgcounter = Convert.ToInt32(turn["att_combat"]["ct"]);
            var dmgReflect = Convert.ToInt32(turn["att_combat"]["dbk"]);
            // Dealt damage goes to the actor, and counter and reflected damage go to the target.
            // Each lands in SelfDamage when both are on one side, and in DirectDamage or
            // CounterDamage otherwise.
            if (aliance)
            {
                battleData[cid].SelfDamage += dmgdealt;
                battleData[cid].SelfDamage += hpfd;

                battleData[fid].SelfDamage += dmgcounter;
                battleData[fid].SelfDamage += dmgReflect;
            }
            else
            {
                battleData[cid].DirectDamage += dmgdealt;
                battleData[cid].DirectDamage += hpfd;

                battleData[fid].CounterDamage += dmgcounter;
                battleData[fid].CounterDamage += dmgReflect;
            }
            // Received damage is charged whatever the sides. For example, d 100 and ct 20 against
            // an enemy give the actor DirectDamage +100 and DamageGet +20, and the target
            // CounterDamage +20 and DamageGet +100.
            battleData[fid].DamageGet += dmgdealt;
            battleData[fid].DamageGet += hpfd;

            battleData[cid].DamageGet += dmgcounter;
            battleData[cid].DamageGet += dmgReflect;

            var dsf = Convert.ToInt32(turn["att_combat"]["dsf"]);
            // dsf is damage the actor does to itself, so it adds to the actor's SelfDamage and
            // DamageGet alike.
            battleData[cid].SelfDamage += dsf;
            battleData[cid].DamageGet += dsf;

            var dafAbs = Convert.ToInt32(turn["att_combat"]["drd"]);
            // drd only feeds the target's DamageReduce and is never subtracted from DamageGet.
            battleData[fid].DamageReduce += dafAbs;
        }

        /// <summary>
        /// Charges each poison tick in att_poison to the acting character, and credits the damage
        /// to whoever applied it by searching earlier turns from the newest backward.
        /// </summary>
        private static void AnalyzePoison(Dictionary<int, BattleLogInfoDetail> battleData, JObject turn, JArray fl, int i, int cid, int fid)
        {
            if (turn["att_poison"] is JArray poisonArray)
            {
                for (int k = 0; k < poisonArray.Count; k++)
                {
                    var poisonD = Convert.ToInt32(poisonArray[k]["psd"]);
                    var poisonName = poisonArray[k]["skn"].ToString();
                    // For the first named poison, the source is the latest earlier turn whose ccd
                    // equals the given text and whose target was the poisoned character.
                    if (poisonName == "诱惑")
                    {
                        for (int j = i - 1; j >= 0; j--)
                        {
                            var hitTurn = fl[j];
                            var ccd = hitTurn["ccd"].ToString();
                            var tid = Convert.ToInt32(hitTurn["fid"]);
                            // Only the newest matching turn is credited, because of the break. If
                            // none matches, the damage is still charged below but credited to no
                            // one.
                            if (ccd == "XV 恶魔" && tid == cid)
                            {
                                var cid1 = Convert.ToInt32(hitTurn["cid"]);
                                if (IsAliance(cid1, cid, battleData))
                                {
                                    battleData[cid1].SelfDamage += poisonD;
                                }
                                else
                                {
                                    battleData[cid1].DirectDamage += poisonD;
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        // For every other poison, the source is the latest earlier turn whose
                        // att_combat skill name equals the poison's skn.
                        for (int j = i - 1; j >= 0; j--)
                        {
                            var hitTurn = fl[j];
                            var skillName = hitTurn["att_combat"]["ats"].ToString();
                            if (skillName == poisonName)
                            {
                                // For this named skill, the earlier turn's target only has to be
                                // on the poisoned character's side. A turn aimed at the other side
                                // is skipped and the search goes on further back.
                                if (poisonName == "毒雾喷射")
                                {
                                    var tid = Convert.ToInt32(hitTurn["fid"]);
                                    if (!IsAliance(tid, cid, battleData))
                                    {
                                        continue;
                                    }
                                    var cid1 = Convert.ToInt32(hitTurn["cid"]);
                                    if (IsAliance(cid1, cid, battleData))
                                    {
                                        battleData[cid1].SelfDamage += poisonD;
                                    }
                                    else
                                    {
                                        battleData[cid1].DirectDamage += poisonD;
                                    }
                                    break;
                                }

                                // For the remaining skills, the earlier turn must have targeted
                                // the poisoned character itself. Matching turns aimed at someone
                                // else are passed over.
                                if (Convert.ToInt32(hitTurn["fid"]) == cid)
                                {
                                    var cid1 = Convert.ToInt32(hitTurn["cid"]);
                                    if (IsAliance(cid1, cid, battleData))
                                    {
                                        battleData[cid1].SelfDamage += poisonD;
                                    }
                                    else
                                    {
                                        battleData[cid1].DirectDamage += poisonD;
                                    }
                                    break;
                                }

                            }
                        }
                    }
                    // The victim always pays for the tick, whether or not a source was found.
                    battleData[cid].DamageGet += poisonD;

                }
            }
        }

        /// <summary>
        /// Credits aura healing and damage in att_aura to the caster. The caster is the latest
        /// turn, from the current one back, whose actor is on the acting character's side and used
        /// the aura's skill.
        /// </summary>
        private static void AnalyzeAura(Dictionary<int, BattleLogInfoDetail> battleData,
            JObject turn, JArray fl, int i, int cid, int fid)
        {
            var aliance = IsAliance(cid, fid, battleData);
            if (turn["att_aura"] is JArray auraNode)
            {
                for (int k = 0; k < auraNode.Count; k++)
                {
                    var heal = Convert.ToInt32(auraNode[k]["heal"]);
                    var dmg = Convert.ToInt32(auraNode[k]["d"]);
                    var skillName = auraNode[k]["skn"].ToString();
                    // The search starts at the current turn itself, so a turn that both casts and
                    // triggers the aura credits its own actor.
                    for (int j = i; j >= 0; j--)
                    {
                        var hitTurn = fl[j];
                        if (IsAliance(Convert.ToInt32(hitTurn["cid"]), cid, battleData) && hitTurn["att_combat"]["ats"].ToString() == skillName)
                        {
                            battleData[Convert.ToInt32(hitTurn["cid"])].Heal += heal;
                            // The Self or Direct choice uses the current turn's actor and target,
                            // not the caster's own turn.
                            if (aliance)
                            {
                                battleData[Convert.ToInt32(hitTurn["cid"])].SelfDamage += dmg;
                            }
                            else
                            {
                                battleData[Convert.ToInt32(hitTurn["cid"])].DirectDamage += dmg;
                            }
                            break;
                        }
                    }

                    // Healing goes to the acting character and damage to the current target, even
                    // when no caster is found.
                    battleData[cid].HealGet += heal;
                    battleData[fid].DamageGet += dmg;

                }
            }
        }
        /// <summary>
        /// Records revivals. Each dead entry flagged rv True adds its rhp as both Heal and HealGet
        /// for the character named chr. Entries without that flag add nothing.
        /// </summary>
        private static void AnalyzeDead(Dictionary<int, BattleLogInfoDetail> battleData, JObject turn, int cid, int fid)
        {
            if (turn["dead"] is JArray dead)
            {
                for (int d = 0; d < dead.Count; d++)
                {
                    var heal = Convert.ToInt32(dead[d]["rhp"]);
                    if (dead[d]["rv"].ToString() == "True")
                    {
                        var name = dead[d]["chr"].ToString();
                        foreach (var key in battleData.Keys)
                        {
                            if (name == battleData[key].CharacterName)
                            {
                                battleData[key].Heal += heal;
                                battleData[key].HealGet += heal;
                                break;
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Spreads each area-effect entry over its own victim. The actor of the turn is the source,
        /// and the victim is looked up by name.
        /// </summary>
        private static void AnalyzeAoe(Dictionary<int, BattleLogInfoDetail> battleData,
            JObject turn, JArray fl, int i, int cid, int fid)
        {
            if (turn["aoe_combat"] is JArray aoe)
            {
                for (int b = 0; b < aoe.Count; b++)
                {
                    var heal = Convert.ToInt32(aoe[b]["Heal"]);
                    var dmg = Convert.ToInt32(aoe[b]["d"]);
                    var dt = Convert.ToInt32(aoe[b]["dt"]);

                    var name = aoe[b]["atn"].ToString();
                    // The victim's name is taken from atn, or from dfn when atn is null or empty.
                    if (string.IsNullOrEmpty(name))
                    {
                        name = aoe[b]["dfn"].ToString();
                    }
                    // An unmatched name gives id 0. That is only a valid key when padding created
                    // it, otherwise the lookups below throw.
                    int cid1 = GetCharacterIdByName(name, battleData);
                    if (IsAliance(cid, cid1, battleData))
                    {
                        battleData[cid].SelfDamage += dmg;
                        battleData[cid1].DamageGet += dmg;

                        battleData[cid].Heal += heal;
                        battleData[cid1].HealGet += heal;
                    }
                    else
                    {
                        battleData[cid].DirectDamage += dmg;
                        battleData[cid1].DamageGet += dmg;
                        // Against an enemy, dt is counted three ways: as help and reduction for
                        // the victim and as extra DirectDamage for the actor. It is not added to
                        // the victim's DamageGet.
                        if (dt != 0)
                        {
                            battleData[cid1].DamageHelpGet += dt;
                            battleData[cid1].DamageReduce += dt;
                            battleData[cid].DirectDamage += dt;
                        }
                        // As in the ally branch, the healing is credited to the actor, and the
                        // victim receives it as HealGet.
                        battleData[cid].Heal += heal;
                        battleData[cid1].HealGet += heal;
                    }
                }
            }
        }
        /// <summary>
        /// Applies per-round effects from att_round. Damage goes from actor to target, with the
        /// side check deciding Self or Direct, and healing goes to the actor.
        /// </summary>
        private static void AnalyzeRound(Dictionary<int, BattleLogInfoDetail> battleData,
            JObject turn, int cid, int fid)
        {
            var aliance = IsAliance(cid, fid, battleData);
            if (turn["att_round"] is JArray round)
            {
                for (int b = 0; b < round.Count; b++)
                {
                    var dmg = Convert.ToInt32(round[b]["dmg"]);
                    if (aliance)
                    {
                        battleData[cid].SelfDamage += dmg;
                    }
                    else
                    {
                        battleData[cid].DirectDamage += dmg;
                    }
                    battleData[fid].DamageGet += dmg;

                    var heal = Convert.ToInt32(round[b]["heal"]);
                    battleData[cid].Heal += heal;
                    battleData[cid].HealGet += heal;

                    // A nonzero dyd is added once per entry. For example, three entries each
                    // with dyd 10 add 30 in total for both the actor and the target.
                    var summonDamage = Convert.ToInt32(round[b]["dyd"]);
                    if (summonDamage != 0)
                    {
                        if (aliance)
                        {
                            battleData[cid].SelfDamage += summonDamage;
                        }
                        else
                        {
                            battleData[cid].DirectDamage += summonDamage;
                        }
                        battleData[fid].DamageGet += summonDamage;
                    }
                }
            }
        }
        /// <summary>
        /// Handles att_status entries. A positive ctdg means damage over time traced to the skill's
        /// caster, and any other entry is plain damage from actor to target.
        /// </summary>
        private static void AnalyzeStatus(Dictionary<int, BattleLogInfoDetail> battleData,
            JObject turn, JArray fl, int i, int cid, int fid)
        {
            var aliance = IsAliance(cid, fid, battleData);
            if (turn["att_status"] is JArray status)
            {
                for (int c = 0; c < status.Count; c++)
                {
                    var skillName = status[c]["skn"].ToString();
                    var continueDmg = Convert.ToDecimal(status[c]["ctdg"]);
                    if (continueDmg > 0)
                    {
                        // As in the other searches, only the latest earlier turn that used this
                        // skill on the acting character is credited.
                        for (int j = i - 1; j >= 0; j--)
                        {
                            var hitTurn = fl[j];
                            if (hitTurn["att_combat"]["ats"].ToString() == skillName &&
                                Convert.ToInt32(hitTurn["fid"]) == cid)
                            {
                                if (IsAliance(Convert.ToInt32(hitTurn["cid"]), cid, battleData))
                                {
                                    // The credited turn gets half a percent of the turn's mhp,
                                    // rounded to even. For example, mhp 2000 gives 10, mhp 300
                                    // gives 1.5 which rounds to 2, and mhp 100 gives 0.5 which
                                    // rounds to 0. Only the casters' totals change in this branch.
                                    battleData[Convert.ToInt32(hitTurn["cid"])].SelfDamage +=
                                        Convert.ToInt32(Math.Round(Convert.ToDecimal(turn["mhp"]) * 0.005m));
                                }
                                else
                                {
                                    battleData[Convert.ToInt32(hitTurn["cid"])].DirectDamage +=
                                        Convert.ToInt32(Math.Round(Convert.ToDecimal(turn["mhp"]) * 0.005m));
                                }
                                break;
                            }
                        }
                    }
                    else
                    {
                        var hpDmg = Convert.ToInt32(status[c]["d"]);
                        if (aliance)
                        {
                            battleData[cid].SelfDamage += hpDmg;

                        }
                        else
                        {
                            battleData[cid].DirectDamage += hpDmg;
                        }
                        // The target's DamageGet is charged with d whatever the sides.
                        battleData[fid].DamageGet += hpDmg;
                    }
                }
            }
        }
        /// <summary>
        /// Handles att_spec entries. Two named skills are traced back to a caster. Entries with
        /// positive admg are spread over every living enemy of the actor, and any other entry is
        /// plain damage from actor to target.
        /// </summary>
        private static void AnalyzeSpec(Dictionary<int, BattleLogInfoDetail> battleData,
            JObject turn, JArray fl, int i, int cid, int fid)
        {
            if (turn["att_spec"] is JArray spec)
            {
                for (int e = 0; e < spec.Count; e++)
                {
                    var suji = Convert.ToInt32(spec[e]["psd"]);
                    var dmg = Convert.ToInt32(spec[e]["dmg"]);
                    var binddmg = Convert.ToInt32(spec[e]["rmh"]);
                    var allEnemyDamage = Convert.ToInt32(spec[e]["admg"]);
                    var skillName = spec[e]["skn"].ToString();
                    // For this skill, rds is a running count. The first loop walks back through
                    // turns, counting those acted by cid, until the count reaches seven, and then
                    // the second loop goes on from where the first stopped.
                    if (skillName == "创伤")
                    {
                        var found = Convert.ToInt32(spec[e]["rds"]);
                        int j = i - 1;
                        for (; j >= 0; j--)
                        {
                            // The check comes before the count, so the second search begins one
                            // turn before the turn that brought the count to seven. If rds is
                            // already seven or more, it begins at the previous turn.
                            if (found >= 7)
                            {
                                break;
                            }
                            var hitTurn = fl[j];
                            if (Convert.ToInt32(hitTurn["cid"]) == cid)
                            {
                                found += 1;
                            }
                        }
                        for (; j >= 0; j--)
                        {
                            var hitTurn = fl[j];
                            var tid = Convert.ToInt32(hitTurn["fid"]);
                            if (tid != cid)
                            {
                                continue;
                            }

                            int d1 = Convert.ToInt32(hitTurn["att_combat"]["d"]);
                            // The source turn is the first one aimed at cid whose dealt damage
                            // lies within five of psd times 12.5. For example, psd 8 accepts d
                            // from 95 up to, but not including, 105.
                            if (d1 >= suji * 12.5 - 5 && d1 < suji * 12.5 + 5)
                            {
                                if (IsAliance(Convert.ToInt32(hitTurn["cid"]), cid, battleData))
                                {

                                    battleData[Convert.ToInt32(hitTurn["cid"])].SelfDamage += suji;
                                }
                                else
                                {
                                    battleData[Convert.ToInt32(hitTurn["cid"])].DirectDamage += suji;
                                }
                                break;
                            }
                        }
                    }
                    else if (skillName == "束缚")
                    {
                        // For this skill the search starts at the current turn and credits rmh to
                        // the latest turn that used the same skill on the acting character.
                        for (int j = i; j >= 0; j--)
                        {
                            var hitTurn = fl[j];
                            var skillName2 = hitTurn["att_combat"]["ats"].ToString();

                            var tid = Convert.ToInt32(hitTurn["fid"]);
                            if (skillName2 != skillName || tid != cid)
                            {
                                continue;

                            }
                            if (IsAliance(Convert.ToInt32(hitTurn["cid"]), cid, battleData))
                            {
                                battleData[Convert.ToInt32(hitTurn["cid"])].SelfDamage += binddmg;
                                break;
                            }
                            else
                            {
                                battleData[Convert.ToInt32(hitTurn["cid"])].DirectDamage += binddmg;
                                break;
                            }

                        }
                    }
                    else if (allEnemyDamage > 0)
                    {
                        // The enemy list comes from this turn's own all_chara array, not the
                        // roster. Every character with hp above zero on the other side of the
                        // actor is charged admg once, and the actor is credited once for each of
                        // them.
                        var allChara = turn["all_chara"] as JArray;
                        if (allChara != null)
                        {
                            foreach (JObject chara in allChara)
                            {
                                var cid2 = Convert.ToInt32(chara["cid"]);
                                var hp = Convert.ToInt32(chara["hp"]);
                                if (!IsAliance(cid, cid2, battleData) && hp > 0)
                                {
                                    // Self or Direct is again decided by the turn's actor and
                                    // target, not by the victim being charged.
                                    if (IsAliance(cid, fid, battleData))
                                    {
                                        battleData[cid2].DamageGet += allEnemyDamage;
                                        battleData[cid].SelfDamage += allEnemyDamage;
                                    }
                                    else
                                    {
                                        battleData[cid2].DamageGet += allEnemyDamage;
                                        battleData[cid].DirectDamage += allEnemyDamage;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (IsAliance(cid, fid, battleData))
                        {
                            battleData[cid].SelfDamage += dmg;
                        }
                        else
                        {
                            battleData[cid].DirectDamage += dmg;
                        }
                        battleData[fid].DamageGet += dmg;
                    }
                    // psd and rmh are always charged to the acting character, whichever branch
                    // ran, and even when no caster was found.
                    battleData[cid].DamageGet += suji;
                    battleData[cid].DamageGet += binddmg;
                }
            }
        }
    }
}
