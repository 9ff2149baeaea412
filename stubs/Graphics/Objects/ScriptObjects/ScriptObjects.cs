// Stand-in for the HMI runtime: the script wrappers of a screen's controls, plain objects that
// hold what the screen logic sets on them.
using System;
using System.Collections.Generic;

namespace Graphics.Objects.ScriptObjects
{
	public interface INetControl : IDisposable
	{
	}

	public interface IBitmap : IDisposable
	{
	}

	public interface IGroupbox
	{
	}

	public interface ILabel : IDisposable
	{
		string Text {get; set;}
	}

	public interface IButton : IDisposable
	{
		bool IsVisible {get; set;}
	}

	public interface ITextBox : IDisposable
	{
		string Text {get; set;}
		bool IsVisible {get; set;}
	}

	public interface ICheckBox : IDisposable
	{
		bool IsChecked {get; set;}
		bool IsVisible {get; set;}
	}

	public interface IComboBox : IDisposable
	{
		int SelectedIndex {get; set;}
		string SelectedText {get; set;}
		void RemoveAllItems();
		void InsertItem(string item);
	}

	public interface IGrouping : IDisposable
	{
		IList<object> Children {get;}
		bool IsVisible {get; set;}
	}

	public abstract class ScriptAbstracGObject : IDisposable
	{
		/// <summary>
		/// The stand-in's own controls wrap no graphic object.
		/// </summary>
		protected ScriptAbstracGObject(object thisObject = null)
		{
		}

		public bool IsVisible {get; set;} = true;
		public bool IsDisposed {get; private set;}

		public virtual void Dispose()
		{
			IsDisposed = true;
		}
	}

	public class ScriptBitmap : ScriptAbstracGObject, IBitmap
	{
	}

	public class ScriptGroupbox : ScriptAbstracGObject, IGroupbox
	{
	}

	public class ScriptButton : ScriptAbstracGObject, IButton
	{
	}

	public class ScriptLabel : ScriptAbstracGObject, ILabel
	{
		public string Text {get; set;} = "";
	}

	public class ScriptTextBox : ScriptAbstracGObject, ITextBox
	{
		public string Text {get; set;} = "";
	}

	public class ScriptCheckBox : ScriptAbstracGObject, ICheckBox
	{
		public bool IsChecked {get; set;}
	}

	/// <summary>
	/// SelectedText is the text shown: setting it selects the equal item, or none (-1).
	/// </summary>
	public class ScriptComboBox : ScriptAbstracGObject, IComboBox
	{
		private int m_SelectedIndex = -1;
		private string m_SelectedText = "";

		public List<string> Items {get;} = new List<string>();

		public int SelectedIndex
		{
			get { return m_SelectedIndex; }
			set
			{
				m_SelectedIndex = value;
				m_SelectedText = value >= 0 && value < Items.Count ? Items[value] : "";
			}
		}

		public string SelectedText
		{
			get { return m_SelectedText; }
			set
			{
				m_SelectedText = value;
				m_SelectedIndex = Items.IndexOf(value);
			}
		}

		public void RemoveAllItems()
		{
			Items.Clear();
			SelectedIndex = -1;
		}

		public void InsertItem(string item)
		{
			Items.Add(item);
		}
	}

	/// <summary>
	/// Disposing a group disposes its children too.
	/// </summary>
	public class ScriptGrouping : ScriptAbstracGObject, IGrouping
	{
		public IList<object> Children {get;} = new List<object>();

		public override void Dispose()
		{
			foreach (IDisposable child in Children)
			{
				child.Dispose();
			}
			base.Dispose();
		}
	}
}
