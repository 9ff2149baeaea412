/*
 * Lets scripts drive a GNetControl as a WPF ListBox by forwarding each member to its Component.
 * The constructor keeps the control, and every call re-reads Component and casts it to ListBox, so
 * the component must be a ListBox whenever a member runs. If it is another type, the cast throws
 * InvalidCastException.
 */
using System.Windows.Controls;
using Graphics.Objects;

namespace Graphics.Objects.ScriptObjects
{
	/// <summary>
	/// NetControl ScriptWrapper version 5.
	/// </summary>
	public class ScriptNetControl5 : ScriptAbstracGObject, INetControl5
	{
		public ScriptNetControl5(GNetControl thisObject) : base(thisObject)
		{
			m_oControl = thisObject;
		}

		private GNetControl m_oControl;

        public virtual ItemCollection Items
			{
			get { return ((ListBox) m_oControl.Component).Items; }
        }

        public virtual int SelectedIndex
        {
            get { return ((ListBox)m_oControl.Component).SelectedIndex; }
            set { ((ListBox)m_oControl.Component).SelectedIndex = value; }
        }

        public virtual object SelectedValue
        {
            get { return ((ListBox)m_oControl.Component).SelectedValue; }
            // Setting SelectedValue makes the ListBox select the item whose SelectedValuePath
            // value equals the given value.
            set { ((ListBox)m_oControl.Component).SelectedValue = value; }
        }

        public virtual object SelectedItem
        {
            get { return ((ListBox)m_oControl.Component).SelectedItem; }
            set { ((ListBox)m_oControl.Component).SelectedItem = value; }
        }

		public virtual bool Focus()
			{
			return ((ListBox) m_oControl.Component).Focus();
			}

		public virtual void ScrollIntoView(object item)
			{
			((ListBox) m_oControl.Component).ScrollIntoView(item);
			}

        }
}
