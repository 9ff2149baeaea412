using System.Collections.Generic;
using Xunit;

namespace ValroVo.Tests
{
	public class ScreenVariableTests
	{
		[Fact]
		public void TagIsSetAndReadInAnyCaseAndOtherNamesAreIgnored()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			// Names match in any case. Unknown names are ignored by setScreenTag and read back as
			// null.
			screen.Logic.setScreenTag("tag", "Plant/Area/P1");
			Assert.Equal("Plant/Area/P1", screen.Logic.getScreenTag("TAG")._Name);
			screen.Logic.setScreenTag("Other", "Plant/Area/Batch");
			Assert.Equal("Plant/Area/P1", screen.Logic.getScreenTag("Tag")._Name);
			Assert.Null(screen.Logic.getScreenTag("Other"));
		}

		[Fact]
		public void ChangeEventsComeOnceEachOnlyWhenTheNameChanges()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			var seen = new List<string>();
			// Registering the same handler twice still produces a single "changing" entry.
			for (int i = 0; i < 2; i++)
			{
				screen.Logic.RegisterOnScreenTagChanging(name => seen.Add("changing " + screen.Logic.getScreenTag(name)._Name));
			}
			screen.Logic.RegisterOnScreenTagChanged(name => seen.Add("changed " + screen.Logic.getScreenTag(name)._Name));
			// Setting the name already held raises no event.
			screen.Logic.setScreenTag("Tag", "Plant/Area/T1");
			screen.Logic.setScreenTag("Tag", "Plant/Area/P1");
			Assert.Equal(new[] { "changing Plant/Area/T1", "changed Plant/Area/P1" }, seen);
		}

		[Fact]
		public void TagExpressionBecomesARuntimeCallOnTheShortName()
		{
			var screen = new HostedScreen("Plant/Area/T1");
			// The variable is replaced by its short name, the last segment of its path.
			Assert.Equal("T1.MinValue", screen.Logic.getScreenTagValue("#Tag.MinValue"));
			Assert.Equal("T1", screen.Logic.getScreenTagValue("#Tag"));
			// An unknown variable name or a null expression gives null.
			Assert.Null(screen.Logic.getScreenTagValue("#Other.MinValue"));
			Assert.Null(screen.Logic.getScreenTagValue(null));
		}

		[Theory]
		[InlineData("Plant/Area/T1", "numeric")]
		[InlineData("Area/P1", "boolean")]
		[InlineData("Batch", "string or date")]
		[InlineData("Started", "string or date")]
		[InlineData("Plant/Area/Missing", "none")]
		public void UserFunctionsTellTheTypeFamily(string name, string family)
		{
			// The screen is built first, though it is not used afterwards.
			new HostedScreen("Plant/Area/T1");
			// Each name belongs to at most one family, and a missing one belongs to none.
			Assert.Equal(family == "numeric", SVTagsUF.IsNumeric(name));
			Assert.Equal(family == "boolean", SVTagsUF.IsBoolean(name));
			Assert.Equal(family == "string or date", SVTagsUF.IsStringOrDateTime(name));
			Assert.Equal("T1", SVTagsUF.GetSingleName("Plant/Area/T1"));
		}
	}
}
