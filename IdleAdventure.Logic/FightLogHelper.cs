/*
 * Turns one fight's JSON messages into rich-text log fragments and, optionally, into a
 * per-character tally of damage by skill plus a turn counter. GetAllFightLog is called once per
 * turn. It writes the turn number, then runs the section writers in a fixed order: direct attack,
 * poison, round effects, auras, statuses, special effects, deaths and area results. All of them
 * append to one shared RTFDocument, whose source it returns. GetFightEndLog is called at the end
 * to build the outcome and reward lines and to pass results back through ref and list parameters.
 * Both put their fragment in front of the caller's running document and log any exception instead
 * of throwing; the tally changes only through the two private update methods, gated by a flag
 * fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

using Newtonsoft.Json.Linq;

namespace IdleAdventure.Logic
{
    public class FightLogHelper
    {
        /// <summary>
        /// Palette shared by every writer. Names use CharacterColor through the four-flag overload,
        /// skill names use SkillColor, damage figures DamageColor and healing HealColor. Counts
        /// such as hits, criticals, dodges and counterattacks use CountColor, and DefaultColor is
        /// used for the HP and max HP numbers after an attacker's name.
        /// </summary>
        public static readonly Color DefaultColor = Color.Black;
        public static readonly Color CharacterColor = Color.FromArgb(31, 31, 31);
        public static readonly Color SkillColor = Color.Blue;
        public static readonly Color DamageColor = Color.FromArgb(255, 0, 0);
        public static readonly Color HealColor = Color.FromArgb(47, 173, 47);
        public static readonly Color CountColor = Color.FromArgb(234, 151, 0);

        /// <summary>
        /// Gates every change to Character.SkillStatistcs. It is set only by the constructor, so
        /// one instance either always or never tallies. The log text is produced the same way in
        /// both cases.
        /// </summary>
        bool isUpdateSkillDamage = true;
        
        /// <summary>
        /// 构造函数, 
        /// </summary>
        /// <param name="_isUpdateSkillDamage">是否更新技能输出统计字典</param>
        public FightLogHelper(bool _isUpdateSkillDamage = true)
        {
            // With the default of true, a plain new FightLogHelper() updates the character's
            // statistics on every turn it renders.
            this.isUpdateSkillDamage = _isUpdateSkillDamage;
        }

        /// <summary>
        /// Reads draw, die, lu, rt, exp, gold and equip from data, and uses cnm as the name in the
        /// draw, level and reward lines. win becomes 0 on a draw and 2 when die lists two names. It
        /// becomes 1 when die lists one name and either a reward key exists or that name differs
        /// from cnm. In every other case win keeps the caller's value. exp and gold are overwritten
        /// only when their keys exist, and equipment names are appended to the caller's list.
        /// </summary>
        public string GetFightEndLog(RTFDocument totalLog, JObject data, ref int exp, ref int gold, List<string> equipList, ref bool levelUp, ref int win)
        {
            // Built separately so the method can return just this fight's summary, while totalLog
            // receives the same content as one block.
            RTFDocument endLog = new RTFDocument();
            try
            {
                // A draw sets win to 0 first; a die array in the same message is checked
                // afterwards and can overwrite it.
                if (data["draw"] != null)
                {
                    win = 0;
                    endLog.AppendFormat("{0}", CharacterColor, false, false, true, false, data["cnm"]);
                    endLog.AppendLine("与对手战斗至精疲力尽依然不分胜负...");
                }
                if (data["die"] != null)
                {
                    // die must be a JSON array. Any other token type makes the cast return null,
                    // the Count access then throws, and the catch below logs it, leaving totalLog
                    // unchanged.
                    JArray die = data["die"] as JArray;
                    // Two dead names always give 2, whichever names they are.
                    if (die.Count == 2)
                    {
                        win = 2;
                    }
                    else if (die.Count == 1)
                    {
                        // With one dead name, any reward key settles win as 1, even if the dead
                        // name equals cnm; the name comparison decides only when no reward key
                        // exists. Example: die ["X"], cnm "Y", no rewards gives 1. die ["Y"], cnm
                        // "Y", no rewards leaves win unchanged.
                        if (data["exp"] != null || data["gold"] != null || data["equip"] != null)
                        {
                            win = 1;
                        }
                        else if (Convert.ToString(die[0]) != data["cnm"].ToString())
                        {
                            win = 1;
                        }
                    }
                    // One defeat line per listed name, so a two-name die prints two lines.
                    foreach (var item in die)
                    {
                        endLog.AppendFormat("因");
                        endLog.AppendFormat("{0}", CharacterColor, false, false, true, false, item);
                        endLog.AppendLine("被击败，战斗结束...");
                    }
                }
                // lu takes precedence over rt: when both are present, only the level-up line is
                // printed and levelUp is set. levelUp is never reset to false here.
                if (data["lu"] != null)
                {
                    endLog.AppendFormat("{0}", CharacterColor, false, false, true, false, data["cnm"]);
                    endLog.AppendLine("升级了！");
                    levelUp = true;
                }
                else if (data["rt"] != null)
                {
                    endLog.AppendFormat("{0}", CharacterColor, false, false, true, false, data["cnm"]);
                    endLog.AppendLine("HP过低需要休息");
                }
                if (data["exp"] != null)
                {
                    // A non-numeric exp or gold makes Convert.ToInt32 throw, which ends the method
                    // through the catch before anything is prepended.
                    exp = Convert.ToInt32(data["exp"]);
                }
                if (data["gold"] != null)
                {
                    gold = Convert.ToInt32(data["gold"]);
                }
                if (data["equip"] != null)
                {
                    // equip must be an array; another token type leaves equip null and the loop
                    // throws into the catch.
                    JArray equip = data["equip"] as JArray;
                    foreach (var item in equip)
                    {
                        // Each element's text is added as it is; duplicates are kept and the
                        // caller's existing entries stay in front.
                        equipList.Add(item.ToString());
                    }
                }
                // Tested on the ref values after the overwrites above. A caller that passes
                // non-zero exp or gold, or a non-empty list, therefore gets a reward line even
                // when data holds no reward keys.
                if (exp != 0 || gold != 0 || equipList.Count != 0)
                {
                    endLog.AppendFormat("{0}", CharacterColor, false, false, true, false, data["cnm"]);
                    endLog.AppendFormat("获得了：");
                    // Each part ends in a full-width comma, in the order gold, experience,
                    // equipment. Example: gold 120, exp 45, equip ["剑","盾"] gives
                    // "金币120G，经验45exp，剑，盾，" before trimming.
                    StringBuilder getLog = new StringBuilder();
                    if (gold != 0)
                    {
                        getLog.AppendFormat("金币{0}G，", gold);
                    }
                    if (exp != 0)
                    {
                        getLog.AppendFormat("经验{0}exp，", exp);
                    }
                    if (equipList.Count != 0)
                    {
                        getLog.AppendFormat("{0}，", String.Join("，", equipList.ToArray()));
                    }
                    // Drops the trailing comma of the last part. The guard above ensures at least
                    // one part was written, so the builder is never empty here. Continuing the
                    // example, the text ends "…剑，盾".
                    getLog.Remove(getLog.Length - 1, 1);
                    endLog.AppendFormat(getLog.ToString());
                    endLog.AppendLine();
                }

                //2018-04-21，在战斗日志窗口中，不要追加到RichTextBox，放到最前面，搞得倒序了
                totalLog.Prepend(endLog);

            }
            catch (Exception e)
            {
                // On any exception the partial fragment is still returned, but it is not
                // prepended, because the Prepend call sits inside the try.
                Common.LogError(e, ErrorProcessType.Log);
            }

            // Returns only this fight's summary as RTF source; the running log is updated through
            // totalLog.
            return endLog.RTFSource;
        }

        /// <summary>
        /// Renders one turn message. Either a time-stop line, or the actor's attack line followed
        /// by every effect section present in data. The turn block is then prepended to totalLog
        /// and its RTF source returned.
        /// </summary>
        public string GetAllFightLog(RTFDocument totalLog, JObject data, Character c)
        {
            RTFDocument turn = new RTFDocument();

            // The turn number is written before the try, so it appears in the returned text even
            // if parsing fails, although a failed turn is not prepended.
            turn.AppendFormat("{0}.", data["turns"]);
            try
            {
                // tms counts only when its text reads "true" in any letter case; a missing key or
                // any other value means a normal turn.
                JToken timeStop = data["tms"];
                bool isTimeStop = false;
                if (timeStop != null && timeStop.ToString().ToLower() == "true")
                {
                    isTimeStop = true;
                }

                // A time-stopped turn prints only the cnm name and the marker. None of the section
                // writers run, and nothing is tallied, not even the turn count.
                if (isTimeStop)
                {
                    turn.AppendFormat("{0}", CharacterColor, false, false, true, false, data["cnm"]);
                    turn.AppendFormat(" {0}", CountColor, "时间停止");
                    turn.AppendLine();
                }
                else
                {
                    // stun is read the same way and passed to GetStr, which then writes only the
                    // stunned form of the attack line.
                    JToken stun = data["stun"];
                    bool isStun = false;
                    if (stun != null && stun.ToString().ToLower() == "true")
                    {
                        isStun = true;
                    }

                    // A missing cid converts to 0. Every writer compares cid with c.Id to decide
                    // whether the turn's numbers are credited to c. mhp is used only by GetStatus
                    // to turn a percentage into HP.
                    int cid = Convert.ToInt32(data["cid"]);
                    int mhp = Convert.ToInt32(data["mhp"]);
                    // This call order fixes the line order inside the turn block. Every writer
                    // appends to the same document, and their returned strings are not used. Any
                    // array section that is missing or not an array arrives as null and is
                    // skipped.
                    this.GetStr(turn, data, isStun, cid, c);
                    this.GetPoison(turn, data["att_poison"] as JArray, cid, c);
                    this.GetRound(turn, data["att_round"] as JArray, cid, c);
                    this.GetAura(turn, data["att_aura"] as JArray, cid, c);
                    this.GetStatus(turn, data["att_status"] as JArray, cid, mhp, c);
                    this.GetSpec(turn, data["att_spec"] as JArray, cid, c);
                    this.GetNewDie(turn, data["dead"] as JArray);
                    this.GetAoe(turn, data["aoe_combat"] as JArray);
                }

                //2018-04-21，在战斗日志窗口中，不要追加到RichTextBox，放到最前面，搞得倒序了
                totalLog.Prepend(turn);

            }
            catch (Exception e)
            {
                // As in GetFightEndLog, a failure leaves totalLog untouched but still returns what
                // was written up to that point.
                Common.LogError(e, ErrorProcessType.Log);
            }

            return turn.RTFSource;
        }




        /// <summary>
        /// 统计角色造成的伤害
        /// </summary>
        /// <param name="c"></param>
        /// <param name="skill"></param>
        /// <param name="damage"></param>
        private void UpdateSkillDamageDict(Character c, string skill, int damage)
        {
            //是否选择了启用技能输出统计功能
            if (isUpdateSkillDamage)
            {
                // Single entry point for damage tallies. Keys built by the writers carry a suffix
                // by source: (毒) for poison, (轮) for round effects, (光) for auras and (效) for
                // statuses and special effects. Reflect and counterattack use the fixed keys 反弹
                // and 反击. This keeps one skill's direct and lingering damage under separate keys.
                c.SkillStatistcs.UpdateSkillDamageDict(skill, damage);
            }
        }
        /// <summary>
        /// 统计回合
        /// </summary>
        /// <param name="c"></param>
        private void UpdateFightTurnCount(Character c)
        {
            //是否选择了启用技能输出统计功能
            if (isUpdateSkillDamage)
            {
                // Reached only from GetStr, once per turn in which c is the actor and an
                // att_combat object is present. Stunned turns count; time-stopped turns never get
                // here.
                c.SkillStatistcs.FightTurn++;
            }
        }

        /// <summary>
        /// Writes the direct action line. It prints the attacker name from atn with the top-level
        /// hp and mhp, then either the stunned form or a chain of clauses, each shown only when its
        /// field is present and not "0". It tallies d or hpf under the ats key when c acts, and dbk
        /// and ct when another fighter acts.
        /// </summary>
        private string GetStr(RTFDocument ci_str, JObject data, bool stun, int cid, Character c)
        {
            JObject att = data["att_combat"] as JObject;

            // Without an att_combat object the whole line is omitted, and so is the turn count.
            if (att != null)
            {
                if (cid == c.Id)
                {
                    UpdateFightTurnCount(c);
                }

                // atn names the actor and is printed with the same four-flag overload used for
                // every name in the log.
                ci_str.AppendFormat("{0}", CharacterColor, false, false, true, false, att["atn"]);
                ci_str.AppendFormat("(");
                // The HP figures come from the top level of data, not from att.
                ci_str.AppendFormat("{0}", DefaultColor, data["hp"]);
                ci_str.AppendFormat("/");
                ci_str.AppendFormat("{0}", DefaultColor, data["mhp"]);
                ci_str.AppendFormat(")");

                if (stun)
                {
                    ci_str.Append("眩晕中...");
                    // A stunned fighter's line can still show the opponent's fhl recovery; no
                    // damage is tallied on this path.
                    if (att["fhl"] != null && Convert.ToString(att["fhl"]) != "0")
                    {
                        ci_str.AppendFormat("对方恢复了");
                        ci_str.AppendFormat("{0}", HealColor, att["fhl"]);
                        ci_str.AppendFormat("HP");
                    }
                    ci_str.AppendLine();
                }
                else
                {
                    // The literal 普通攻击 is left out of the text, but tallies still use ats as the
                    // key, so basic-attack damage collects under that name.
                    if (att["ats"] != null && Convert.ToString(att["ats"]) != "普通攻击")
                    {
                        ci_str.AppendFormat("使用技能\"");
                        ci_str.AppendFormat("{0}", SkillColor, att["ats"]);
                        ci_str.AppendFormat("\"");
                    }
                    // atc is the hit count. The defender name from dfn first appears in this
                    // clause and is reused by later ones.
                    if (att["atc"] != null && Convert.ToString(att["atc"]) != "0")
                    {
                        ci_str.AppendFormat("攻击了");
                        ci_str.AppendFormat("{0}", CharacterColor, false, false, true, false, att["dfn"]);
                        ci_str.AppendFormat(" {0}", CountColor, att["atc"]);
                        ci_str.AppendFormat("次");
                    }
                    if (att["cc"] != null && Convert.ToString(att["cc"]) != "0")
                    {
                        ci_str.AppendFormat("，触发了");
                        ci_str.AppendFormat("致命一击({0})", CountColor, att["cc"]);
                    }
                    if (att["dc"] != null && Convert.ToString(att["dc"]) != "0")
                    {
                        ci_str.AppendFormat("，但被对方");
                        ci_str.AppendFormat("闪避({0})", CountColor, att["dc"]);
                    }
                    // Exactly one outcome clause is written: damage d; else drained HP hpf; else a
                    // block when save reads "true"; else a failed cast when fsis reads "false";
                    // else plain no damage. A missing save or fsis converts to an empty string and
                    // matches neither test.
                    if (att["d"] != null && Convert.ToString(att["d"]) != "0")
                    {
                        // With a hit count, the defender name is repeated before the number;
                        // without one, only the number is shown.
                        if (att["atc"] != null && Convert.ToString(att["atc"]) != "0")
                        {
                            ci_str.AppendFormat("，造成了");
                            ci_str.AppendFormat("{0}", CharacterColor, false, false, true, false, att["dfn"]);
                            ci_str.AppendFormat("{0}", DamageColor, att["d"]);
                            ci_str.AppendFormat("伤害");
                        }
                        else
                        {
                            ci_str.AppendFormat("，造成了");
                            ci_str.AppendFormat("{0}", DamageColor, att["d"]);
                            ci_str.AppendFormat("伤害");
                        }
                        if (cid == c.Id)
                        {
                            // ats must be present here, because ToString on a missing token throws
                            // and ends the turn through the caller's catch. Example: ats "火球", d
                            // 350 and cid equal to c.Id add 350 under "火球".
                            this.UpdateSkillDamageDict(c, att["ats"].ToString(), Convert.ToInt32(att["d"]));
                        }
                    }
                    else if (att["hpf"] != null && Convert.ToString(att["hpf"]) != "0")
                    {
                        ci_str.AppendFormat("，吸取了对方");
                        ci_str.AppendFormat("{0}", DamageColor, att["hpf"]);
                        ci_str.AppendFormat("HP");
                        if (cid == c.Id)
                        {
                            this.UpdateSkillDamageDict(c, att["ats"].ToString(), Convert.ToInt32(att["hpf"]));
                        }
                    }
                    else if (Convert.ToString(att["save"]).ToLower() == "true")
                    {
                        ci_str.AppendFormat("，但被对手");
                        ci_str.AppendFormat("格挡", CountColor);
                        ci_str.AppendFormat("，没有造成伤害", att["hpf"]);
                    }
                    else if (Convert.ToString(att["fsis"]).ToLower() == "false")
                    {
                        ci_str.AppendFormat("，但没有施展成功，没有造成");
                        ci_str.AppendFormat("{0}", CharacterColor, false, false, true, false, att["dfn"]);
                        ci_str.AppendFormat("直接伤害");
                    }
                    else
                    {
                        ci_str.AppendFormat("，没有造成");
                        ci_str.AppendFormat("{0}", CharacterColor, false, false, true, false, att["dfn"]);
                        ci_str.AppendFormat("直接伤害");
                    }
                    // The optional clauses from here on are independent of each other and always
                    // appear in this fixed order after the outcome clause.
                    if (att["fhl"] != null && Convert.ToString(att["fhl"]) != "0")
                    {
                        ci_str.AppendFormat("，对方恢复了");
                        ci_str.AppendFormat("{0}", HealColor, att["fhl"]);
                        ci_str.AppendFormat("HP");
                    }
                    if (att["lee"] != null && Convert.ToString(att["lee"]) != "0")
                    {
                        ci_str.AppendFormat("，从中吸取了");
                        ci_str.AppendFormat("{0}", HealColor, att["lee"]);
                        ci_str.AppendFormat("HP");
                    }
                    if (att["dsf"] != null && Convert.ToString(att["dsf"]) != "0")
                    {
                        ci_str.AppendFormat("，造成自己");
                        ci_str.AppendFormat("{0}", DamageColor, att["dsf"]);
                        ci_str.AppendFormat("伤害");
                    }
                    // Heal with a capital H is a different key from the heal used by the effect
                    // arrays, since JObject matches keys case-sensitively.
                    if (att["Heal"] != null && Convert.ToString(att["Heal"]) != "0")
                    {
                        // A non-empty htt names the healed fighter, and Heal is printed as given;
                        // otherwise the sign decides. Example: Heal -30 with no htt prints
                        // self-damage 30, while Heal 30 prints self-recovery 30.
                        if (att["htt"] != null && Convert.ToString(att["htt"]) != "")
                        {
                            ci_str.AppendFormat("，恢复了");
                            ci_str.AppendFormat("{0}", CharacterColor, false, false, true, false, att["htt"]);
                            ci_str.AppendFormat("{0}", HealColor, att["Heal"]);
                            ci_str.AppendFormat("HP");
                        }
                        else if (att["Heal"] != null && Convert.ToInt32(att["Heal"]) > 0)
                        {
                            ci_str.AppendFormat("，恢复了自己");
                            ci_str.AppendFormat("{0}", HealColor, att["Heal"]);
                            ci_str.AppendFormat("HP");
                        }
                        else
                        {
                            ci_str.AppendFormat("，自己受到伤害");
                            ci_str.AppendFormat("{0}", DamageColor, Convert.ToInt32(att["Heal"]) * (-1));
                        }
                    }
                    // phe follows the same sign rule: 12 prints per-round recovery 12, and -12
                    // prints per-round damage 12.
                    if (att["phe"] != null && Convert.ToString(att["phe"]) != "0")
                    {
                        if (att["phe"] != null && Convert.ToInt32(att["phe"]) > 0)
                        {
                            ci_str.AppendFormat("，每轮恢复");
                            ci_str.AppendFormat("{0}", HealColor, att["phe"]);
                            ci_str.AppendFormat("HP");
                        }
                        else
                        {
                            ci_str.AppendFormat("，每轮受到伤害");
                            ci_str.AppendFormat("{0}", DamageColor, Convert.ToInt32(att["phe"]) * (-1));
                        }
                    }
                    // One lead-in is written if any of dbk, drd or ct is non-zero, then each of
                    // those adds its own clause. Example: dbk 40 and ct 25 give
                    // "，因对方技能，反弹了40伤害，反击(n)造成25伤害".
                    if ((att["dbk"] != null && Convert.ToString(att["dbk"]) != "0") || (att["drd"] != null && Convert.ToString(att["drd"]) != "0" || att["ct"] != null && Convert.ToString(att["ct"]) != "0"))
                    {
                        ci_str.AppendFormat("，因对方技能");
                    }
                    if (att["dbk"] != null && Convert.ToString(att["dbk"]) != "0")
                    {
                        ci_str.AppendFormat("，反弹了");
                        ci_str.AppendFormat("{0}", DamageColor, att["dbk"]);
                        ci_str.AppendFormat("伤害");
                        if (cid != c.Id)
                        {
                            // Reflect and counterattack are tallied only when cid differs from
                            // c.Id, under fixed keys rather than skill names.
                            this.UpdateSkillDamageDict(c, "反弹", Convert.ToInt32(att["dbk"]));
                        }
                    }
                    if (att["drd"] != null && Convert.ToString(att["drd"]) != "0")
                    {
                        ci_str.AppendFormat("，减免了");
                        ci_str.AppendFormat("{0}", DamageColor, att["drd"]);
                        ci_str.AppendFormat("伤害");
                    }
                    if (att["ct"] != null && Convert.ToString(att["ct"]) != "0")
                    {
                        ci_str.AppendFormat("，");
                        // The bracket shows cnt, while the printed damage and the tally both use
                        // ct.
                        ci_str.AppendFormat("反击({0})", CountColor, att["cnt"]);
                        ci_str.AppendFormat("造成");
                        ci_str.AppendFormat("{0}", DamageColor, att["ct"]);
                        ci_str.AppendFormat("伤害");
                        if (cid != c.Id)
                        {
                            this.UpdateSkillDamageDict(c, "反击", Convert.ToInt32(att["ct"]));
                        }
                    }
                    ci_str.AppendLine();
                }
            }
            return ci_str.RTFSource;
        }

        /// <summary>
        /// Writes one line per att_poison entry, with no zero check, so an entry whose psd is 0
        /// still prints. skn names the source, psd the damage and rds the rounds. When cid differs
        /// from c.Id, psd is tallied under skn plus (毒); a missing psd converts to 0.
        /// </summary>
        private string GetPoison(RTFDocument p_str, JArray p, int cid, Character c)
        {
            if (p != null)
            {
                for (int i = 0; i < p.Count; i++)
                {
                    p_str.AppendFormat("因{0}效果受到伤害", p[i]["skn"]);
                    p_str.AppendFormat("{0}", DamageColor, p[i]["psd"]);
                    // This AppendLine overload takes a format plus arguments, so the rounds count
                    // ends the line.
                    p_str.AppendLine("，将持续{0}轮", p[i]["rds"]);
                    if (cid != c.Id)
                    {
                        string skill = string.Format("{0}(毒)", p[i]["skn"]);
                        this.UpdateSkillDamageDict(c, skill, Convert.ToInt32(p[i]["psd"]));
                    }
                }
            }
            return p_str.RTFSource;
        }

        /// <summary>
        /// Each att_round entry can produce several lines, one per non-zero field, in the fixed
        /// order below. Only dmg and dyd are tallied, only when c is the actor, and always under
        /// skn plus (轮).
        /// </summary>
        private string GetRound(RTFDocument r_str, JArray r, int cid, Character c)
        {
            if (r != null)
            {
                for (int i = 0; i < r.Count; i++)
                {
                    // dmg is a flat damage figure shown in DamageColor; drd, dbk, fdbk, cfr and
                    // rfx below are printed as percentages inside plain lines.
                    if (r[i]["dmg"] != null && Convert.ToString(r[i]["dmg"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果，对方受到伤害", r[i]["skn"]);
                        r_str.AppendFormat("{0}", DamageColor, r[i]["dmg"]);
                        r_str.AppendLine("，将持续{0}轮", r[i]["rds"]);
                        if (cid == c.Id)
                        {
                            // Example: skn "燃烧", dmg 80 and c acting add 80 under "燃烧(轮)".
                            this.UpdateSkillDamageDict(c, string.Format("{0}(轮)", r[i]["skn"]), Convert.ToInt32(r[i]["dmg"]));
                        }
                    }
                    if (r[i]["heal"] != null && Convert.ToString(r[i]["heal"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果，自己恢复", r[i]["skn"]);
                        r_str.AppendFormat("{0}", HealColor, r[i]["heal"]);
                        r_str.AppendLine("HP，将持续{0}轮", r[i]["rds"]);
                    }
                    if (r[i]["drd"] != null && Convert.ToString(r[i]["drd"]) != "0")
                    {
                        r_str.AppendLine("因{0}效果，减免{1}%伤害，将持续{2}轮", r[i]["skn"], r[i]["drd"], r[i]["rds"]);
                    }
                    if (r[i]["dbk"] != null && Convert.ToString(r[i]["dbk"]) != "0")
                    {
                        r_str.AppendLine("因{0}效果，反弹{1}%伤害，将持续{2}轮", r[i]["skn"], r[i]["dbk"], r[i]["rds"]);
                    }
                    if (r[i]["fdbk"] != null && Convert.ToString(r[i]["fdbk"]) != "0")
                    {
                        r_str.AppendLine("因{0}效果，反弹{1}%固定伤害，将持续{2}轮", r[i]["skn"], r[i]["fdbk"], r[i]["rds"]);
                    }
                    if (r[i]["cfr"] != null && Convert.ToString(r[i]["cfr"]) != "0")
                    {
                        r_str.AppendLine("因{0}效果，降低敌方会心一击概率{1}%，将持续{2}轮", r[i]["skn"], r[i]["cfr"], r[i]["rds"]);
                    }
                    if (r[i]["dyd"] != null && Convert.ToString(r[i]["dyd"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果，每个召唤物造成", r[i]["skn"]);
                        r_str.AppendFormat("{0}", DamageColor, r[i]["dyd"]);
                        r_str.AppendLine("伤害，将持续{0}轮", r[i]["rds"]);
                        if (cid == c.Id)
                        {
                            this.UpdateSkillDamageDict(c, string.Format("{0}(轮)", r[i]["skn"]), Convert.ToInt32(r[i]["dyd"]));
                        }
                    }
                    if (r[i]["rfx"] != null && Convert.ToString(r[i]["rfx"]) != "0")
                    {
                        r_str.AppendLine("因{0}效果，降低敌方固定伤害{1}%，将持续{2}轮", r[i]["skn"], r[i]["rfx"], r[i]["rds"]);
                    }
                    // ignas has no null check; a missing value converts to an empty string and the
                    // line is skipped.
                    if (Convert.ToString(r[i]["ignas"]).ToLower() == "true")
                    {
                        r_str.AppendLine("因{0}效果，免疫任何震慑及操纵技能，敌方光环也临时性无效，将持续{1}轮", r[i]["skn"], r[i]["rds"]);
                    }
                }
            }
            return r_str.RTFSource;
        }

        /// <summary>
        /// Same shape as GetRound for att_aura entries. heal and d are flat figures in colour, and
        /// the rest are percentage-and-rounds lines. Only d is tallied, under skn plus (光), and
        /// only when c is the actor.
        /// </summary>
        private string GetAura(RTFDocument a_str, JArray a, int cid, Character c)
        {
            if (a != null)
            {
                for (int i = 0; i < a.Count; i++)
                {
                    if (a[i]["heal"] != null && Convert.ToString(a[i]["heal"]) != "0")
                    {
                        a_str.AppendFormat("因{0}效果，自己恢复", a[i]["skn"]);
                        a_str.AppendFormat("{0}", HealColor, a[i]["heal"]);
                        a_str.AppendLine("HP，将持续{0}轮", a[i]["rds"]);
                    }
                    if (a[i]["d"] != null && Convert.ToString(a[i]["d"]) != "0")
                    {
                        a_str.AppendFormat("{0}，对方受到伤害", a[i]["skn"]);
                        a_str.AppendFormat("{0}", DamageColor, a[i]["d"]);
                        a_str.AppendLine("，将持续{0}轮", a[i]["rds"]);
                        if (cid == c.Id)
                        {
                            string skill = string.Format("{0}(光)", a[i]["skn"]);
                            // Example: skn "烈焰", d 60 and c acting add 60 under "烈焰(光)".
                            this.UpdateSkillDamageDict(c, skill, Convert.ToInt32(a[i]["d"]));
                        }
                    }
                    if (a[i]["rhl"] != null && Convert.ToString(a[i]["rhl"]) != "0")
                    {
                        a_str.AppendLine("{0}，敌治疗量减少{1}%，将持续{2}轮", a[i]["skn"], a[i]["rhl"], a[i]["rds"]);
                    }
                    if (a[i]["rsr"] != null && Convert.ToString(a[i]["rsr"]) != "0")
                    {
                        a_str.AppendLine("{0}，敌召唤时长减少{1}轮，将持续{2}轮", a[i]["skn"], a[i]["rsr"], a[i]["rds"]);
                    }
                    if (a[i]["rpo"] != null && Convert.ToString(a[i]["rpo"]) != "0")
                    {
                        a_str.AppendLine("{0}，毒伤减少{1}%，将持续{2}轮", a[i]["skn"], a[i]["rpo"], a[i]["rds"]);
                    }
                    if (a[i]["rao"] != null && Convert.ToString(a[i]["rao"]) != "0")
                    {
                        a_str.AppendLine("{0}，敌AOE效果减少{1}%，将持续{2}轮", a[i]["skn"], a[i]["rao"], a[i]["rds"]);
                    }
                    if (a[i]["fxr"] != null && Convert.ToString(a[i]["fxr"]) != "0")
                    {
                        a_str.AppendLine("{0}，敌固伤减少{1}%，将持续{2}轮", a[i]["skn"], a[i]["fxr"], a[i]["rds"]);
                    }
                    if (a[i]["def"] != null && Convert.ToString(a[i]["def"]) != "0")
                    {
                        a_str.AppendLine("{0}，防御增强{1}%，将持续{2}轮", a[i]["skn"], a[i]["def"], a[i]["rds"]);
                    }
                    if (a[i]["dbk"] != null && Convert.ToString(a[i]["dbk"]) != "0")
                    {
                        a_str.AppendLine("{0}，伤害反弹{1}%，将持续{2}轮", a[i]["skn"], a[i]["dbk"], a[i]["rds"]);
                    }
                    if (a[i]["dmg"] != null && Convert.ToString(a[i]["dmg"]) != "0")
                    {
                        a_str.AppendLine("{0}，伤害增强{1}%，将持续{2}轮", a[i]["skn"], a[i]["dmg"], a[i]["rds"]);
                    }
                    if (a[i]["dfr"] != null && Convert.ToString(a[i]["dfr"]) != "0")
                    {
                        a_str.AppendLine("{0}，敌防御减少{1}%，将持续{2}轮", a[i]["skn"], a[i]["dfr"], a[i]["rds"]);
                    }
                    if (a[i]["drd"] != null && Convert.ToString(a[i]["drd"]) != "0")
                    {
                        a_str.AppendLine("{0}，敌伤害减免{1}%，将持续{2}轮", a[i]["skn"], a[i]["drd"], a[i]["rds"]);
                    }
                    if (a[i]["cri"] != null && Convert.ToString(a[i]["cri"]) != "0")
                    {
                        a_str.AppendLine("{0}，会心一击增加{1}%，将持续{2}轮", a[i]["skn"], a[i]["cri"], a[i]["rds"]);
                    }
                    if (a[i]["prb"] != null && Convert.ToString(a[i]["prb"]) != "0")
                    {
                        a_str.AppendLine("{0}，格档增加{1}%，将持续{2}轮", a[i]["skn"], a[i]["prb"], a[i]["rds"]);
                    }
                    if (a[i]["dod"] != null && Convert.ToString(a[i]["dod"]) != "0")
                    {
                        a_str.AppendLine("{0}，回避增加{1}%，将持续{2}轮", a[i]["skn"], a[i]["dod"], a[i]["rds"]);
                    }
                    // ndb and nlh are compared with exactly "True", the text a JSON true converts
                    // to; a string value "true" would not match.
                    if (a[i]["ndb"] != null && Convert.ToString(a[i]["ndb"]) == "True")
                    {
                        a_str.AppendLine("{0}，免疫所有Debuff效果，将持续{1}轮", a[i]["skn"], a[i]["rds"]);
                    }
                    if (a[i]["nlh"] != null && Convert.ToString(a[i]["nlh"]) == "True")
                    {
                        a_str.AppendLine("{0}，免疫所有吸血效果，将持续{1}轮", a[i]["skn"], a[i]["rds"]);
                    }
                    if (a[i]["bap"] != null && Convert.ToString(a[i]["bap"]) != "0")
                    {
                        a_str.AppendLine("因{0}，全属性加成{1}%，将持续{2}轮", a[i]["skn"], a[i]["bap"], a[i]["rds"]);
                    }
                    if (a[i]["rsp"] != null && Convert.ToString(a[i]["rsp"]) != "0")
                    {
                        a_str.AppendLine("因{0}，自身全属性减{1}%，将持续{2}轮", a[i]["skn"], a[i]["rsp"], a[i]["rds"]);
                    }
                    if (a[i]["rev"] != null && Convert.ToString(a[i]["rev"]) != "0")
                    {
                        a_str.AppendLine("因{0}，死亡时有{1}%概率复活，将持续{2}轮", a[i]["skn"], a[i]["rev"], a[i]["rds"]);
                    }
                }
            }
            return a_str.RTFSource;
        }

        /// <summary>
        /// Prints one line per non-zero field of each att_status entry. Two fields are tallied,
        /// both with skn plus (效): d when c acts, and ctdg when another fighter acts.
        /// </summary>
        private string GetStatus(RTFDocument s_str, JArray s, int cid, int mhp, Character c)
        {
            if (s != null)
            {
                for (int i = 0; i < s.Count; i++)
                {
                    // Some keys mean different things in each array, going by the printed text.
                    // For example, drd here prints an evasion loss, while the aura writer prints
                    // it as an enemy damage reduction.
                    if (s[i]["dri"] != null && Convert.ToString(s[i]["dri"]) != "0")
                    {
                        s_str.AppendLine("因{0}，防御持续降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["dri"], s[i]["rds"]);
                    }
                    if (s[i]["cur"] != null && Convert.ToString(s[i]["cur"]) != "0")
                    {
                        s_str.AppendLine("因{0}，所有属性、直攻伤害、治疗与光环都降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["cur"], s[i]["rds"]);
                    }
                    if (s[i]["mcur"] != null && Convert.ToString(s[i]["mcur"]) != "0")
                    {
                        s_str.AppendLine("因{0}，所有直攻伤害、光环效果都降低{1}%，其间不能治疗，将持续{2}轮", s[i]["skn"], s[i]["mcur"], s[i]["rds"]);
                    }
                    if (s[i]["tru"] != null && Convert.ToString(s[i]["tru"]) != "0")
                    {
                        s_str.AppendLine("因{0}，对方属性降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["tru"], s[i]["rds"]);
                    }
                    if (s[i]["Next"] != null && Convert.ToString(s[i]["Next"]) != "0")
                    {
                        s_str.AppendLine("因{0}，伤害将增加{1}%", s[i]["skn"], s[i]["Next"]);
                    }
                    if (s[i]["CPB"] != null && Convert.ToString(s[i]["CPB"]) != "0")
                    {
                        s_str.AppendLine("因{0}，伤害将持续增加{1}%", s[i]["skn"], s[i]["CPB"]);
                    }
                    if (s[i]["ctdg"] != null && Convert.ToString(s[i]["ctdg"]) != "0")
                    {
                        s_str.AppendLine("因{0}，将持续受到HP{1}%伤害", s[i]["skn"], s[i]["ctdg"]);
                        if (cid != c.Id)
                        {
                            // ctdg is a percentage of mhp, computed in decimal and passed through
                            // Math.Round, which rounds halves to even. Example: ctdg 5 with mhp
                            // 2000 gives 5 × 2000 × 0.01 = 100; ctdg 1.25 with mhp 200 gives 2.5,
                            // stored as 2.
                            this.UpdateSkillDamageDict(c, string.Format("{0}(效)", s[i]["skn"]), Convert.ToInt32(Math.Round(Convert.ToDecimal(s[i]["ctdg"]) * mhp * 0.01m)));
                        }
                    }
                    if (s[i]["dod"] != null && Convert.ToString(s[i]["dod"]) != "0")
                    {
                        s_str.AppendLine("因{0}，回避上升{1}%，将持续{2}轮", s[i]["skn"], s[i]["dod"], s[i]["rds"]);
                    }
                    if (s[i]["cri"] != null && Convert.ToString(s[i]["cri"]) != "0")
                    {
                        s_str.AppendLine("因{0}，会心上升{1}%，将持续{2}轮", s[i]["skn"], s[i]["cri"], s[i]["rds"]);
                    }
                    if (s[i]["dmg"] != null && Convert.ToString(s[i]["dmg"]) != "0")
                    {
                        s_str.AppendLine("因{0}，伤害提升{1}%，将持续{2}轮", s[i]["skn"], s[i]["dmg"], s[i]["rds"]);
                    }
                    if (s[i]["crd"] != null && Convert.ToString(s[i]["crd"]) != "0")
                    {
                        s_str.AppendLine("因{0}，会心降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["crd"], s[i]["rds"]);
                    }
                    if (s[i]["dwk"] != null && Convert.ToString(s[i]["dwk"]) != "0")
                    {
                        s_str.AppendLine("因{0}，直攻伤害降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["dwk"], s[i]["rds"]);
                    }
                    if (s[i]["drd"] != null && Convert.ToString(s[i]["drd"]) != "0")
                    {
                        s_str.AppendLine("因{0}，回避降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["drd"], s[i]["rds"]);
                    }
                    if (s[i]["def"] != null && Convert.ToString(s[i]["def"]) != "0")
                    {
                        s_str.AppendLine("因{0}，防御增强{1}%，将持续{2}轮", s[i]["skn"], s[i]["def"], s[i]["rds"]);
                    }
                    if (s[i]["Con"] != null && Convert.ToString(s[i]["Con"]) != "0")
                    {
                        s_str.AppendLine("因{0}，Con增强{1}%，将持续{2}轮", s[i]["skn"], s[i]["Con"], s[i]["rds"]);
                    }
                    if (s[i]["Pow"] != null && Convert.ToString(s[i]["Pow"]) != "0")
                    {
                        s_str.AppendLine("因{0}，Pow增强{1}%，将持续{2}轮", s[i]["skn"], s[i]["Pow"], s[i]["rds"]);
                    }
                    if (s[i]["wdg"] != null && Convert.ToString(s[i]["wdg"]) != "0")
                    {
                        s_str.AppendLine("因{0}，武器伤害增加{1}%，将持续{2}轮", s[i]["skn"], s[i]["wdg"], s[i]["rds"]);
                    }
                    if (s[i]["stn"] != null && Convert.ToString(s[i]["stn"]) != "0")
                    {
                        s_str.AppendLine("因{0}，{1}%概率眩晕，将持续{2}轮", s[i]["skn"], s[i]["stn"], s[i]["rds"]);
                    }
                    if (s[i]["ndb"] != null && Convert.ToString(s[i]["ndb"]) == "True")
                    {
                        s_str.AppendLine("因{0}，免疫所有Debuff效果，将持续{1}轮", s[i]["skn"], s[i]["rds"]);
                    }
                    if (s[i]["hdb"] != null && Convert.ToString(s[i]["hdb"]) != "0")
                    {
                        s_str.AppendLine("{0}效果将持续{1}轮", s[i]["skn"], s[i]["rds"]);
                    }
                    if (s[i]["amp"] != null && Convert.ToString(s[i]["amp"]) != "0")
                    {
                        s_str.AppendLine("{0}效果将放大自伤效果{1}倍，持续{2}轮", s[i]["skn"], s[i]["amp"], s[i]["rds"]);
                    }
                    if (s[i]["rdef"] != null && Convert.ToString(s[i]["rdef"]) != "0")
                    {
                        s_str.AppendLine("因{0}，防御降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["rdef"], s[i]["rds"]);
                    }
                    if (s[i]["d"] != null && Convert.ToString(s[i]["d"]) != "0")
                    {
                        s_str.AppendLine("因{0}，对方受到伤害{1}，将持续{2}轮", s[i]["skn"], s[i]["d"], s[i]["rds"]);
                        if (cid == c.Id)
                        {
                            // d here sits inside a plain text line rather than a coloured figure,
                            // but its tally works like the other flat damage fields.
                            this.UpdateSkillDamageDict(c, string.Format("{0}(效)", s[i]["skn"]), Convert.ToInt32(s[i]["d"]));
                        }
                    }
                    if (s[i]["ist"] != null && Convert.ToString(s[i]["ist"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，将受到更大固定伤害，持续{1}轮", s[i]["skn"], s[i]["rds"]);
                    }
                    if (s[i]["rf"] != null && Convert.ToString(s[i]["rf"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，所受固伤将减免{1}%，持续{2}轮", s[i]["skn"], s[i]["rf"], s[i]["rds"]);
                    }
                    if (s[i]["dr"] != null && Convert.ToString(s[i]["dr"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，所受直接伤害将减免{1}%，持续{2}轮", s[i]["skn"], s[i]["dr"], s[i]["rds"]);
                    }
                    if (s[i]["adb"] != null && Convert.ToString(s[i]["adb"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，敌伤害反弹将减免{1}%，持续{2}轮", s[i]["skn"], s[i]["adb"], s[i]["rds"]);
                    }
                    if (s[i]["rsd"] != null && Convert.ToString(s[i]["rsd"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，敌召唤伤害将减少{1}%，持续{2}轮", s[i]["skn"], s[i]["rsd"], s[i]["rds"]);
                    }
                    if (s[i]["rpd"] != null && Convert.ToString(s[i]["rpd"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，敌毒伤害将减少{1}%，持续{2}轮", s[i]["skn"], s[i]["rpd"], s[i]["rds"]);
                    }
                    if (s[i]["rfc"] != null && Convert.ToString(s[i]["rfc"]) != "0")
                    {
                        s_str.AppendLine("因{0}，Con降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["rfc"], s[i]["rds"]);
                    }
                    if (s[i]["rfd"] != null && Convert.ToString(s[i]["rfd"]) != "0")
                    {
                        s_str.AppendLine("因{0}，Dex降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["rfd"], s[i]["rds"]);
                    }
                    // The trmhp and trl lines need tru to read exactly "0"; a missing tru converts
                    // to an empty string and suppresses both.
                    if (Convert.ToString(s[i]["trmhp"]) == "True" && Convert.ToString(s[i]["tru"]) == "0")
                    {
                        s_str.AppendLine("因{0}效果，临时降低生命上限，将持续{1}轮", s[i]["skn"], s[i]["rds"]);
                    }
                    if (s[i]["trl"] != null && Convert.ToString(s[i]["trl"]) != "0" && Convert.ToString(s[i]["tru"]) == "0")
                    {
                        s_str.AppendLine("因{0}效果，临时降低等级，将持续{1}轮", s[i]["skn"], s[i]["rds"]);
                    }
                    if (s[i]["rfp"] != null && Convert.ToString(s[i]["rfp"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，Pow降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["rfp"], s[i]["rds"]);
                    }
                    if (s[i]["ear"] != null && Convert.ToString(s[i]["ear"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，有{1}%概率额外攻击一次，将持续{2}轮", s[i]["skn"], s[i]["ear"], s[i]["rds"]);
                    }
                    if (s[i]["mjd"] != null && Convert.ToString(s[i]["mjd"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，按Pow有概率可以完全抵御所有伤害，将持续{1}轮", s[i]["skn"], s[i]["rds"]);
                    }
                    if (s[i]["rhl"] != null && Convert.ToString(s[i]["rhl"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，治疗量减少{1}%，将持续{2}轮", s[i]["skn"], s[i]["rhl"], s[i]["rds"]);
                    }
                    if (s[i]["dgd"] != null && Convert.ToString(s[i]["dgd"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，每次闪避都造成自己每等级4-6点伤害，将持续{1}轮", s[i]["skn"], s[i]["rds"]);
                    }
                    if (s[i]["rpp"] != null && Convert.ToString(s[i]["rpp"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，全属性降低{1}%，将持续{2}轮", s[i]["skn"], s[i]["rpp"], s[i]["rds"]);
                    }
                    if (s[i]["atm"] != null && Convert.ToString(s[i]["atm"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，有额外的{1}%概率攻击自己队友，将持续{2}轮", s[i]["skn"], s[i]["atm"], s[i]["rds"]);
                    }
                    if (s[i]["hbf"] != null && Convert.ToString(s[i]["hbf"]) != "0")
                    {
                        s_str.AppendLine("因{0}效果，生命恢复量增加{1}%，将持续{2}轮", s[i]["skn"], s[i]["hbf"], s[i]["rds"]);
                    }
                }
            }
            return s_str.RTFSource;
        }

        /// <summary>
        /// Handles att_spec entries. dmg and admg are tallied when c acts, and psd and rmh when
        /// another fighter acts, all under skn plus (效). They therefore merge with status tallies
        /// that share the same skill name.
        /// </summary>
        private string GetSpec(RTFDocument r_str, JArray r, int cid, Character c)
        {
            if (r != null)
            {
                for (int i = 0; i < r.Count; i++)
                {
                    if (r[i]["dmg"] != null && Convert.ToString(r[i]["dmg"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果，对方受到伤害", r[i]["skn"]);
                        r_str.AppendFormat("{0}", DamageColor, r[i]["dmg"]);
                        r_str.AppendLine("，将持续{0}轮", r[i]["rds"]);
                        if (cid == c.Id)
                        {
                            this.UpdateSkillDamageDict(c, string.Format("{0}(效)", r[i]["skn"]), Convert.ToInt32(r[i]["dmg"]));
                        }
                    }
                    if (r[i]["psd"] != null && Convert.ToString(r[i]["psd"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果受到伤害", r[i]["skn"]);
                        r_str.AppendFormat("{0}", DamageColor, r[i]["psd"]);
                        r_str.AppendLine("，将持续{0}轮", r[i]["rds"]);
                        if (cid != c.Id)
                        {
                            this.UpdateSkillDamageDict(c, string.Format("{0}(效)", r[i]["skn"]), Convert.ToInt32(r[i]["psd"]));
                        }
                    }
                    if (r[i]["dpr"] != null && Convert.ToString(r[i]["dpr"]) != "0")
                    {
                        r_str.AppendLine("因{0}效果，伤害提升{1}%，将持续{2}轮", r[i]["skn"], r[i]["dpr"], r[i]["rds"]);
                    }
                    // tms inside an entry only prints the effect's duration; the turn-level tms
                    // read in GetAllFightLog is what skips a whole turn.
                    if (Convert.ToString(r[i]["tms"]).ToLower() == "true")
                    {
                        r_str.AppendLine("{0}，将持续{1}轮", r[i]["skn"], r[i]["rds"]);
                    }
                    if (Convert.ToString(r[i]["imm"]).ToLower() == "true")
                    {
                        r_str.AppendLine("因{0}效果，免疫所有直接攻击，将持续{1}轮", r[i]["skn"], r[i]["rds"]);
                    }
                    if (r[i]["rmh"] != null && Convert.ToString(r[i]["rmh"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果，受到HP上限伤害", r[i]["skn"]);
                        r_str.AppendFormat("{0}", DamageColor, r[i]["rmh"]);
                        r_str.AppendLine("，将持续{0}轮", r[i]["rds"]);
                        if (cid != c.Id)
                        {
                            // rmh is printed and tallied as a flat HP figure, in the same way as
                            // psd above.
                            this.UpdateSkillDamageDict(c, string.Format("{0}(效)", r[i]["skn"]), Convert.ToInt32(r[i]["rmh"]));
                        }
                    }
                    if (Convert.ToString(r[i]["pmk"]).ToLower() == "true")
                    {
                        r_str.AppendLine("因{0}效果，所有主动治疗效果都转化成伤害，将持续{1}轮", r[i]["skn"], r[i]["rds"]);
                    }
                    if (r[i]["CPB"] != null && Convert.ToString(r[i]["CPB"]) != "0")
                    {
                        r_str.AppendLine("因{0}，伤害将持续增加{1}%", r[i]["skn"], r[i]["CPB"]);
                    }
                    if (r[i]["bcp"] != null && Convert.ToString(r[i]["bcp"]) != "0")
                    {
                        r_str.AppendLine("因{0}，会心一击将持续增加{1}点", r[i]["skn"], r[i]["bcp"]);
                    }
                    if (r[i]["rdp"] != null && Convert.ToString(r[i]["rdp"]) != "0")
                    {
                        r_str.AppendLine("因{0}，敌回避率将持续降低{1}点", r[i]["skn"], r[i]["rdp"]);
                    }
                    if (r[i]["bdp"] != null && Convert.ToString(r[i]["bdp"]) != "0")
                    {
                        r_str.AppendLine("因{0}，防御将持续增加{1}点", r[i]["skn"], r[i]["bdp"]);
                    }
                    // bap builds a single line: the bonus, then the optional no-AOE and
                    // no-low-damage notes, then the duration, closed by AppendLine. nad must read
                    // exactly "True".
                    if (r[i]["bap"] != null && Convert.ToString(r[i]["bap"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果，全属性加成{1}%", r[i]["skn"], r[i]["bap"]);
                        if (Convert.ToString(r[i]["nad"]) == "True")
                        {
                            r_str.AppendFormat("，不受AOE伤害");
                        }
                        if (r[i]["plid"] != null && Convert.ToString(r[i]["plid"]) != "0")
                        {
                            r_str.AppendFormat("，不受低级伤害");
                        }
                        r_str.AppendLine("，持续{0}轮，最后一轮将造成自我伤害", r[i]["rds"]);
                    }
                    if (r[i]["heal"] != null && Convert.ToString(r[i]["heal"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果，自己恢复", r[i]["skn"]);
                        r_str.AppendFormat("{0}", HealColor, r[i]["heal"]);
                        r_str.AppendLine("HP，将持续{0}轮", r[i]["rds"]);
                    }
                    if (r[i]["admg"] != null && Convert.ToString(r[i]["admg"]) != "0")
                    {
                        r_str.AppendFormat("因{0}效果，敌方全体受到伤害", r[i]["skn"]);
                        r_str.AppendFormat("{0}", DamageColor, r[i]["admg"]);
                        r_str.AppendLine("，将持续{0}轮", r[i]["rds"]);
                        if (cid == c.Id)
                        {
                            this.UpdateSkillDamageDict(c, string.Format("{0}(效)", r[i]["skn"]), Convert.ToInt32(r[i]["admg"]));
                        }
                    }
                }
            }
            return r_str.RTFSource;
        }

        /// <summary>
        /// One line per dead entry. rv reading "true" in any case means chr came back with rhp HP;
        /// otherwise a plain defeat line is printed. Nothing is tallied and win is not touched
        /// here.
        /// </summary>
        private string GetNewDie(RTFDocument d_str, JArray d)
        {
            if (d != null)
            {
                for (int i = 0; i < d.Count; i++)
                {
                    if (Convert.ToString(d[i]["rv"]).ToLower() == "true")
                    {
                        // The revival line puts the name first and shows the restored HP in
                        // HealColor.
                        d_str.AppendFormat("{0}", CharacterColor, false, false, true, false, d[i]["chr"]);
                        d_str.AppendFormat("被击败了！但因为技能，又复活了！恢复了");
                        d_str.AppendFormat("{0}", HealColor, d[i]["rhp"]);
                        d_str.AppendLine("HP");
                    }
                    else
                    {
                        d_str.AppendFormat("{0}", CharacterColor, false, false, true, false, d[i]["chr"]);
                        d_str.AppendLine("被击败了！");
                    }
                }
            }
            return d_str.RTFSource;
        }

        /// <summary>
        /// Each aoe_combat entry is read from two sides. With a non-empty dfn, it reports damage d,
        /// damage taken for a teammate dt, and the reduction dtr. With a non-empty atn, it reports
        /// healing Heal and damage d under that name. An entry carrying both names prints d twice,
        /// once per name, and nothing here is tallied.
        /// </summary>
        private string GetAoe(RTFDocument aoe_str, JArray aoe)
        {
            if (aoe != null)
            {
                for (int i = 0; i < aoe.Count; i++)
                {
                    // Convert.ToString on a missing name gives an empty string, so IsNullOrEmpty
                    // skips the block.
                    if (!string.IsNullOrEmpty(Convert.ToString(aoe[i]["dfn"])))
                    {
                        if (aoe[i]["d"] != null && Convert.ToString(aoe[i]["d"]) != "0")
                        {
                            aoe_str.AppendFormat("{0}", CharacterColor, false, false, true, false, aoe[i]["dfn"]);
                            aoe_str.AppendFormat("受到");
                            aoe_str.AppendFormat("{0}", DamageColor, aoe[i]["d"]);
                            aoe_str.AppendLine("伤害");
                        }
                        if (aoe[i]["dt"] != null && Convert.ToString(aoe[i]["dt"]) != "0")
                        {
                            aoe_str.AppendFormat("{0}", CharacterColor, false, false, true, false, aoe[i]["dfn"]);
                            aoe_str.AppendFormat("替队友承受了");
                            aoe_str.AppendFormat("{0}", DamageColor, aoe[i]["dt"]);
                            aoe_str.AppendFormat("伤害");
                            // dtr is shown only as part of a dt line; on its own it prints
                            // nothing.
                            if (aoe[i]["dtr"] != null && Convert.ToString(aoe[i]["dtr"]) != "0")
                            {
                                aoe_str.AppendFormat("，并减免了");
                                aoe_str.AppendFormat("{0}", DamageColor, aoe[i]["dtr"]);
                                aoe_str.AppendFormat("伤害");
                            }
                            aoe_str.AppendLine();
                        }
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(aoe[i]["atn"])))
                    {
                        if (aoe[i]["Heal"] != null && Convert.ToString(aoe[i]["Heal"]) != "0")
                        {
                            aoe_str.AppendFormat("{0}", CharacterColor, false, false, true, false, aoe[i]["atn"]);
                            aoe_str.AppendFormat("恢复了");
                            aoe_str.AppendFormat("{0}", HealColor, aoe[i]["Heal"]);
                            aoe_str.AppendLine("HP");
                        }
                        if (aoe[i]["d"] != null && Convert.ToString(aoe[i]["d"]) != "0")
                        {
                            aoe_str.AppendFormat("{0}", CharacterColor, false, false, true, false, aoe[i]["atn"]);
                            aoe_str.AppendFormat("受到");
                            aoe_str.AppendFormat("{0}", DamageColor, aoe[i]["d"]);
                            aoe_str.AppendLine("伤害");
                        }
                    }
                }
            }
            return aoe_str.RTFSource;
        }
    }
}
