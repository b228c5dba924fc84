using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace IdleAdventure.Logic
{
    public class SettingsHelper
    {
        private readonly static String SettingsKey = "Settings";
        private readonly static String AccountsKey = "Accounts";

        public static Dictionary<String, Dictionary<String, String>> settingsDict;

        public static Dictionary<string, List<string>> EquipmentBaseConfigDict;

        static SettingsHelper()
        {
            Load();
        }

        private static T GetValue<T>(String key)
        {
            T result = default(T);
            if (settingsDict[SettingsKey].ContainsKey(key))
            {
                String value = settingsDict[SettingsKey][key];
                result = (T)Convert.ChangeType(value, typeof(T));
            }

            return result;
        }
        private static void SetValue(String key, Object value)
        {
            if (value != null)
                settingsDict[SettingsKey][key] = value.ToString().ToLower();
            else
                settingsDict[SettingsKey][key] = null;
        }

        public static Dictionary<string, string> loginAccounts
        {
            get
            {
                return settingsDict[AccountsKey];
            }
        }
        public static bool loadEquipDetail
        {
            get
            {
                return GetValue<bool>("loadEquipDetail");
            }
            set
            {
                SetValue("loadEquipDetail", value);
            }
        }
        public static bool autoRefreshEquip
        {
            get
            {
                return GetValue<bool>("autoRefreshEquip");
            }
            set
            {
                SetValue("autoRefreshEquip", value);
            }
        }
        public static int refreshEquipNum
        {
            get
            {
                return GetValue<int>("refreshEquipNum");
            }
            set
            {
                SetValue("refreshEquipNum", value);
            }
        }
        public static bool autoGuajiWhenClose
        {
            get
            {
                return GetValue<bool>("autoGuajiWhenClose");
            }
            set
            {
                SetValue("autoGuajiWhenClose", value);
            }
        }
        public static int autoInnerWorldLevel
        {
            get
            {
                return GetValue<int>("autoInnerWorldLevel");
            }
            set
            {
                SetValue("autoInnerWorldLevel", value);
            }
        }
        public static bool autoSmallCard
        {
            get
            {
                return GetValue<bool>("autoSmallCard");
            }
            set
            {
                SetValue("autoSmallCard", value);
            }
        }
        public static bool loadAlianceChars
        {
            get
            {
                return GetValue<bool>("loadAlianceChars");
            }
            set
            {
                SetValue("loadAlianceChars", value);
            }
        }
        public static bool autoVip2
        {
            get
            {
                return GetValue<bool>("autoVip2");
            }
            set
            {
                SetValue("autoVip2", value);
            }
        }
        public static bool loadEquip
        {
            get
            {
                return GetValue<bool>("loadEquip");
            }
            set
            {
                SetValue("loadEquip", value);
            }
        }
        public static bool enableBaseEquipFilter
        {
            get
            {
                return GetValue<bool>("enableBaseEquipFilter");
            }
            set
            {
                SetValue("enableBaseEquipFilter", value);
            }
        }
        public static bool extremeFight
        {
            get
            {
                return GetValue<bool>("extremeFight");
            }
            set
            {
                SetValue("extremeFight", value);
            }
        }
        public static int skipDuegonFailedTimes
        {
            get
            {
                return GetValue<int>("skipDuegonFailedTimes");
            }
            set
            {
                SetValue("skipDuegonFailedTimes", value);
            }
        }
        public static int autoDuegonFightTime
        {
            get
            {
                return GetValue<int>("autoDuegonFightTime");
            }
            set
            {
                SetValue("autoDuegonFightTime", value);
            }
        }

        public static bool loadBattleLogs
        {
            get
            {
                return GetValue<bool>("loadBattleLogs");
            }
            set
            {
                SetValue("loadBattleLogs", value);
            }
        }
        public static int autoReversalCardTime
        {
            get
            {
                return GetValue<int>("autoReversalCardTime");
            }
            set
            {
                SetValue("autoReversalCardTime", value);
            }
        }
        public static bool autoSellEquipment
        {
            get
            {
                return GetValue<bool>("autoSellEquipment");
            }
            set
            {
                SetValue("autoSellEquipment", value);
            }
        }
        public static int fightRoundInterval
        {
            get
            {
                return GetValue<int>("fightRoundInterval");
            }
            set
            {
                SetValue("fightRoundInterval", value);
            }
        }
        public static String skipCharList
        {
            get
            {
                return GetValue<String>("skipCharList");
            }
            set
            {
                SetValue("skipCharList", value);
            }
        }

        private static void LoadDefault()
        {
            settingsDict = new Dictionary<string, Dictionary<string, string>>();

            //默认设置配置
            settingsDict[SettingsKey] = new Dictionary<String, String>();
            settingsDict[SettingsKey]["loadEquipDetail"] = "false";
            settingsDict[SettingsKey]["autoRefreshEquip"] = "false";
            settingsDict[SettingsKey]["refreshEquipNum"] = "100";
            settingsDict[SettingsKey]["autoGuajiWhenClose"] = "false";
            settingsDict[SettingsKey]["autoInnerWorldLevel"] = "100";
            settingsDict[SettingsKey]["autoSmallCard"] = "true";
            settingsDict[SettingsKey]["loadAlianceChars"] = "true";
            settingsDict[SettingsKey]["autoVip2"] = "false";
            settingsDict[SettingsKey]["loadEquip"] = "false";
            settingsDict[SettingsKey]["enableBaseEquipFilter"] = "false";
            settingsDict[SettingsKey]["extremeFight"] = "false";
            settingsDict[SettingsKey]["skipDuegonFailedTimes"] = "0";
            settingsDict[SettingsKey]["autoDuegonFightTime"] = "0";
            settingsDict[SettingsKey]["loadBattleLogs"] = "false";
            settingsDict[SettingsKey]["autoReversalCardTime"] = "0";
            settingsDict[SettingsKey]["autoSellEquipment"] = "false";
            settingsDict[SettingsKey]["fightRoundInterval"] = "2000";
            settingsDict[SettingsKey]["skipCharList"] = "";

            settingsDict[AccountsKey] = new Dictionary<String, String>();
        }
        public static void Load()
        {
            SettingsHelper.LoadDefault();
            try
            {
                //加载用户配置
                string strFileName = "Settings.cfg";
                String strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strFileName);
                if (File.Exists(strFilePath))
                {
                    String localConfigContent = File.ReadAllText(strFilePath);
                    localConfigContent = DESEncryptDecrypt.DecryptDES(localConfigContent, null);
                    var dict = JsonConvert.DeserializeObject<Dictionary<String, Dictionary<String, String>>>(localConfigContent);
                    foreach (var kv in dict[SettingsKey])
                    {
                        if (settingsDict[SettingsKey].ContainsKey(kv.Key))
                        {
                            settingsDict[SettingsKey][kv.Key] = kv.Value;
                        }
                    }
                    foreach (var acc in dict[AccountsKey])
                    {
                        settingsDict[AccountsKey][acc.Key] = acc.Value;
                    }
                }

                EquipmentBaseConfigDict = EquipmentPrefixHelper.LoadConfig();
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
        }

        public static void Save()
        {
            try
            {
                String json = JsonConvert.SerializeObject(settingsDict);
                json = DESEncryptDecrypt.EncryptDES(json, null);
                string strFileName = "Settings.cfg";

                //移除旧的记录
                String strFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strFileName);
                if (File.Exists(strFilePath))
                {
                    File.Delete(strFilePath);
                }

                //添加新的记录
                File.AppendAllText(strFilePath, json);
            }
            catch (Exception ex)
            {
                Common.LogError(ex, ErrorProcessType.AlertAndLog);
            }
        }
    }
}
