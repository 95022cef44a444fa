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
			for(int k = 2; k <= level; k++)
				FillLevel(k);
			Get<TextBox>("txtMpLvl" + level).Text = "20";
			Get<TextBox>("txtElementLvl" + level).Text = "Fire";
			Click("btnAddSkill");
			Assert.Equal(new[] {
				"         <LEVEL ID = \"fig01-" + level + "\">",
				"            <POINTS>" + level + "</POINTS>",
				"            <REQLEVEL>" + level + "</REQLEVEL>",
				"            <MP>20</MP>",
				"            <ELEMENT>Fire</ELEMENT>",
				"         </LEVEL>",
				"      </SKILL>" }, Lines.Skip(Lines.Length - 7));
		}
	}
}
