// Stand-in for the HMI runtime: the graphic object of a .NET control on a screen.
namespace Graphics.Objects
{
	public class GNetControl
	{
		/// <summary>
		/// The hosted control itself, a WPF ListBox for NetControl5.
		/// </summary>
		public object Component {get; set;}
	}
}
