/*
 * Loads XML localization files into per-language stores of control property values and applies
 * them to Windows Forms controls through reflection. ParseLocalization turns each file into a
 * LocalizationStorage keyed by its file name without extension. The constructor indexes the root
 * element's children by their name attribute. LocalizeControlsCollection walks a control tree,
 * builds dotted name paths and sets the properties stored under each path. Culture and
 * GetSingleString read values from the element named "Resources".
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace LadyCalendar.LocalizationLogic
{
	public class LocalizationStorage
	{
		#region parsing logic
		
		public static Dictionary<string, LocalizationStorage> ParseLocalization(string path, string[] files)
		{
			Dictionary<string, LocalizationStorage> dictRes = new Dictionary<string, LocalizationStorage>();
			for (int i = 0, count = files.Length; i < count; ++i)
			{
				// A file that fails to load or parse, or whose key already exists (Add throws on a
				// duplicate), is left out of the result without error.
				try
				{
					XmlDocument doc = new XmlDocument();
					// With no resolver, external DTDs and entities are not fetched while loading.
					doc.XmlResolver = null;
					doc.Load(Path.Combine(path, files[i]));
										
					LocalizationStorage storage = new LocalizationStorage(doc);
					dictRes.Add(Path.GetFileNameWithoutExtension(files[i]), storage);
				}
				catch
				{
				}
			}
			
			return dictRes;
		}
		
		#endregion
		public LocalizationStorage(XmlDocument doc)
		{
			for (int i = 0, count = doc.ChildNodes.Count; i < count; ++i)
			{
				XmlElement xmlRoot = doc.ChildNodes[i] as XmlElement;
				if (xmlRoot != null)
				{
					Parse(xmlRoot.ChildNodes);
					// Only the first element child, the document root, is parsed; the XML
					// declaration and comments before it are skipped.
					break;
				}
			}
		}
		
		/// <summary>
		/// Returns null for an unknown key instead of throwing, which LocalizeControlsCollection
		/// relies on.
		/// </summary>
		public ControlStorage this[string key]
		{
			get
			{
				if (_storage.ContainsKey(key))
				{
					return _storage[key];
				}

				return null;
			}
		}
		
		public CultureInfo Culture
		{
			get
			{
				// Resolved once and cached. A missing Culture entry gives null, GetCultureInfo
				// throws, and the fallback is en-US.
				if (_currCulture == null)
				{
					try
					{
						string strCulturename = GetSingleString(this, "Culture");
						_currCulture = CultureInfo.GetCultureInfo(strCulturename);
					}
                    catch
					{
						_currCulture = CultureInfo.GetCultureInfo("en-US");
					}
				}
				
				return _currCulture;
			}			
		}
		
		public bool ContainKey(string strKey)
		{
			return _storage.ContainsKey(strKey);
		}
		
		public string GetMonthString(int iYear, int iMonth)
		{
			// iMonth is 1-based: year 2024 and month 3 under en-US give "March 2024".
			string strRes = String.Format("{0} {1}", Culture.DateTimeFormat.MonthNames[iMonth - 1], iYear);
			return strRes;
		}
		
		#region private 
		
		private const string DEF_RESOURCES_CONTROL = "Resources";
		
		private CultureInfo _currCulture = null;
		
		private Dictionary<string, ControlStorage> _storage = new Dictionary<string, ControlStorage>();
		
		private void Parse(XmlNodeList rootList)
		{
			for (int i = 0, count = rootList.Count; i < count; ++i)
			{
				XmlElement xmlControl = rootList[i] as XmlElement;
				if (xmlControl != null)
				{
					ControlStorage controlStorage = new ControlStorage(xmlControl);
							
					// An element without a name attribute is stored under the empty string. The
					// attribute name is matched case-insensitively.
					string strName = String.Empty;
					
					for (int j = 0, count1 = xmlControl.Attributes.Count; j < count1; ++j)
					{
						if (xmlControl.Attributes[j].Name.ToUpper() == "NAME")
						{
							strName = xmlControl.Attributes[j].InnerText;
							break;
						}
					}
					
					// When names repeat, the first element wins and later ones are dropped.
					if (!_storage.ContainsKey(strName))
					{
						_storage.Add(strName, controlStorage);
					}
				}
			}
		}
		
		#endregion

		public static void LocalizeControlsCollection(LocalizationStorage storage,
		                                              Control.ControlCollection coll,
		                                              string strControlPath)
		{
			for (int i = 0, count = coll.Count; i < count; ++i)
			{
				Control c = coll[i];
				// For example, path "MainForm" with button "btnOk" inside "panel1" gives
				// "MainForm.panel1.btnOk".
				string strControlStoragePath = String.Format("{0}.{1}", strControlPath, c.Name);
				
				// Children are localized before their parent.
				if (c.Controls.Count > 0)
				{
					LocalizeControlsCollection(storage, c.Controls, strControlStoragePath);	
				}
				
				ControlStorage cs = storage[strControlStoragePath];
				if (cs != null)
				{
                    for (int j = 0, countCS = cs.Count; j < countCS; ++j)
                    {	
						PropertyStorage p = cs[j];
						
                        // Properties are looked up on Control, not on the runtime type. So only
                        // Control's own properties, such as Text, can be set.
                        Type t = typeof(Control);
                        PropertyInfo pi = t.GetProperty(p.Name);
                        pi.SetValue(c, p.Value, null);
                    }
				}				
			}
		}
		
		/// <summary>
		/// Returns null when there is no "Resources" element or no property with that name.
		/// </summary>
		public static string GetSingleString(LocalizationStorage storage, string strPropertyName)
		{
			string strRes = null;

			if (storage.ContainKey(DEF_RESOURCES_CONTROL))
			{
				ControlStorage cs = storage[DEF_RESOURCES_CONTROL];
				
				PropertyStorage ps = cs.GetProperty(strPropertyName);
				if (ps != null)
				{
					strRes = ps.Value;
				}
			}
			
			return strRes;
		}
	}
}
