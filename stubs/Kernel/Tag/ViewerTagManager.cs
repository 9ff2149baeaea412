// Stand-in for the HMI runtime: the table of process variables, held in memory and loaded from a
// text file of one variable a line, Name;Type[;Value[;Property=Value]...].
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using PHIFunctionLibrary.Libs;

namespace Kernel.Tag
{
	public static class ViewerTagManager
	{
		private static readonly List<TagEntry> m_Tags = new List<TagEntry>();

		internal static string ProjectPath {get; private set;}

		internal static IEnumerable<TagEntry> Tags
		{
			get { return m_Tags; }
		}

		/// <summary>
		/// Replaces the table with the variables of the file. An array type is String[], its
		/// elements separated by "|".
		/// </summary>
		public static void Load(string file)
		{
			m_Tags.Clear();
			ProjectPath = Path.GetDirectoryName(Path.GetFullPath(file)) + Path.DirectorySeparatorChar;
			foreach (string line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0))
			{
				string[] parts = line.Split(';');
				var tag = new TagEntry(parts[0].Trim(), parts[1].Trim());
				m_Tags.Add(tag);
				if (parts.Length > 2)
				{
					tag.Set(-1, 0, tag.Type.EndsWith("[]") ? (object)parts[2].Split('|') : parts[2]);
				}
				foreach (string property in parts.Skip(3))
				{
					int equals = property.IndexOf('=');
					tag.Set(-1, TagEntry.PropertyIndex(property.Substring(0, equals)), property.Substring(equals + 1));
				}
			}
		}

		/// <summary>
		/// The variable whose full name equals the name or ends with "/" and the name; null when
		/// there is none.
		/// </summary>
		public static TagEntry Find(string name)
		{
			return m_Tags.FirstOrDefault(tag => tag.Name == name || tag.Name.EndsWith("/" + name));
		}

		internal static TagEntry Get(string name)
		{
			TagEntry tag = Find(name);
			if (tag == null)
			{
				throw new KeyNotFoundException("No variable " + name);
			}
			return tag;
		}

		/// <summary>
		/// "NAME;i" gives property i of the variable, "NAME[j];0" element j of an array variable;
		/// null for an unknown name.
		/// </summary>
		public static ITagProperty GetTagProperty(string nameAndProperty, bool subscribe)
		{
			int separator = nameAndProperty.LastIndexOf(';');
			Match name = Regex.Match(nameAndProperty.Substring(0, separator), @"^(.*?)(?:\[(\d+)\])?$");
			TagEntry tag = Find(name.Groups[1].Value);
			if (tag == null)
			{
				return null;
			}
			int element = name.Groups[2].Success ? int.Parse(name.Groups[2].Value) : -1;
			return new TagProperty(tag, element, int.Parse(nameAndProperty.Substring(separator + 1)));
		}
	}

	/// <summary>
	/// One variable of the table.
	/// </summary>
	public class TagEntry
	{
		/// <summary>
		/// Names of the property numbers; 10, Type, is the member ".Type" and has no number of its
		/// own in the runtime.
		/// </summary>
		public static readonly string[] PropertyNames = { "Value", "Name", "MinValue", "MaxValue", "EngUnits", "InitialValue", "Description", "Quality", "RetentiveValue", "OpcAccess", "Type" };

		private readonly object[] m_Properties;
		private readonly Type m_ValueType;

		public TagEntry(string name, string type)
		{
			m_ValueType = System.Type.GetType("System." + type, true);
			m_Properties = new object[] { DefaultValue(), name, 0.0, 0.0, "", DefaultValue(), "", 192, false, 0, type };
			// The layout that SVTags.GetAlarmInfo gives, all conditions off: for a numeric variable
			// LoLo, Lo, Hi, HiHi, Deviation, Freeze and WatchDog, for any other True and False.
			string layout = IsNumeric ? "False,0,,0,False,0,,0,False,0,,0,False,0,,0,False,0,0,,0,False,0,0,,0,False,0,,0" : "False,,0,False,,0";
			AlarmInfo = layout.Split(',').ToList();
		}

		public string Name
		{
			get { return (string)m_Properties[1]; }
		}

		public string Type
		{
			get { return (string)m_Properties[10]; }
		}

		public bool Simulated {get; set;}
		public List<string> AlarmInfo {get;}
		/// <summary>
		/// The alarm history files that hold the variable, with its condition numbers.
		/// </summary>
		public Dictionary<string, List<int>> HistoryFiles {get;} = new Dictionary<string, List<int>>();

		internal bool IsNumeric
		{
			get
			{
				TypeCode code = System.Type.GetTypeCode(m_ValueType);
				return code >= TypeCode.Byte && code <= TypeCode.Double;
			}
		}

		public static int PropertyIndex(string name)
		{
			return Array.IndexOf(PropertyNames, name);
		}

		private object DefaultValue()
		{
			if (m_ValueType == typeof(string))
			{
				return "";
			}
			return m_ValueType.IsArray ? Array.CreateInstance(m_ValueType.GetElementType(), 0) : Activator.CreateInstance(m_ValueType);
		}

		internal object Get(int element, int property)
		{
			return element >= 0 ? ((Array)m_Properties[0]).GetValue(element) : m_Properties[property];
		}

		/// <summary>
		/// Converts the value to the property's type; a value that doesn't convert leaves the
		/// property as it was and is reported.
		/// </summary>
		internal void Set(int element, int property, object value)
		{
			Type type = element >= 0 ? m_ValueType.GetElementType() : m_Properties[property].GetType();
			try
			{
				object converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
				if (element >= 0)
				{
					((Array)m_Properties[0]).SetValue(converted, element);
				}
				else
				{
					m_Properties[property] = converted;
				}
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
			{
				SVApplications.Output("host: " + Name + "." + PropertyNames[property] + " left as it was: \"" + value + "\" is no " + type.Name);
			}
		}
	}
}
