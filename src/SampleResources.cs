/*
 * Looks up display metadata for sample groups and sample configurations in string resources,
 * picking one of two resource managers by a boolean flag. Each resource key is the caller's key
 * plus a prefix and a suffix such as "_DisplayName" or "_Index". If the display name is missing,
 * the public lookups return null. Other missing entries leave null text or an index of -1.
 */
using System;
using System.Linq;
using System.Text;

namespace Vector.CANalyzer.SamplesDescriptions
{
    /// <summary>
    /// Holds one configuration's resolved resource values; the defaults of empty text and index -1
    /// stand until the lookup overwrites them.
    /// </summary>
    public class SampleConfigInfo
    {
        private string mDescription = "";

        public SampleConfigInfo()
        {
            DisplayName = "";
            Index = -1;
            Group = "";
        }

        public string DisplayName { get; set; }

        public string Description 
        {
            get { return mDescription; }
            set 
            {
                // Bare "\n" becomes "\r\n" for Windows text display. A value that already holds
                // "\r\n" keeps it, and null passes through unchanged.
                if (value != null && value.Contains('\n'))
                {
                    // Collapsing to "\n" first stops existing pairs from doubling: "a\r\nb\nc"
                    // becomes "a\nb\nc", then "a\r\nb\r\nc", not "a\r\r\nb\r\nc".
                    mDescription = value.Replace("\r\n", "\n").Replace("\n", "\r\n");
                }
                else
                {
                    mDescription = value;
                }
            }
        }

        public int Index { get; set; }

        public string Group { get; set; }
    }

    /// <summary>
    /// Key is fixed at construction, while display name and index are filled in afterwards by the
    /// lookup.
    /// </summary>
    public class SampleGroupInfo
    {
        public SampleGroupInfo(string key)
        {
            Key = key;
            DisplayName = "";
            Index = -1;
        }

        public string Key { get; private set; }

        public string DisplayName { get; set; }

        public int Index { get; set; }
    }

    public class SampleResources
    {
        /// <summary>
        /// For groupKey "X" this reads "Group_X_DisplayName" and "Group_X_Index"; callers must
        /// handle a null result.
        /// </summary>
        public static SampleGroupInfo GetSampleGroupInfo(bool isCanalyzer, string groupKey)
        {
            System.Resources.ResourceManager resMan = isCanalyzer ? CANwStringResources.ResourceManager : CANoeStringResources.ResourceManager;
            SampleGroupInfo info = null;
            string dispName = GetGroupDisplayName(resMan, "Group_" + groupKey);
            // A present display name is what makes the group exist; the index is read only then.
            if (dispName != null)
            {
                info = new SampleGroupInfo(groupKey);
                info.DisplayName = dispName;
                info.Index = GetGroupIndex(resMan, "Group_" + groupKey);
            }
            return info;
        }

        /// <summary>
        /// For configKey "X" this reads "Config_X_DisplayName", "_Description", "_Group" and
        /// "_Index"; an absent description or group overwrites the defaults with null.
        /// </summary>
        public static SampleConfigInfo GetSampleConfigInfo(bool isCanalyzer, string configKey)
        {
            System.Resources.ResourceManager resMan = isCanalyzer ? CANwStringResources.ResourceManager : CANoeStringResources.ResourceManager;
            SampleConfigInfo info = null;
            string dispName = GetConfigDisplayName(resMan, configKey);
            if (dispName != null)
            {
                info = new SampleConfigInfo();
                info.DisplayName = dispName;
                info.Description = GetConfigDescription(resMan, configKey);
                info.Group = GetConfigGroup(resMan, configKey);
                info.Index = GetConfigIndex(resMan, configKey);
            }
            return info;
        }

        private static string GetGroupDisplayName(System.Resources.ResourceManager resMan, string key)
        {
            return resMan.GetString(key + "_DisplayName", System.Globalization.CultureInfo.CurrentUICulture);
        }

        private static int GetGroupIndex(System.Resources.ResourceManager resMan, string key)
        {
            string resKey = key + "_Index";
            string indexStr = resMan.GetString(resKey, System.Globalization.CultureInfo.CurrentUICulture);
            int nIndex;
            // TryParse fails on null or non-numeric text, so a missing or malformed index yields
            // -1, matching the constructor default.
            if (!int.TryParse(indexStr, out nIndex))
            {
                nIndex = -1;
            }

            return nIndex;
        }

        private static string GetConfigDisplayName(System.Resources.ResourceManager resMan, string id)
        {
            return resMan.GetString("Config_" + id + "_DisplayName", System.Globalization.CultureInfo.CurrentUICulture);
        }

        private static string GetConfigDescription(System.Resources.ResourceManager resMan, string id)
        {
            return resMan.GetString("Config_" + id + "_Description", System.Globalization.CultureInfo.CurrentUICulture);
        }

        private static int GetConfigIndex(System.Resources.ResourceManager resMan, string id)
        {
            string resKey = "Config_" + id + "_Index";
            string indexStr = resMan.GetString(resKey, System.Globalization.CultureInfo.CurrentUICulture);
            int nIndex;
            // Same fallback as the group index: absent or unparsable text gives -1.
            if (!int.TryParse(indexStr, out nIndex))
            {
                nIndex = -1;
            }
            
            return nIndex;
        }

        private static string GetConfigGroup(System.Resources.ResourceManager resMan, string id)
        {
            // Unlike the other lookups, this uses the invariant culture, so the group value comes
            // from the neutral resources whatever the UI language.
            return resMan.GetString("Config_" + id + "_Group", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
