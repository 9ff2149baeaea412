// Stand-in for the HMI runtime: what the runtime asks of a screen's logic, and the logical unit
// that it hands to the logic's handlers.
using Graphics;
using Kernel.Tag;

namespace Kernel.Logic
{
	public delegate void ScreenTagChangingHandler(string screenTag);
	public delegate void ScreenTagChangedHandler(string screenTag);

	public interface IDocumentLogic
	{
		IGDocumentWrapper Document {set;}
		void setScreenTag(string varName, ScriptTagWrapper tag);
		ScriptTagWrapper getScreenTag(string varName);
		object getScreenTagValue(string screenTagExpr);
		event ScreenTagChangingHandler ScreenTagChanging;
		void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler);
		void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler);
		event ScreenTagChangedHandler ScreenTagChanged;
		void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler);
		void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler);
	}

	public interface ILogicalUnit
	{
		void UpdateRegisteredEvents(object[] args, bool wait);
		void UpdateRegisteredScreenTags(object[] args, bool wait);
	}

	/// <summary>
	/// Values are always current in the stand-in, so there is nothing to refresh.
	/// </summary>
	public class LogicalUnit : ILogicalUnit
	{
		public void UpdateRegisteredEvents(object[] args, bool wait)
		{
		}

		public void UpdateRegisteredScreenTags(object[] args, bool wait)
		{
		}
	}
}

namespace Kernel.Logic.Internal.ClientMessages
{
	public static class ScreenTagItem
	{
		/// <summary>
		/// The stand-in's call text is the expression itself.
		/// </summary>
		public static string NormalizeRuntimeCall(string expression)
		{
			return expression;
		}
	}
}

namespace Kernel.AppClient
{
	public static class RunServiceClientHelper
	{
		/// <summary>
		/// Service clients need a real runtime: the stand-in reports the request.
		/// </summary>
		public static void RunServiceClient(string name)
		{
			PHIFunctionLibrary.Libs.SVApplications.Output("host: RunServiceClient " + name);
		}
	}
}
