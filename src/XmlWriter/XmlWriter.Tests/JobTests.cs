/*
 * Drives the shown frmMain through controls reached by reflection in FormTest, then checks the
 * output list, text boxes, status strip and files in the temporary folder. xUnit builds a new test
 * object, and with it a new form, for each test, so every test starts from the three Header lines.
 * A test that expects a dialog calls Answer before the click that opens it, because the modal
 * dialog holds up the click until the timer's tick presses a button. Afterwards, answered holds
 * the dialog's title, or stays null if no dialog appeared.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XmlWriter.Tests {

	/// <summary>
	/// One test for each job in JOBS.md, through the shown form.
	/// </summary>
	public class JobTests : FormTest {
		[Fact]
		public void StartSelectsTheDefaultsWritesTheHeaderAndLoadsTheImages() {
			Assert.Equal(Header, Lines);
			Assert.Equal("Fighter (Human)", Get<ComboBox>("cbClass").SelectedItem);
			Assert.Equal("Passive", Get<ComboBox>("cbType").SelectedItem);
			Assert.Equal("Easy", Get<ComboBox>("cbMode").SelectedItem);
			Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A); // the blank placeholder, not Mono's default icon
			Assert.Equal(new Size(16, 16), Get<ToolStripMenuItem>("itemDeleteLine").Image.Size);
		}

		[Fact]
		public void NewFileReplacesTheListWithTheHeaderAfterYes() {
			Output.Items.Add("      <SKILL>");
			Answer("Yes");
			Click("btnStartFile");
			// The title shows which question was answered, not just that some dialog was closed.
			Assert.Equal("Start new file", answered);
			Assert.Equal(Header, Lines);
		}

		[Fact]
		public void NewFileOnAnEmptyListWritesTheHeaderWithoutAQuestion() {
			Output.Items.Clear();
			Answer("No");
			Click("btnStartFile");
			// The timer is still armed, so a null here proves that no dialog opened while the list
			// was empty.
			Assert.Null(answered);
			Assert.Equal(Header, Lines);
		}

		[Fact]
		public void ImagePathIsMadeFromClassTypeAndId() {
			Get<ComboBox>("cbClass").SelectedItem = "Mage (Elf)";
			Get<ComboBox>("cbType").SelectedItem = "Combat";
			Get<TextBox>("txtIdName").Text = "mage";
			Get<TextBox>("txtIdNr").Text = "01";
			Click("btnGenPath");
			// The verbatim string keeps the doubled backslashes as literal text, the same form
			// FillSkill types into txtImage.
			Assert.Equal(@"Icons\\mage\\comb\\mage01.gif", Get<TextBox>("txtImage").Text);
		}

		[Fact]
		public void EnteringALevelIdBoxWritesTheLevelId() {
			Get<TextBox>("txtIdName").Text = "mage";
			Get<TextBox>("txtIdNr").Text = "01";
			for(int level = 1; level <= 3; level++) {
				TextBox box = Get<TextBox>("txtIdLvl" + level);
				// The id is filled in when the box gains focus, so DoEvents must run the focus
				// events before the check.
				box.Focus();
				Application.DoEvents();
				Assert.Equal("mage01-" + level, box.Text);
			}
		}

		[Fact]
		public void AddSkillAddsTheSkillAndMovesToTheNextId() {
			FillSkill();
			// Selecting Normal makes the skill's MODE line read 1, as expected below.
			Get<ComboBox>("cbMode").SelectedItem = "Normal";
			Get<TextBox>("txtSkillNameLvl1").Text = "Slash I";
			Get<TextBox>("txtDescriptionLvl1").Text = "A cut";
			// Level 2 gets no name or description, so its LEVEL element holds only POINTS and
			// REQLEVEL.
			FillLevel(2);
			Click("btnAddSkill");
			Assert.Equal(Header.Concat(new[] {
				"      <SKILL>",
				"         <ID>fig01</ID>",
				"         <CLASS>Fighter (Human)</CLASS>",
				"         <TYPE>Passive</TYPE>",
				"         <IMG>Icons\\\\fighter\\\\pass\\\\fig01.gif</IMG>",
				"         <NAME>Slash</NAME>",
				"         <MODE>1</MODE>",
				"         <LEVEL ID = \"fig01-1\">",
				"            <LEVELNAME>Slash I</LEVELNAME>",
				"            <POINTS>1</POINTS>",
				"            <REQLEVEL>1</REQLEVEL>",
				"            <DESCRIPTION>A cut</DESCRIPTION>",
				"         </LEVEL>",
				"         <LEVEL ID = \"fig01-2\">",
				"            <POINTS>2</POINTS>",
				"            <REQLEVEL>2</REQLEVEL>",
				"         </LEVEL>",
				"      </SKILL>" }), Lines);
			// The id number moves from 01 to 02 and keeps its two digits.
			Assert.Equal("02", Get<TextBox>("txtIdNr").Text);
			foreach(string box in new[] { "txtImage", "txtName", "txtIdLvl1", "txtSkillNameLvl1", "txtDescriptionLvl1", "txtIdLvl2", "txtPointsLvl2" })
				Assert.Equal("", Get<TextBox>(box).Text);
		}

		[Fact]
		public void EndFileAppendsTheEndTagAndWritesEveryLine() {
			string file = Path.Combine(folder, "skills.xml");
			Answer("Save", file);
			Click("btnEndFile");
			Assert.Equal(Header.Concat(new[] { "   </SKILLS>" }), File.ReadAllLines(file));
			// Three header lines plus the appended end tag make 4 lines, and the bar ends at its
			// maximum.
			Assert.Equal("Writing Line 4 of 4", Get<ToolStripLabel>("lblStatus").Text);
			ToolStripProgressBar bar = Get<ToolStripProgressBar>("ProgressBar");
			Assert.Equal(bar.Maximum, bar.Value);
			string again = Path.Combine(folder, "again.xml"); // a second save keeps one end tag
			Answer("Save", again);
			Click("btnEndFile");
			Assert.Equal(File.ReadAllLines(file), File.ReadAllLines(again));
		}

		[Fact]
		public void LoadFileReplacesTheListWithTheFilesLines() {
			string file = Path.Combine(folder, "skills.xml");
			// The blank third line checks that empty lines survive loading unchanged.
			string[] lines = { "<?xml version=\"1.0\" encoding=\"utf-8\" ?>", "   <SKILLS>", "", "   </SKILLS>" };
			File.WriteAllLines(file, lines);
			Answer("Open", file);
			Click("btnLoadFile");
			Assert.Equal(lines, Lines);
		}

		[Fact]
		public void ASelectedLineIsEditedInTheBoxUnderTheList() {
			TextBox box = Get<TextBox>("txtXmlOutputLine");
			Output.Focus();
			Output.SetSelected(1, true);
			Assert.Equal(Header[1], box.Text);
			box.Text = "<!--  Created By me  -->";
			Assert.Equal("<!--  Created By me  -->", Output.Items[1]);
			Output.SetSelected(2, true);
			Assert.False(box.Enabled);
		}

		[Fact]
		public void DeleteLinesRemovesEverySelectedLineAfterYes() {
			Output.SetSelected(0, true);
			// Two lines that are not next to each other are selected, so deleting them leaves only
			// the comment line.
			Output.SetSelected(2, true);
			Answer("Yes");
			ClickMenu("itemDeleteLine");
			Assert.Equal("Delete Line(s)", answered);
			Assert.Equal(new[] { Header[1] }, Lines);
		}

		[Fact]
		public void NewLineInsertsAnEmptyLineBeforeTheSelectedLine() {
			Output.SetSelected(1, true);
			ClickMenu("itemNewLine");
			// The empty line goes in at the selected index 1, and the selected line moves down to
			// index 2.
			Assert.Equal(new[] { Header[0], "", Header[1], Header[2] }, Lines);
		}
	}
}
