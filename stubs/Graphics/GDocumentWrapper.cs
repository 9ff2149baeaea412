// Stand-in for the HMI runtime: the document of one screen, built from the screen's view file,
// and its window. It renders nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Graphics.Objects.ScriptObjects;
using PHIFunctionLibrary.Libs;

namespace Graphics
{
	public interface IGDocumentWrapper
	{
		IGWindow getWindow();
		object getScriptGraphicObjectByName(string name);
	}

	public interface IGWindow
	{
		double Width {get; set;}
		double Height {get; set;}
		double Left {get; set;}
		double Top {get; set;}
		string Title {get; set;}
		void Maximize();
		void Minimize();
		void Restore();
		void Close();
		void Print(string title);
	}

	/// <summary>
	/// Reads a view file of one control a line, "Kind Name", a combo box's entries following its
	/// name, a group's children following it one tab in. A NetControl gives the object handed in,
	/// null where none is.
	/// </summary>
	public class GDocumentWrapper : IGDocumentWrapper
	{
		private readonly Dictionary<string, object> m_Objects = new Dictionary<string, object>();
		private readonly GWindow m_Window = new GWindow();

		public GDocumentWrapper(string viewFile, object netControl = null)
		{
			ScriptGrouping group = null;
			foreach (string line in File.ReadAllLines(viewFile))
			{
				string[] words = line.Trim().Split(' ');
				if (words.Length < 2)
				{
					continue;
				}
				object graphicObject = words[0] == "NetControl" ? netControl : Activator.CreateInstance(Type.GetType("Graphics.Objects.ScriptObjects.Script" + words[0], true));
				foreach (string entry in words.Skip(2))
				{
					((IComboBox)graphicObject).InsertItem(entry);
				}
				if (line.StartsWith("\t"))
				{
					group.Children.Add(graphicObject);
				}
				else
				{
					group = graphicObject as ScriptGrouping;
				}
				m_Objects[words[1]] = graphicObject;
			}
		}

		public IGWindow getWindow()
		{
			return m_Window;
		}

		public object getScriptGraphicObjectByName(string name)
		{
			object graphicObject;
			m_Objects.TryGetValue(name, out graphicObject);
			return graphicObject;
		}
	}

	public class GWindow : IGWindow
	{
		public double Width {get; set;}
		public double Height {get; set;}
		public double Left {get; set;}
		public double Top {get; set;}
		public string Title {get; set;}
		/// <summary>
		/// Normal, Maximized, Minimized or Closed.
		/// </summary>
		public string State {get; private set;} = "Normal";

		public void Maximize()
		{
			State = "Maximized";
		}

		public void Minimize()
		{
			State = "Minimized";
		}

		public void Restore()
		{
			State = "Normal";
		}

		public void Close()
		{
			State = "Closed";
		}

		public void Print(string title)
		{
			SVApplications.Output("host: Print " + title);
		}
	}
}
