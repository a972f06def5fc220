/*
 * INI reading and writing with a one-file parse cache. Every read goes through Load, which parses
 * the file into sections whose keys keep their first-seen order; for duplicate keys the first
 * occurrence wins, and duplicate section headers merge. Load reuses the last parse when the path
 * and write time match and the file is over two seconds old. WriteString changes one value and
 * rewrites the whole settings file from the sections, so comment lines, blank lines and duplicate
 * keys are not kept, and then it drops the cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// INI 文件读写。段名、键名不分大小写，前后空格不计
    /// </summary>
    public static class IniHelper
    {
        public static string IniFile = AppDomain.CurrentDomain.BaseDirectory + "Avatar.ini";

        /// <summary>
        /// Keys keeps the key order used for rewriting; Values does the case-insensitive lookup.
        /// </summary>
        private class Section
        {
            public string Name;
            public List<string> Keys = new List<string>();
            public Dictionary<string, string> Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        // 最近读过的文件，导入 .set 时同一文件要读上千次
        private static string cacheFile;
        private static DateTime cacheTime;
        private static List<Section> cache;

        #region 设置文件

        /// <summary>
        /// bool.TryParse accepts "true" or "false" in any case; anything else, such as "1" or a
        /// missing key, gives def.
        /// </summary>
        public static bool GetBoolean(string section, string key, bool def = false)
        {
            bool b;
            return bool.TryParse(GetString(section, key, "", IniFile), out b) ? b : def;
        }

        public static void WriteBoolean(string section, string key, bool value)
        {
            WriteString(section, key, value.ToString());
        }

        public static int GetInt(string section, string key, int def = 0)
        {
            int i;
            return int.TryParse(GetString(section, key, "", IniFile), out i) ? i : def;
        }

        public static void WriteInt(string section, string key, int value)
        {
            WriteString(section, key, value.ToString());
        }

        public static string GetString(string section, string key, string def = "")
        {
            return GetString(section, key, def, IniFile);
        }

        public static void WriteString(string section, string key, string value)
        {
            // A missing settings file yields an empty list, so the first write creates the file
            // with one section.
            List<Section> all = Load(IniFile);
            Section sec = Find(all, section);
            if (sec == null)
            {
                sec = new Section { Name = section.Trim() };
                all.Add(sec);
            }
            key = key.Trim();
            // A new key is appended at the end; an existing key keeps its place and only its value
            // changes.
            if (!sec.Values.ContainsKey(key)) sec.Keys.Add(key);
            sec.Values[key] = value;

            var sb = new StringBuilder();
            foreach (Section s in all)
            {
                sb.Append("[" + s.Name + "]\r\n");
                foreach (string k in s.Keys) sb.Append(k + "=" + s.Values[k] + "\r\n");
                sb.Append("\r\n");
            }
            // Files are read as UTF-8 with a GB18030 fallback but always written as UTF-8 without
            // a byte order mark.
            File.WriteAllText(IniFile, sb.ToString(), new UTF8Encoding(false));
            cacheFile = null;
        }

        #endregion

        #region 任意文件

        public static string GetString(string section, string key, string def, string file)
        {
            Section sec = Find(Load(file), section);
            string value;
            return sec != null && sec.Values.TryGetValue(key.Trim(), out value) ? value : def;
        }

        public static List<string> GetAllSections(string file)
        {
            return Load(file).ConvertAll(s => s.Name);
        }

        public static List<string> GetAllKeys(string section, string file)
        {
            Section sec = Find(Load(file), section);
            // A copy is returned so callers cannot change the cached key order.
            return sec == null ? new List<string>() : new List<string>(sec.Keys);
        }

        #endregion

        private static Section Find(List<Section> all, string section)
        {
            return all.Find(s => string.Equals(s.Name, section.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        private static List<Section> Load(string file)
        {
            var all = new List<Section>();
            if (!File.Exists(file)) return all;
            // The full path makes relative and absolute names of one file share the cache entry.
            file = Path.GetFullPath(file);
            // 刚写过的文件不缓存：同一时刻内的两次写入修改时间可能相同
            DateTime time = File.GetLastWriteTimeUtc(file);
            // Example: a file written one second ago is parsed again on every call; once it is
            // over two seconds old and its write time is unchanged, the cached list is returned.
            bool stable = DateTime.UtcNow - time > TimeSpan.FromSeconds(2);
            if (stable && file == cacheFile && time == cacheTime) return cache;

            byte[] bytes = File.ReadAllBytes(file);
            string text;
            // The strict decoder throws on invalid UTF-8, which switches decoding to the GB18030
            // fallback.
            try { text = new UTF8Encoding(false, true).GetString(bytes); }
            catch (DecoderFallbackException) { text = Encoding.GetEncoding("GB18030").GetString(bytes); }

            Section sec = null;
            foreach (string raw in text.Split('\n'))
            {
                // Trim removes the carriage return of CRLF lines, and the byte order mark is
                // stripped from the first line.
                string line = raw.Trim().TrimStart('\uFEFF');
                if (line.Length == 0 || line[0] == ';' || line[0] == '#') continue;
                if (line[0] == '[' && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    sec = Find(all, name);
                    if (sec == null) all.Add(sec = new Section { Name = name });
                    continue;
                }
                int eq = line.IndexOf('=');
                if (sec == null || eq < 0) continue;
                string key = line.Substring(0, eq).Trim();
                if (sec.Values.ContainsKey(key)) continue;
                sec.Keys.Add(key);
                // Only the first '=' splits the line, so "a=b=c" stores key "a" with value "b=c".
                sec.Values[key] = line.Substring(eq + 1).Trim();
            }
            cacheFile = stable ? file : null;
            cacheTime = time;
            cache = all;
            return all;
        }
    }
}
