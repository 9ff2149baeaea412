using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Graphics.Objects.ScriptObjects;
using Kernel.Tag;
using PHIFunctionLibrary.Libs;
using ValroVo.CustomLogic;
using Xunit;

namespace ValroVo.Tests
{
	public class ScreenHandlerTests
	{
		[Fact]
		public void DocumentBindsEveryControlOfTheView()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			// The screen's controls are its non-public instance properties typed from
			// Graphics.Objects.ScriptObjects. NetControl5 is left out, as the list box may stay
			// null.
			var controls = typeof(ScrSetTagParametersTpl02).GetProperties(BindingFlags.Instance | BindingFlags.NonPublic)
				.Where(p => p.PropertyType.Namespace == "Graphics.Objects.ScriptObjects" && p.Name != "NetControl5");
			foreach (PropertyInfo control in controls)
			{
				Assert.NotNull(control.GetValue(screen.Logic));
				// Each property must hold the very object the document returns under the
				// property's name.
				Assert.Same(screen.Document.getScriptGraphicObjectByName(control.Name), control.GetValue(screen.Logic));
			}
		}

		[Fact]
		public void MinWritesTheTextAsMinValue()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			screen.Type("TBMin", "5");
			screen.Logic.BTMin_MouseUp(screen.Unit);
			Assert.Equal("5", HostedScreen.Read("Plant/Area/T1", "MinValue"));
		}

		[Fact]
		public void InitialValueIsANumberTheCheckMarkOrTheTextByType()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			// T1 is numeric, so the initial value is taken from the text box.
			screen.Type("TBInicialVal", "7.5");
			screen.Logic.BTInicialVal_MouseUp(screen.Unit);
			Assert.Equal("7.5", HostedScreen.Read("Plant/Area/T1", "InitialValue"));
			screen.Logic.setScreenTag("Tag", "Plant/Area/P1");
			// P1 is boolean, so the check mark is written instead of any text.
			screen.Check("CBInicialVal", true);
			screen.Logic.BTInicialVal_MouseUp(screen.Unit);
			Assert.Equal("True", HostedScreen.Read("Plant/Area/P1", "InitialValue"));
			screen.Logic.setScreenTag("Tag", "Plant/Area/Batch");
			// Batch is a string variable, so its text goes through unchanged.
			screen.Type("TBInicialVal", "B-002");
			screen.Logic.BTInicialVal_MouseUp(screen.Unit);
			Assert.Equal("B-002", HostedScreen.Read("Plant/Area/Batch", "InitialValue"));
		}

		[Fact]
		public void QualityThatIsNoWholeNumberThrowsAndWritesNothing()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			// "192.0" is not a whole number, so parsing throws and the quality keeps its loaded
			// 192.
			screen.Type("TBQual", "192.0");
			Assert.Throws<FormatException>(() => screen.Logic.BTQual_MouseUp(screen.Unit));
			Assert.Equal("192", HostedScreen.Read("Plant/Area/T1", "Quality"));
		}

		[Fact]
		public void OtherParameterWritersWriteTheirControl()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			screen.Type("TBMax", "90");
			screen.Type("TbDesc", "Hot water");
			screen.Control<IComboBox>("CmBOPC").SelectedText = "2";
			screen.Type("TBEngUn", "K");
			screen.Check("CBRetentive", true);
			screen.Logic.BTMax_MouseUp(screen.Unit);
			screen.Logic.BTDesc_MouseUp(screen.Unit);
			screen.Logic.BTOPC_MouseUp(screen.Unit);
			screen.Logic.BTEngUn_MouseUp(screen.Unit);
			screen.Logic.BTRetentive_MouseUp(screen.Unit);
			Assert.Equal(new[] { "90", "Hot water", "2", "K", "True" },
				new[] { "MaxValue", "Description", "OpcAccess", "EngUnits", "RetentiveValue" }.Select(p => HostedScreen.Read("Plant/Area/T1", p)));
		}

		[Fact]
		public void ValueIsTheCheckMarkForABooleanAndTheTextOtherwise()
		{
			var screen = new HostedScreen("Plant/Area/P1");
			// For a boolean the check box wins, even though the text says "False".
			screen.Check("CBVal", true);
			screen.Type("TBVal", "False");
			screen.Logic.BTVal_MouseUp(screen.Unit);
			Assert.Equal("True", HostedScreen.Read("Plant/Area/P1", "Value"));
			screen.Logic.setScreenTag("Tag", "Plant/Area/T1");
			screen.Type("TBVal", "33.5");
			screen.Logic.BTVal_MouseUp(screen.Unit);
			Assert.Equal("33.5", HostedScreen.Read("Plant/Area/T1", "Value"));
		}

		[Fact]
		public void SimulationFollowsTheCheckBox()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			screen.Check("CBSimul", true);
			screen.Logic.BTSimul_MouseUp(screen.Unit);
			Assert.True(ViewerTagManager.Find("Plant/Area/T1").Simulated);
			screen.Check("CBSimul", false);
			screen.Logic.BTSimul_MouseUp(screen.Unit);
			Assert.False(ViewerTagManager.Find("Plant/Area/T1").Simulated);
		}

		/// <summary>
		/// "0" in every numeric field of the alarm conditions, as the form shows disabled ones.
		/// </summary>
		private static HostedScreen AlarmForm(string variable)
		{
			var screen = new HostedScreen(variable);
			// Every numeric field gets a number, so only the field a test changes can fail to
			// parse.
			foreach (int field in new[] { 2, 3, 4, 6, 8, 9, 11, 12, 14, 15, 16, 18, 19, 20, 22, 23, 300, 600 })
			{
				screen.Type("TextBox" + field, "0");
			}
			return screen;
		}

		[Fact]
		public void AlarmConditionsOfANumericVariableAreAppliedAndItsHistoryFileMoved()
		{
			var screen = AlarmForm("Plant/Area/T1");
			screen.Check("CheckBox2", true);
			screen.Type("TextBox1", "too low");
			screen.Type("TextBox2", "5");
			screen.Type("TextBox3", "2");
			screen.Check("CheckBox6", true);
			screen.Type("TextBox17", "stuck");
			screen.Type("TextBox18", "1.5");
			screen.Type("TextBox19", "4");
			screen.Type("TextBox20", "60");
			// A high condition that is already on at 80 gets switched off by its unchecked box,
			// which is why info[8] reads "False".
			SVAlarms.EnableHi("Plant/Area/T1", 80, "high", 1);
			// A history file "Old" is assigned first, so the assert can show the conditions moving
			// to "Process" and "Old" disappearing.
			SVAlarms.UpdateTags("Old", "Plant/Area/T1", new System.Collections.Generic.List<int> { 2 }, true, 0);
			screen.Control<IComboBox>("ComboBox4").SelectedText = "Process";
			screen.Logic.Button13_MouseUp(screen.Unit);
			var info = SVTags.GetAlarmInfo("Plant/Area/T1");
			Assert.Equal(new[] { "True", "5", "too low", "2" }, info.GetRange(0, 4));
			Assert.Equal("False", info[8]);
			Assert.Equal(new[] { "True", "1.5", "60", "stuck", "4" }, info.GetRange(21, 5));
			Assert.Equal(new[] { 0, 5 }, ViewerTagManager.Find("Plant/Area/T1").HistoryFiles["Process"]);
			Assert.Equal(new[] { "Process" }, SVTags.GetAlarmHistoryInfo("Plant/Area/T1"));
			// The history log line names the variable by its short name.
			Assert.Contains("Add Alarm Tag History: T1 ret: True", screen.Output.ToString());
			// The engine restart is the last line written.
			Assert.EndsWith("host: RestartEngine Alarms" + Environment.NewLine, screen.Output.ToString());
		}

		[Fact]
		public void AlarmConditionsOfABooleanVariableAreTheTrueAndFalseOnes()
		{
			var screen = AlarmForm("Plant/Area/P1");
			screen.Check("CheckBox3", true);
			screen.Check("CheckBox100", true);
			screen.Type("TextBox500", "running");
			screen.Type("TextBox600", "3");
			screen.Control<IComboBox>("ComboBox4").SelectedText = "Process";
			screen.Logic.Button13_MouseUp(screen.Unit);
			// A boolean variable has six alarm values, three for each of its two conditions.
			Assert.Equal(new[] { "True", "running", "3", "False", "", "0" }, SVTags.GetAlarmInfo("Plant/Area/P1"));
			Assert.Equal(new[] { 1 }, ViewerTagManager.Find("Plant/Area/P1").HistoryFiles["Process"]);
		}

		[Fact]
		public void LimitThatDoesNotParseStopsTheConditionsAfterIt()
		{
			var screen = AlarmForm("Plant/Area/T1");
			screen.Check("CheckBox2", true);
			screen.Type("TextBox2", "5");
			// "x" can't be parsed, so the click throws at this limit.
			screen.Type("TextBox4", "x");
			screen.Check("CheckBox3", true);
			screen.Control<IComboBox>("ComboBox4").SelectedText = "Process";
			Assert.Throws<FormatException>(() => screen.Logic.Button13_MouseUp(screen.Unit));
			var info = SVTags.GetAlarmInfo("Plant/Area/T1");
			// The condition before the bad limit is still applied, and no history file gets
			// assigned.
			Assert.Equal("True", info[0]);
			Assert.Equal("False", info[8]);
			Assert.Empty(SVTags.GetAlarmHistoryInfo("Plant/Area/T1"));
		}

		[Fact]
		public void EngineRestartsEvenWhenNoHistoryFileIsChosen()
		{
			var screen = AlarmForm("Plant/Area/T1");
			screen.Logic.Button13_MouseUp(screen.Unit);
			// With no file chosen, adding the history reports False, yet the engine still restarts
			// last.
			Assert.Contains("ret: False", screen.Output.ToString());
			Assert.EndsWith("host: RestartEngine Alarms" + Environment.NewLine, screen.Output.ToString());
			Assert.Empty(SVTags.GetAlarmHistoryInfo("Plant/Area/T1"));
		}

		[Fact]
		public void DynamicValuesAreTheValueAndTheEngineeringUnits()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			object value = screen.Logic.Func____4e6b1df1_efa6_4738_83b9_5a7ef468cc1a(screen.Logic.GetScreenTags4e6b1df1_efa6_4738_83b9_5a7ef468cc1a());
			object units = screen.Logic.Func____399476b9_7017_46f6_9021_a8d122e5766b(screen.Logic.GetScreenTags399476b9_7017_46f6_9021_a8d122e5766b());
			Assert.Equal("21.5", value.ToString());
			Assert.Equal("degC", units.ToString());
		}

		[Fact]
		public void SubscriptionListHoldsItsPropertiesInOrder()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			ITagProperty[] list = screen.Logic.GetScreenTagscaa24176_6756_49f6_a807_1ff61246a3e9(0);
			// There are ten values, with the full variable name first and then the values loaded
			// for T1.
			Assert.Equal(new[] { "Plant/Area/T1", "-10", "100", "20", "degC", "21.5", "Tank temperature", "192", "False", "1" },
				list.Select(p => (string)p.ValueScript));
		}

		[Fact]
		public void ServiceCommandsReachTheServiceClientByTheirName()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			string[] commands = { "CreateDir", "DeleteAllFiles", "DeleteAuxScreen", "DeleteFile", "DeleteScreen", "GetDir", "GetFileNames", "GetScreenNames", "SaveAuxScreen", "SaveScreen", "Startup" };
			foreach (string command in commands)
			{
				typeof(ScrSetTagParametersTpl02).GetMethod(command).Invoke(screen.Logic, new object[] { screen.Unit });
			}
			// Each command writes exactly one line, in call order, and nothing else.
			Assert.Equal(commands.Select(c => "host: RunServiceClient " + c), screen.Output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
		}

		[Fact]
		public void CloseDisposesEveryTopLevelControl()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			screen.Logic.Dispose();
			// Unindented lines of the view file are top-level controls, and the control name is
			// the second word. NetControl lines are skipped, as that control may be absent.
			foreach (string line in File.ReadAllLines(HostedScreen.ViewFile).Where(l => !l.StartsWith("\t") && !l.StartsWith("NetControl")))
			{
				Assert.True(screen.Control<ScriptAbstracGObject>(line.Split(' ')[1]).IsDisposed, line);
			}
		}
	}
}
