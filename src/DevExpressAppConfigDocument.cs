using System;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.Utils.Design {
	interface IDevExpressAppConfigDocument {
		bool IsEmpty { get; }
		string ReadPropertyValue(string name);
		void WritePropertyValue(string name, string value);
	}
	/// <summary>
	/// An app config whose settings are the add entries of configuration/appSettings, keyed by
	/// setting name. ToString gives the whole document text.
	/// </summary>
	class DevExpressAppConfigDocument : IDevExpressAppConfigDocument {
		readonly XDocument document;
		public DevExpressAppConfigDocument(XDocument document) {
			this.document = document;
		}
		public bool IsEmpty { get { return document.Root == null; } }
		/// <summary>
		/// Null when the document holds no entry with that key.
		/// </summary>
		public string ReadPropertyValue(string name) {
			XElement entry = FindEntry(name);
			return entry == null ? null : (string)entry.Attribute("value");
		}
		/// <summary>
		/// An empty or null value removes the entry; any other value sets it, adding the entry and
		/// the appSettings section when missing.
		/// </summary>
		public void WritePropertyValue(string name, string value) {
			XElement entry = FindEntry(name);
			if(string.IsNullOrEmpty(value)) {
				entry?.Remove();
				return;
			}
			if(entry == null) {
				XElement settings = document.Root.Element("appSettings");
				if(settings == null)
					document.Root.Add(settings = new XElement("appSettings"));
				settings.Add(entry = new XElement("add", new XAttribute("key", name)));
			}
			entry.SetAttributeValue("value", value);
		}
		XElement FindEntry(string name) {
			if(IsEmpty) return null;
			return document.Root.Elements("appSettings").Elements("add").FirstOrDefault(x => (string)x.Attribute("key") == name);
		}
		public override string ToString() {
			return document.Declaration == null ? document.ToString() : document.Declaration + Environment.NewLine + document.ToString();
		}
	}
	/// <summary>
	/// Stands for a project that has no app config.
	/// </summary>
	sealed class DevExpressAppEmptyConfigDocument : DevExpressAppConfigDocument {
		public DevExpressAppEmptyConfigDocument() : base(new XDocument()) { }
	}
	static class XDocumentHelper {
		public static XDocument Load(string path) {
			return XDocument.Load(path);
		}
	}
}
