/*
 * Recognises base gear by name prefixes. A static table maps level tiers to 21 prefix columns, and
 * a sorted tier list is used to find the tier for a character's level. When no saved combinations
 * exist, IsEquipmentBase takes the prefixes for that level, rewrites each with
 * ConvertToPrefixString, and looks for them in the item's prefix. When combinations exist, only
 * those are checked. Add, delete and save keep SettingsHelper.EquipmentBaseConfigDict and the
 * encrypted file beside the program in step, and LoadConfig reads that file back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Newtonsoft.Json;

namespace IdleAdventure.Logic
{
	public class EquipmentPrefixHelper
	{
		/// <summary>
		/// Keyed by tier level. Every list has 21 slots, and the slot index is the
		/// EquipmentPrefixEnum value cast to int. A null slot means the tier adds no prefix in that
		/// column.
		/// </summary>
		static Dictionary<int, List<string>> prefixDict = new Dictionary<int, List<string>>();
		/// <summary>
		/// Tier levels in key order, then an int.MaxValue sentinel. The level search needs this
		/// list ascending and reads entry i + 1, so the last real tier always has an upper bound.
		/// </summary>
		static List<int> prefixLevelList = new List<int>();

		public static string ConvertToPrefixString(string str)
		{
			if (string.IsNullOrEmpty(str))
			{
				return str;
			}

			// Whole weapon names are stripped first so that the final single-character replacement
			// cannot touch them. The two-character prefixes are mapped before "神" because
			// otherwise "巨神" would become "巨Kami" instead of "JuSheng".
			return str
				.Replace("破幻神刀", "")
				.Replace("深渊手杖", "")
				.Replace("神圣裂斧", "")
				.Replace("巨神十字弓", "")
				.Replace("巨神之刃", "")
				.Replace("神圣盔甲", "")
				.Replace("神秘之剑", "")
				.Replace("神剑", "")
				.Replace("巨神", "JuSheng")
				.Replace("女神", "NvSheng")
				.Replace("神", "Kami");
		}

		static EquipmentPrefixHelper()
		{
			prefixDict[1] = new List<string> { "雄猫", "力量", "敏捷", "体质", null, null, null, null, "锯齿", null, null, null, "铁", null, null, null, null, null, null, null, null };
			prefixDict[10] = new List<string> { "豺狼", "魔力", "技巧", "思想", null, null, null, null, "致命", "尖锐", null, null, "钢", "结实", null, null, null, null, null, null, null };
			prefixDict[20] = new List<string> { "狐狸", "武力", "轻快", "才华", "闪耀", "火花", null, null, "恶毒", "精良", "静电", "烈火", "银", "强壮", null, null, null, null, null, null, null };
			prefixDict[30] = new List<string> { "狂狼", "公牛", "准确", "幻术", "彩虹", "冲击", null, null, "残酷", "战士", "颤抖", "闷烧", "金", "光荣", null, null, null, null, null, null, null };
			prefixDict[40] = new List<string> { "乌贼", "魔像", "灵巧", "岁月", "发光", "脉冲", null, null, "稳重", "士兵", "电弧", "烟雾", "白金", "祝福", null, null, null, null, null, null, null };
			prefixDict[50] = new List<string> { "猛虎", "巨人", "精密", "启发", "光明", "闪电", null, null, "野蛮", "骑士", "电击", "燃烧", "乌钢", "崇高", null, null, null, null, null, null, null };
			prefixDict[60] = new List<string> { "巨象", "龙", "精准", "生命", "光彩", "狂风", "忠诚", "幻像", "绝情", "君王", "震撼", "浓缩", "陨铁", "圣洁", null, null, null, null, null, null, null };
			prefixDict[70] = new List<string> { "猛犸", "泰坦", "完美", "卓越", "棱镜", "雷电", null, null, "凶暴", "国王", null, null, "秘银", "无上", null, null, null, null, null, null, null };
			prefixDict[80] = new List<string> { "巨鲸", "半神", "无懈", "重生", "多彩", "风云", null, null, "残忍", "大师", null, null, "不朽", "神圣", "战痕", "蝉翼", "坚强", null, null, null, null };
			prefixDict[90] = new List<string> { "巨神", "神", "涅槃", "超凡", "太阳", "暴风", null, null, null, "宗师", null, null, null, "女神", "怒爪", "吹雪", "倔强", "变化", "战意", "纯能", null };
			prefixDict[105] = new List<string> { null, null, null, null, null, null, "皇家", "印记", null, null, null, null, null, null, "日轮", "腾云", "顽强", "意外", "天意", "玄云", "役使" };
			prefixDict[110] = new List<string> { "亚龙", "古神", "临界", "明心", "幻彩", "超星", null, null, "血焰", "飞仙", "霹雳", "凝露", "亘古", "虚无", null, null, null, null, null, null, null };
			prefixDict[115] = new List<string> { null, null, null, null, null, null, null, null, null, null, null, null, null, null, "月轮", "天舞", "坚定", "奇迹", "神意", "星河", null };
			prefixDict[120] = new List<string> { null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "共生" };
			prefixDict[135] = new List<string> { null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "无尽" };
			prefixDict[150] = new List<string> { "龙神", "荒无", "裂空", "无心", "光耀", "璀璨", null, null, "神焰", null, "混沌", "破霜", "永恒", null, "光轮", "神舞", "决断", "神迹", "无意", "星盘", "深渊" };

			foreach (var level in prefixDict.Keys)
			{
				prefixLevelList.Add(level);
			}

			prefixLevelList.Add(int.MaxValue);
		}

		/// <summary>
		/// Writes the Def column to the console, comma separated.
		/// </summary>
		public static void Test()
		{
			var list = GetEquipmentPrefixByType(EquipmentPrefixEnum.Def);

			foreach (var item in list)
			{
				Console.Write("{0},", item);
			}
		}

		public static List<string> GetEquipmentPrefixByType(EquipmentPrefixEnum type)
		{
			var result = new List<string>();

			// Insert(0) puts later tiers first, so the result lists the newest prefix in that
			// column at the front.
			foreach (var pair in prefixDict)
			{
				if (pair.Value.Count > (int)type)
				{
					var prefix = pair.Value[(int)type];
					if (!string.IsNullOrEmpty(prefix))
					{
						result.Insert(0, prefix);
					}
				}
			}

			return result;
		}

		public static List<string> GetEquipmentBasePrefix(int level)
		{
			var result = new List<string>();

			int levelIndex = 0;
			// Chooses the tier i with tier <= level < next tier. For example, level 95 gives tier
			// 90, since 90 <= 95 < 105. A level below 1 matches no tier and keeps index 0.
			for (int i = 0; i < prefixLevelList.Count; i++)
			{
				if (prefixLevelList[i] <= level &&
					prefixLevelList[i + 1] > level)
				{
					levelIndex = i;
					break;
				}
			}

			for (int i = 0; i < prefixDict[prefixLevelList[levelIndex]].Count; i++)
			{
				string prefix = prefixDict[prefixLevelList[levelIndex]][i];

				// An empty slot falls back to lower tiers until one has a prefix. At level 95,
				// column 6 is null at 90, 80 and 70, so it takes the value from tier 60. A column
				// with nothing at any lower tier is left out.
				for (int j = levelIndex; string.IsNullOrEmpty(prefix) && j >= 0; j--)
				{
					prefix = prefixDict[prefixLevelList[j]][i];
				}

				if (!string.IsNullOrEmpty(prefix))
				{
					result.Add(prefix);
				}
			}

			return result;
		}

		public static bool IsEquipmentBase(Character c, Equipment equip)
		{
			// With no saved combinations, an item counts as base when at least two of its level's
			// prefixes appear after conversion.
			if (SettingsHelper.EquipmentBaseConfigDict.Count == 0)
			{
				var list = GetEquipmentBasePrefix(c.Level);

				int matchCount = 0;

				foreach (var item in list)
				{
					string str = ConvertToPrefixString(item);

					if (equip.Prefix.Contains(str))
					{
						matchCount++;
					}
				}

				return matchCount >= 2;
			}
			else
			{
				return IsEquipmentBaseFromConfig(equip);
			}
		}

		private static bool IsEquipmentBaseFromConfig(Equipment equip)
		{
			bool isMatch = false;

			foreach (var pair in SettingsHelper.EquipmentBaseConfigDict)
			{
				// All prefixes of one saved combination must appear. An entry with an empty list
				// stays true and matches every item.
				bool match = true;

				foreach (var item in pair.Value)
				{
					if (!equip.Prefix.Contains(EquipmentPrefixHelper.ConvertToPrefixString(item)))
					{
						match = false;
						break;
					}
				}

				if (match)
				{
					isMatch = true;
					break;
				}
			}

			return isMatch;
		}

		public static void SaveConfig()
		{
			try
			{
				string json = JsonConvert.SerializeObject(SettingsHelper.EquipmentBaseConfigDict);
				// Deleting and then appending rewrites the whole file with the current dictionary.
				// A failure is both alerted and logged.
				json = DESEncryptDecrypt.EncryptDES(json, null);

				const string fileName = "EquipBaseConfig.cfg";
				string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);

				if (File.Exists(path))
				{
					File.Delete(path);
				}

				File.AppendAllText(path, json);
			}
			catch (Exception ex)
			{
				Common.LogError(ex, ErrorProcessType.AlertAndLog);
			}
		}

		public static void DeleteConfig(string key)
		{
			if (SettingsHelper.EquipmentBaseConfigDict.ContainsKey(key))
			{
				SettingsHelper.EquipmentBaseConfigDict.Remove(key);
				// A key that is not present changes nothing and writes nothing.
				SaveConfig();
			}
		}

		public static void AddConfig(List<string> prefixList)
		{
			if (prefixList.Count > 0)
			{
				// The key depends on order, so the same prefixes in another order form a separate
				// entry. An empty list or an existing key is ignored without saving.
				string key = string.Join("-", prefixList);

				if (!SettingsHelper.EquipmentBaseConfigDict.ContainsKey(key))
				{
					SettingsHelper.EquipmentBaseConfigDict[key] = prefixList;
					SaveConfig();
				}
			}
		}

		public static Dictionary<string, List<string>> LoadConfig()
		{
			Dictionary<string, List<string>> dict = new Dictionary<string, List<string>>();

			try
			{
				const string fileName = "EquipBaseConfig.cfg";
				string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);

				// A missing file gives an empty dictionary. Read, decrypt or parse errors are only
				// logged, and the entries copied before the failure are returned.
				if (File.Exists(path))
				{
					string json = File.ReadAllText(path);
					json = DESEncryptDecrypt.DecryptDES(json, null);
					var dict2 = JsonConvert.DeserializeObject<Dictionary<string, List<string>>>(json);
					foreach (var pair in dict2)
					{
						dict[pair.Key] = pair.Value;
					}
				}
			}
			catch (Exception ex)
			{
				Common.LogError(ex, ErrorProcessType.Log);
			}

			return dict;
		}
	}
}
