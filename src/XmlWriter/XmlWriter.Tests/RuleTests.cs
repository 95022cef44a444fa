using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XmlWriter.Tests {

	/// <summary>
	/// The rules that the jobs rest on.
	/// </summary>
	public class RuleTests : FormTest {

		[Theory]
		[InlineData(1)]
		[InlineData(2)]
		[InlineData(3)]
		public void ALevelWritesAnOptionalFieldOnlyWhenItsOwnBoxIsFilled(int level) {
			FillSkill();
			// Each level below the tested one is filled, since a level needs the one before it.
			for(int k = 2; k <= level; k++)
				FillLevel(k);
			// Only the tested level gets MP and Element; the other levels must not write them.
			Get<TextBox>("txtMpLvl" + level).Text = "20";
			Get<TextBox>("txtElementLvl" + level).Text = "Fire";
			Click("btnAddSkill");
			// The last seven lines are the tested level and the skill's end tag.
			Assert.Equal(new[] {
				"         <LEVEL ID = \"fig01-" + level + "\">",
				"            <POINTS>" + level + "</POINTS>",
				"            <REQLEVEL>" + level + "</REQLEVEL>",
				"            <MP>20</MP>",
				"            <ELEMENT>Fire</ELEMENT>",
				"         </LEVEL>",
				"      </SKILL>" }, Lines.Skip(Lines.Length - 7));
		}

		/// <summary>
		/// A missing name or level 1 ID is a skill error; a level ID alone, with no points or req.
		/// level, makes that level incomplete.
		/// </summary>
		[Theory]
		[InlineData("txtName", "", "Add Skill Error")]
		[InlineData("txtIdLvl1", "", "Add Skill Error")]
		[InlineData("txtPointsLvl1", "", "Skill Level 1 Error")]
		[InlineData("txtIdLvl2", "fig01-2", "Skill Level 2 Error")]
		[InlineData("txtIdLvl3", "fig01-3", "Skill Level 3 Error")]
		public void AddSkillWithAMissingFieldShowsAnErrorAndAddsNothing(string box, string text, string title) {
			FillSkill();
			Get<TextBox>(box).Text = text;
			Answer("OK");
			Click("btnAddSkill");
			Assert.Equal(title, answered);
			Assert.Equal(Header, Lines);
		}

		[Fact]
		public void AddSkillWithLevelThreeButNoLevelTwoShowsAnErrorAndAddsNothing() {
			FillSkill();
			FillLevel(3);
			Answer("OK");
			Click("btnAddSkill");
			Assert.Equal("Skill Level 3 Error", answered);
			Assert.Equal(Header, Lines);
		}

		[Fact]
		public void AddSkillWritesNoLevelLeftOverFromTheSkillBefore() {
			FillSkill();
			FillLevel(2);
			Get<TextBox>("txtPointsLvl1").Text = ""; // refused, with level 2 complete
			Answer("OK");
			Click("btnAddSkill");
			FillSkill();
			foreach(string box in new[] { "txtIdLvl2", "txtPointsLvl2", "txtReqLevelLvl2" })
				Get<TextBox>(box).Text = "";
			// Only level 1 is filled now, so a level 2 written here would be left over from the
			// refused attempt.
			Click("btnAddSkill");
			Assert.Equal(new[] { "         <LEVEL ID = \"fig01-1\">" }, Lines.Where(l => l.Contains("<LEVEL ID")));
		}

		// "02" after "01" is in the job's own test
		[Fact]
		public void AddSkillCountsTheIdNumberPastNineWithoutPadding() {
			FillSkill();
			Get<TextBox>("txtIdNr").Text = "09";
			Click("btnAddSkill");
			// 09 + 1 = 10, two digits with no padding added.
			Assert.Equal("10", Get<TextBox>("txtIdNr").Text);
		}

		[Fact]
		public void NoOnTheNewFileAndDeleteQuestionsChangesNothing() {
			Output.Items.Add("      <SKILL>");
			string[] before = Lines;
			Answer("No");
			Click("btnStartFile");
			Assert.Equal("Start new file", answered);
			Output.SetSelected(0, true);
			Answer("No");
			ClickMenu("itemDeleteLine");
			Assert.Equal("Delete Line(s)", answered);
			Assert.Equal(before, Lines);
		}

		[Fact]
		public void ACancelledSaveWritesNothing() {
			string file = Path.Combine(folder, "skills.xml");
			Answer("Cancel", file);
			Click("btnEndFile");
			// A cancelled save also leaves the end tag out of the list.
			Assert.False(File.Exists(file));
			Assert.Equal(Header, Lines);
		}
	}
}
