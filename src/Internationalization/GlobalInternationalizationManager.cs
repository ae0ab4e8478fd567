/*
 * Keeps one shared LanguageManager whose language comes from the Language app setting, or zh-CN
 * when that setting is missing. The manager parses Language/<name>.json under the program
 * directory into a JSON tree and looks texts up by a path of keys. SetLanguage reloads the tree
 * and then raises OnLanguageChanged.
 */
using System;
using System.Configuration;
using System.IO;
using Newtonsoft.Json.Linq;

namespace Garretor.Internationalization
{
    /// <summary>
    /// 全局多语言管理
    /// </summary>
    public static class GlobalInternationalizationManager
    {
        /// <summary>
        /// 当前语言，启动时取配置项 Language
        /// </summary>
        public static LanguageManager Language { get; } = new LanguageManager(ConfigurationManager.AppSettings["Language"] ?? "zh-CN");
    }

    /// <summary>
    /// 语言文件（Language/名称.json）的读取与切换
    /// </summary>
    public class LanguageManager
    {
        private string currentLanguage;
        private JObject texts;

        /// <summary>
        /// 语言切换事件，参数为新语言名称
        /// </summary>
        public event EventHandler<string> OnLanguageChanged;

        internal LanguageManager(string language)
        {
            Load(language);
        }

        public string GetCurrentLanguage()
        {
            return currentLanguage;
        }

        /// <summary>
        /// 切换语言并通知
        /// </summary>
        public void SetLanguage(string language)
        {
            // Load runs first, so a missing or malformed file throws before currentLanguage
            // changes or the event is raised.
            Load(language);
            OnLanguageChanged?.Invoke(this, language);
        }

        /// <summary>
        /// 按路径取文本，不存在时为空字符串
        /// </summary>
        public string Get(params string[] path)
        {
            return Find(path)?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// 按路径取对象，不存在时为默认值
        /// </summary>
        public T Get<T>(params string[] path)
        {
            var token = Find(path);
            return token == null ? default(T) : token.ToObject<T>();
        }

        private JToken Find(string[] path)
        {
            JToken token = texts;
            // Each key steps one level down, and a missing key or a step from a non-object leaves
            // the token null from then on; for example, Get("UserRoleType", "5") yields that text
            // or an empty string.
            foreach (var key in path)
            {
                token = (token as JObject)?[key];
            }
            return token;
        }

        private void Load(string language)
        {
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", language + ".json");
            texts = JObject.Parse(File.ReadAllText(file));
            currentLanguage = language;
        }
    }
}
