using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace IxtaRia.DXWinApp
{
    /// <summary>
    /// Keeps the user-scoped settings in Settings.xml under SettingsManager.DefaultSettingsPath,
    /// one element per setting; values serialized as XML are kept as nested XML.
    /// </summary>
    public class XmlSettingProvider : SettingsProvider
    {
        private const string SettingsFileName = "Settings.xml";

        public override string ApplicationName { get; set; }

        private static string SettingsFilePath
        {
            get { return Path.Combine(SettingsManager.DefaultSettingsPath, SettingsFileName); }
        }

        public override void Initialize(string name, NameValueCollection config)
        {
            // The settings class creates the provider without a name.
            base.Initialize(name ?? GetType().Name, config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            // Without a file every setting keeps its default value.
            var file = File.Exists(SettingsFilePath) ? XElement.Load(SettingsFilePath) : new XElement("Settings");
            var values = new SettingsPropertyValueCollection();

            foreach (SettingsProperty property in collection)
            {
                var value = new SettingsPropertyValue(property);
                var element = file.Elements("Setting").FirstOrDefault(e => (string)e.Attribute("Name") == property.Name);
                // A setting missing from the file keeps its default value too.
                if (element != null)
                {
                    value.SerializedValue = property.SerializeAs == SettingsSerializeAs.Xml && element.HasElements
                        ? element.Elements().First().ToString()
                        : element.Value;
                    value.IsDirty = false;
                }
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            var file = new XElement("Settings");

            foreach (SettingsPropertyValue value in collection)
            {
                var serialized = value.SerializedValue as string;
                if (serialized == null)
                    continue;

                file.Add(new XElement("Setting", new XAttribute("Name", value.Name),
                    value.Property.SerializeAs == SettingsSerializeAs.Xml ? (object)XElement.Parse(serialized) : serialized));
            }
            file.Save(SettingsFilePath);
        }
    }
}
