using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace XmlWriter.Tests {

	/// <summary>
	/// One test for each job in JOBS.md, through the shown form.
	/// </summary>
	public class JobTests : FormTest {
		static readonly string[] Header = { "<?xml version=\"1.0\" encoding=\"utf-8\" ?>", "<!--  Created By ...  -->", "   <SKILLS>" };

		[Fact]
		public void StartSelectsTheDefaultsWritesTheHeaderAndLoadsTheImages() {
			Assert.Equal(Header, Lines);
			Assert.Equal("Fighter (Human)", Get<ComboBox>("cbClass").SelectedItem);
			Assert.Equal("Passive", Get<ComboBox>("cbType").SelectedItem);
			Assert.Equal("Easy", Get<ComboBox>("cbMode").SelectedItem);
			Assert.Equal(0, form.Icon.ToBitmap().GetPixel(8, 8).A); // the blank placeholder, not Mono's default icon
			Assert.Equal(new Size(16, 16), Get<ToolStripMenuItem>("itemDeleteLine").Image.Size);
		}
	}
}
