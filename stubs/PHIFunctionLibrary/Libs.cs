// Stand-in for the HMI runtime: the function library that screen scripts call, working on the
// in-memory variable table; what only a real runtime can do is reported as one console line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Kernel.Tag;

namespace PHIFunctionLibrary.Libs
{
	public static class SVTags
	{
		/// <summary>
		/// Names of the variables whose listed properties have one of the listed values ("*"
		/// matches any), without their folder path.
		/// </summary>
		public static List<string> Filter(string kind, Dictionary<string, List<string>> properties, bool option)
		{
			return ViewerTagManager.Tags
				.Where(tag => properties.All(p => p.Value.Contains("*") || p.Value.Contains(new TagValue(tag.Get(-1, TagEntry.PropertyIndex(p.Key))).ToString())))
				.Select(tag => tag.Name.Split('/').Last())
				.ToList();
		}

		/// <summary>
		/// Numeric variable, 30 entries: LoLo, Lo, Hi and HiHi as flag, limit, text, priority
		/// from 0, 4, 8 and 12; Deviation as flag, deadband, time, text, priority from 16; Freeze
		/// as flag, value, time, text, priority from 21; WatchDog as flag, time, text, priority
		/// from 26. Any other variable, 6 entries: True then False as flag, text, priority.
		/// </summary>
		public static List<string> GetAlarmInfo(string name)
		{
			return new List<string>(ViewerTagManager.Get(name).AlarmInfo);
		}

		public static int DynamicLength(string name)
		{
			var items = ViewerTagManager.Get(name).Get(-1, 0) as Array;
			return items == null ? 0 : items.Length;
		}

		/// <summary>
		/// "NAME.Property": the name ends at the last ".".
		/// </summary>
		public static void ChangeTagProperty(string nameAndProperty, object value)
		{
			int dot = nameAndProperty.LastIndexOf('.');
			ViewerTagManager.Get(nameAndProperty.Substring(0, dot)).Set(-1, TagEntry.PropertyIndex(nameAndProperty.Substring(dot + 1)), value);
		}

		public static void StartTagSimulation(string name)
		{
			ViewerTagManager.Get(name).Simulated = true;
		}

		public static void StopTagSimulation(string name)
		{
			ViewerTagManager.Get(name).Simulated = false;
		}

		/// <summary>
		/// The alarm history files that hold the variable.
		/// </summary>
		public static List<string> GetAlarmHistoryInfo(string name)
		{
			return ViewerTagManager.Get(name).HistoryFiles.Keys.ToList();
		}
	}

	/// <summary>
	/// Enable and Disable set and clear the conditions of SVTags.GetAlarmInfo's list.
	/// </summary>
	public static class SVAlarms
	{
		public static void EnableLoLo(string name, double limit, string text, int priority)
		{
			Enable(name, 0, limit, text, priority);
		}

		public static void DisableLoLo(string name)
		{
			Disable(name, 0);
		}

		public static void EnableLo(string name, double limit, string text, int priority)
		{
			Enable(name, 4, limit, text, priority);
		}

		public static void DisableLo(string name)
		{
			Disable(name, 4);
		}

		public static void EnableHi(string name, double limit, string text, int priority)
		{
			Enable(name, 8, limit, text, priority);
		}

		public static void DisableHi(string name)
		{
			Disable(name, 8);
		}

		public static void EnableHiHi(string name, double limit, string text, int priority)
		{
			Enable(name, 12, limit, text, priority);
		}

		public static void DisableHiHi(string name)
		{
			Disable(name, 12);
		}

		public static void EnableDeviation(string name, double deadband, int time, string text, int priority)
		{
			Enable(name, 16, deadband, time, text, priority);
		}

		public static void DisableDeviation(string name)
		{
			Disable(name, 16);
		}

		public static void EnableFreeze(string name, double value, int time, string text, int priority)
		{
			Enable(name, 21, value, time, text, priority);
		}

		public static void DisableFreeze(string name)
		{
			Disable(name, 21);
		}

		public static void EnableWatchDog(string name, int time, string text, int priority)
		{
			Enable(name, 26, time, text, priority);
		}

		public static void DisableWatchDog(string name)
		{
			Disable(name, 26);
		}

		public static void EnableBooleanTrue(string name, string text, int priority)
		{
			Enable(name, 0, text, priority);
		}

		public static void DisableBooleanTrue(string name)
		{
			Disable(name, 0);
		}

		public static void EnableBooleanFalse(string name, string text, int priority)
		{
			Enable(name, 3, text, priority);
		}

		public static void DisableBooleanFalse(string name)
		{
			Disable(name, 3);
		}

		private static void Enable(string name, int flag, params object[] fields)
		{
			List<string> info = ViewerTagManager.Get(name).AlarmInfo;
			info[flag] = "True";
			for (int i = 0; i < fields.Length; i++)
			{
				info[flag + 1 + i] = Convert.ToString(fields[i], CultureInfo.InvariantCulture);
			}
		}

		private static void Disable(string name, int flag)
		{
			ViewerTagManager.Get(name).AlarmInfo[flag] = "False";
		}

		public static void RemoveTags(string file, string name)
		{
			ViewerTagManager.Get(name).HistoryFiles.Remove(file);
		}

		/// <summary>
		/// Puts the variable into the history file with its condition numbers; false, and nothing
		/// changed, when no file is named.
		/// </summary>
		public static bool UpdateTags(string file, string name, List<int> conditions, bool enabled, int option)
		{
			if (string.IsNullOrEmpty(file))
			{
				return false;
			}
			ViewerTagManager.Get(name).HistoryFiles[file] = new List<int>(conditions);
			return true;
		}
	}

	public static class SVApplications
	{
		/// <summary>
		/// The variables file's folder, with a trailing separator.
		/// </summary>
		public static string ProjectPath()
		{
			return ViewerTagManager.ProjectPath;
		}

		public static void Sleep(int milliseconds)
		{
			Thread.Sleep(milliseconds);
		}

		public static void Output(string text)
		{
			Console.WriteLine(text);
		}

		public static void RestartEngine(string name)
		{
			Output("host: RestartEngine " + name);
		}
	}

	public static class SVGraphics
	{
		public static void Open(string screen, string variable)
		{
			SVApplications.Output("host: Open " + screen + " " + variable);
		}
	}
}
