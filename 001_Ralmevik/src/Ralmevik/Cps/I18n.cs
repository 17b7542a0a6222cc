using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Ralmevik.Cps
{
    /// <summary>
    /// The texts of one language, read from lang\&lt;name&gt;.xml beside the program:
    /// &lt;Language&gt;&lt;Item key="..." value="..." /&gt;...&lt;/Language&gt;.
    /// </summary>
    public class I18n
    {
        public class LangInfo
        {
            /// <summary>zh or en.</summary>
            public string Name { get; set; }
        }

        private readonly Dictionary<string, string> _texts = new Dictionary<string, string>();

        public LangInfo CurrentLang { get; } = new LangInfo();

        public I18n(string name)
        {
            Load(name);
        }

        public void Load(string name)
        {
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang", name + ".xml");
            _texts.Clear();
            foreach (var item in XDocument.Load(path).Root.Elements("Item"))
                _texts[(string)item.Attribute("key")] = (string)item.Attribute("value");
            CurrentLang.Name = name;
        }

        /// <summary>The text of the key; a key the file lacks gives the key itself.</summary>
        public string GetString(string key)
        {
            string text;
            return key != null && _texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
