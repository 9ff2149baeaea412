// Stand-in for the HMI runtime: a screen's handle on a variable or one of its properties, read
// and written through the in-memory table of ViewerTagManager.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Kernel.Tag
{
	public interface ITagProperty
	{
		dynamic ValueScript {get; set;}
	}

	public class ScriptTagWrapper
	{
		private readonly int m_Property;

		public ScriptTagWrapper(string name) : this(name, 0)
		{
		}

		private ScriptTagWrapper(string name, int property)
		{
			_Name = name;
			m_Property = property;
		}

		/// <summary>
		/// A wrapper bound to no variable.
		/// </summary>
		public static ScriptTagWrapper Default {get;} = new ScriptTagWrapper("");

		public string _Name {get;}

		/// <summary>
		/// Null when no variable has the name.
		/// </summary>
		public dynamic Value
		{
			get
			{
				ITagProperty property = GetSubscribedProperty();
				return property == null ? null : property.ValueScript;
			}
			set { (GetSubscribedProperty() ?? throw new KeyNotFoundException("No variable " + _Name)).ValueScript = value; }
		}

		public static implicit operator ScriptTagWrapper(string name)
		{
			return new ScriptTagWrapper(name);
		}

		/// <summary>
		/// A member such as ".MinValue" or ".Type".
		/// </summary>
		public ScriptTagWrapper GetMember(string member)
		{
			return GetProp(TagEntry.PropertyIndex(member.TrimStart('.')));
		}

		public ScriptTagWrapper GetProp(int property)
		{
			return new ScriptTagWrapper(_Name, property);
		}

		public ITagProperty GetSubscribedProperty()
		{
			return GetSubscribedProperty(m_Property);
		}

		public ITagProperty GetSubscribedProperty(int property)
		{
			return ViewerTagManager.GetTagProperty(_Name + ";" + property, true);
		}

		public override string ToString()
		{
			return _Name;
		}
	}

	public class TagProperty : ITagProperty
	{
		private readonly TagEntry m_Tag;
		private readonly int m_Element;
		private readonly int m_Property;

		internal TagProperty(TagEntry tag, int element, int property)
		{
			m_Tag = tag;
			m_Element = element;
			m_Property = property;
		}

		public dynamic ValueScript
		{
			get { return new TagValue(m_Tag.Get(m_Element, m_Property)); }
			set { m_Tag.Set(m_Element, m_Property, value); }
		}

		public override string ToString()
		{
			return m_Tag.Name + (m_Element >= 0 ? "[" + m_Element + "]" : "") + "." + TagEntry.PropertyNames[m_Property] + " = " + ValueScript;
		}
	}

	/// <summary>
	/// A value read from the table. Scripts assign it to text, to a check mark or to an index, and
	/// join it to text.
	/// </summary>
	public class TagValue
	{
		private readonly object m_Value;

		public TagValue(object value)
		{
			m_Value = value;
		}

		public static implicit operator string(TagValue value)
		{
			return value.ToString();
		}

		public static implicit operator bool(TagValue value)
		{
			return Convert.ToBoolean(value.m_Value, CultureInfo.InvariantCulture);
		}

		public static implicit operator int(TagValue value)
		{
			return Convert.ToInt32(value.m_Value, CultureInfo.InvariantCulture);
		}

		public override string ToString()
		{
			var items = m_Value as string[];
			return items != null ? string.Join("|", items) : Convert.ToString(m_Value, CultureInfo.InvariantCulture);
		}
	}
}
