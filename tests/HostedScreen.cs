using System;
using System.IO;
using Graphics;
using Graphics.Objects.ScriptObjects;
using Kernel.Logic;
using Kernel.Tag;
using ValroVo.CustomLogic;
using Xunit;

// The host's variable table is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ValroVo.Tests
{
	/// <summary>
	/// The screen joined as the host joins it: variables from a file, the document from the
	/// view, the logic bound and its screen variable set. Console output is kept.
	/// </summary>
	internal sealed class HostedScreen
	{
		public static readonly string ViewFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScrTemplates", "ScrSetTagParametersTpl02.screen");

		private const string Variables =
			"Plant/Area/T1;Double;21.5;MinValue=-10;MaxValue=100;InitialValue=20;EngUnits=degC;Description=Tank temperature;OpcAccess=1\n" +
			"\n" +
			"Plant/Area/P1;Boolean;False\n" +
			"Plant/Area/Batch;String;B-001\n" +
			"Plant/Area/Started;DateTime;2026-01-01 08:00:00\n";

		public readonly GDocumentWrapper Document = new GDocumentWrapper(ViewFile);
		public readonly ScrSetTagParametersTpl02 Logic = new ScrSetTagParametersTpl02();
		public readonly ILogicalUnit Unit = new LogicalUnit();
		public readonly StringWriter Output = new StringWriter();

		public HostedScreen(string variable)
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, Variables);
			ViewerTagManager.Load(file);
			Logic.Document = Document;
			Logic.setScreenTag("Tag", variable);
			Console.SetOut(Output);
		}

		public T Control<T>(string name)
		{
			return (T)Document.getScriptGraphicObjectByName(name);
		}

		public void Type(string textBox, string text)
		{
			Control<ITextBox>(textBox).Text = text;
		}

		public void Check(string checkBox, bool isChecked)
		{
			Control<ICheckBox>(checkBox).IsChecked = isChecked;
		}

		public static string Read(string variable, string member)
		{
			return ((ScriptTagWrapper)variable).GetMember("." + member).Value;
		}
	}
}
