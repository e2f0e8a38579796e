/*
 * Reads the embedded English strings file once into a key-to-text dictionary held by one shared
 * instance, and answers lookups from it, filling numbered placeholders only when arguments are
 * given.
 */
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace WeldeDor.Logic
{
    /// <summary>
    /// The program's strings, read from the English strings file shipped as a resource; an unknown
    /// key returns the key.
    /// </summary>
    public class InternationalizationLogic
    {
        public static InternationalizationLogic Instance { get; } = new();

        private readonly Dictionary<string, string> strings;

        private InternationalizationLogic()
        {
            using var stream = typeof(InternationalizationLogic).Assembly.GetManifestResourceStream("WeldeDor.Assets.strings.en.json");
            using var reader = new StreamReader(stream);
            strings = JsonConvert.DeserializeObject<Dictionary<string, string>>(reader.ReadToEnd());
        }

        /// <summary>
        /// The empty argument array makes the lookup return the stored text unformatted, so any
        /// braces in it stay literal.
        /// </summary>
        public static string GetString(string key) => Instance.GetString(key, new object[0]);

        public string GetString(string key, params object[] args)
        {
            if (key == null || !strings.TryGetValue(key, out var value))
                return key;
            // For example, "{0} tasks" with the argument 3 gives "3 tasks".
            return args.Length == 0 ? value : string.Format(value, args);
        }
    }
}
