/*
 * Declares the list-box members a version 5 script wrapper adds to INetControl: items, selection,
 * focus and scrolling.
 */
using System.Windows.Controls;
namespace Graphics.Objects.ScriptObjects
{
	/// <summary>
	/// NetControl ScriptWrapper interface version 5.
	/// </summary>
	public interface INetControl5 : INetControl
	{
		ItemCollection Items {get;}
		int SelectedIndex {get; set;}
		object SelectedValue {get; set;}
		object SelectedItem {get;set;}
        bool Focus();
		void ScrollIntoView(object item);
	}
}
