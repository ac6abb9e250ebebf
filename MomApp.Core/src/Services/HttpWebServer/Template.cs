/*
 * A simple text template. Keys are stored wrapped in percent signs, and Render replaces each one
 * with its value in the template text. With can be chained and overwrites any earlier value for
 * the same key. WithName builds a template from an embedded HTML resource. Placeholders that were
 * given no value stay in the output unchanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace MomApp.Core.Services.HttpWebServer
{
    /// <summary>
    ///  Defines a template for response generation.
    /// </summary>
    public class Template
    {
        private const string KeyFormat = "%{0}%";

        private readonly string _templateCode;
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public Template(string templateCode)
        {
            _templateCode = templateCode;
        }

        public static Template WithName(string name)
        {
            return new Template(LoadFromFile(BuildPath(name)));
        }

        public Template With(string key, object value)
        {
            return With(key, value.ToString());
        }

        public Template With(string key, string value)
        {
            // A key such as " title " is trimmed and stored as "%title%"; setting it again
            // replaces the earlier value.
            _values[string.Format(KeyFormat, key.Trim())] = value;
            return this;
        }

        public string Render()
        {
            var builder = new StringBuilder(_templateCode);

            // Replacements run over the whole text in dictionary order, so a value that itself
            // contains another %key% may be replaced again by a later pair.
            foreach (var pair in _values)
            {
                builder.Replace(pair.Key, pair.Value);
            }

            return builder.ToString();
        }

        protected static string LoadFromFile(string templatePath)
        {
            var assembly = typeof(Template).GetTypeInfo().Assembly;

            // Reads the embedded resource named in this call from the assembly that contains
            // Template.
            using (Stream stream = assembly.GetManifestResourceStream("MomApp.Core.Services.HttpWebServer." + Path.GetFileName(templatePath)))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        protected static string BuildPath(string name)
        {
            // "default" becomes "default.html" and then "WebConsole/default.html"; a name that
            // already ends in .html is kept as is.
            if (!name.EndsWith(".html"))
            {
                name += ".html";
            }

            return Path.Combine("WebConsole/", name);
        }
    }
}
