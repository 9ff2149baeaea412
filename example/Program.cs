using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using Graphics;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using ValroVo.CustomLogic;

namespace Example
{
	/// <summary>
	/// The host's part: opens the screen on one variable, then relays standard input to it a line
	/// at a time: NAME=TEXT into a control, METHOD [ARG]... to the screen logic, show [NAME].
	/// </summary>
	public static class Program
	{
		private static readonly ILogicalUnit Unit = new LogicalUnit();
		private static GDocumentWrapper m_Document;
		private static ScrSetTagParametersTpl02 m_Logic;

		/// <summary>
		/// WPF controls must be created on an STA thread, and the list box is one.
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			// Exactly two arguments are accepted; any other count prints usage and exits with 2.
			if (args.Length != 2)
			{
				Console.Error.WriteLine("usage: Example.exe VARIABLES_FILE VARIABLE");
				return 2;
			}
			ViewerTagManager.Load(args[0]);
			// Where the list box can't be made it stays null, and a later "NetControl5=..." line
			// reports no such control.
			object listBox = null;
			try
			{
				listBox = MakeListBox();
			}
			catch (FileNotFoundException ex)
			{
				Console.WriteLine("the list box NetControl5 can't be made here, it stays null: " + ex.Message);
			}
			m_Document = new GDocumentWrapper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScrTemplates", "ScrSetTagParametersTpl02.screen"), listBox);
			m_Logic = new ScrSetTagParametersTpl02();
			// Both handlers are registered before the first setScreenTag, so that first assignment
			// can be reported too. The changing handler reads the old name, the changed one reads
			// the new one.
			m_Logic.RegisterOnScreenTagChanging(name => Console.WriteLine("screen variable " + name + " changing from " + m_Logic.getScreenTag(name)));
			m_Logic.RegisterOnScreenTagChanged(name => Console.WriteLine("screen variable " + name + " changed to " + m_Logic.getScreenTag(name)));
			m_Logic.Document = m_Document;
			m_Logic.setScreenTag("Tag", args[1]);
			string line;
			// ReadLine returns null at end of input, which is the only way out of the loop.
			while ((line = Console.ReadLine()) != null)
			{
				try
				{
					Run(line.Trim());
				}
				catch (Exception ex)
				{
					// Reflection wraps what the logic throws in TargetInvocationException, so the
					// inner exception is reported instead. A failing line never ends the loop.
					Exception cause = ex is TargetInvocationException ? ex.InnerException : ex;
					Console.WriteLine("error: " + cause.GetType().Name + ": " + cause.Message);
				}
			}
			return 0;
		}

		private static void Run(string line)
		{
			string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			int equals = line.IndexOf('=');
			if (words.Length == 0)
			{
				return;
			}
			// This only counts as a write when '=' falls inside the first word and isn't its first
			// character. "TBMin=5" sets TBMin to "5". "TBMin = 5" calls a method named TBMin, and
			// "=5" is treated as a call too.
			if (equals > 0 && equals < words[0].Length)
			{
				// The text after '=' is kept whole, so "TbDesc=Hot water" writes "Hot water".
				SetControl(line.Substring(0, equals), line.Substring(equals + 1));
			}
			else if (words[0] == "show")
			{
				// Without a name, this shows the variable currently on the screen.
				Show(words.Length > 1 ? words[1] : m_Logic.getScreenTag("Tag")._Name);
			}
			else
			{
				Call(words[0], words.Skip(1));
			}
		}

		private static void SetControl(string name, string text)
		{
			object control = m_Document.getScriptGraphicObjectByName(name);
			// NetControl5 is matched by name, ahead of the type tests.
			if (name == "NetControl5" && control != null)
			{
				SelectListEntry(control, text);
			}
			else if (control is ICheckBox)
			{
				((ICheckBox)control).IsChecked = bool.Parse(text);
			}
			else if (control is IComboBox)
			{
				((IComboBox)control).SelectedText = text;
			}
			else if (control is ITextBox)
			{
				((ITextBox)control).Text = text;
			}
			else if (control is ILabel)
			{
				((ILabel)control).Text = text;
			}
			else
			{
				Console.WriteLine("no list box, text box, label, check box or combo box " + name);
			}
		}

		/// <summary>
		/// As the runtime does: the screen's WPF ListBox in its script wrapper. In a method of its
		/// own, as it can't be JIT-compiled where WPF can't load.
		/// </summary>
		private static object MakeListBox()
		{
			return new ScriptNetControl5(new GNetControl { Component = new ListBox() });
		}

		private static void SelectListEntry(object listBox, string name)
		{
			((INetControl5)listBox).SelectedValue = name;
		}

		/// <summary>
		/// Calls the logic as the host does: the unit for an ILogicalUnit, the subscription list
		/// of Func____ID for its ITagProperty[], and the typed words for the other parameters.
		/// </summary>
		private static void Call(string name, IEnumerable<string> words)
		{
			// The name must match a public method exactly, or this prints "no method".
			MethodInfo method = typeof(ScrSetTagParametersTpl02).GetMethod(name);
			if (method == null)
			{
				Console.WriteLine("no method " + name);
				return;
			}
			// Words fill the remaining parameters in order. Extra words are ignored; too few make
			// Dequeue throw.
			var texts = new Queue<string>(words);
			object[] arguments = method.GetParameters().Select(p => Argument(p.ParameterType, name, texts)).ToArray();
			object result = method.Invoke(m_Logic, arguments);
			if (method.ReturnType == typeof(void))
			{
				return;
			}
			// An array result prints one element per line, anything else prints as one line, and
			// null prints as "null".
			IEnumerable items = result as Array ?? new[] { result };
			foreach (object item in items)
			{
				Console.WriteLine(item ?? "null");
			}
		}

		private static object Argument(Type type, string method, Queue<string> texts)
		{
			if (type == typeof(ILogicalUnit))
			{
				return Unit;
			}
			if (type == typeof(ITagProperty[]))
			{
				// For example, Func____4e6b1df1_efa6_4738_83b9_5a7ef468cc1a gets its list from
				// GetScreenTags4e6b1df1_efa6_4738_83b9_5a7ef468cc1a, called with no arguments.
				return typeof(ScrSetTagParametersTpl02).GetMethod("GetScreenTags" + method.Substring("Func____".Length)).Invoke(m_Logic, null);
			}
			string text = texts.Dequeue();
			if (type == typeof(ScriptTagWrapper))
			{
				return (ScriptTagWrapper)text;
			}
			// int parameters go through int.Parse, so a non-number throws FormatException. Every
			// other type gets the word as typed.
			return type == typeof(int) ? (object)int.Parse(text) : text;
		}

		private static void Show(string name)
		{
			TagEntry tag = ViewerTagManager.Find(name);
			if (tag == null)
			{
				Console.WriteLine("no variable " + name);
				return;
			}
			Console.WriteLine(tag.Name + " (" + tag.Type + ")");
			ScriptTagWrapper wrapper = tag.Name;
			// The first ten properties by index are printed, so TagEntry.PropertyNames needs at
			// least ten entries.
			for (int property = 0; property < 10; property++)
			{
				Console.WriteLine("  " + TagEntry.PropertyNames[property] + " = " + wrapper.GetProp(property).Value);
			}
			Console.WriteLine("  simulated: " + tag.Simulated);
			Console.WriteLine("  alarm info: " + string.Join(",", SVTags.GetAlarmInfo(tag.Name)));
			foreach (KeyValuePair<string, List<int>> file in tag.HistoryFiles)
			{
				Console.WriteLine("  history file " + file.Key + ", conditions " + string.Join(",", file.Value));
			}
		}
	}
}
