using System.Linq;
using Kernel.Tag;

namespace ValroVo
{
	/// <summary>
	/// The project's user functions on variables. A name finds its variable as any runtime call
	/// does; an unknown name is of no type.
	/// </summary>
	public static class SVTagsUF
	{
		private static readonly string[] NumericTypes = { "Byte", "Int16", "UInt16", "Int32", "UInt32", "Int64", "Single", "Double" };

		public static bool IsNumeric(string name)
		{
			return NumericTypes.Contains(GetTypeName(name));
		}

		public static bool IsBoolean(string name)
		{
			return GetTypeName(name) == "Boolean";
		}

		public static bool IsStringOrDateTime(string name)
		{
			string type = GetTypeName(name);
			return type == "String" || type == "DateTime";
		}

		/// <summary>
		/// The name without its folder path: "Plant/Area/T1" gives "T1".
		/// </summary>
		public static string GetSingleName(string name)
		{
			return name.Split('/').Last();
		}

		private static string GetTypeName(string name)
		{
			return ((ScriptTagWrapper)name).GetMember(".Type").Value;
		}
	}
}
