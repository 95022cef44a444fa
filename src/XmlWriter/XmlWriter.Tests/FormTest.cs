using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// forms on several threads at once hang under Mono
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XmlWriter.Tests {

	/// <summary>
	/// A shown frmMain for each test, its controls reached by reflection, and its dialogs answered from a timer.
	/// </summary>
	public abstract class FormTest : IDisposable {
		protected static readonly string[] Header = { "<?xml version=\"1.0\" encoding=\"utf-8\" ?>", "<!--  Created By ...  -->", "   <SKILLS>" };
		protected readonly frmMain form = new frmMain();
		protected readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		protected string answered;
		private Timer timer;

		protected FormTest() {
			Directory.CreateDirectory(folder);
			form.Show();
			// Runs the messages queued by Show, so the form is fully up before a test reads its
			// controls.
			Application.DoEvents();
		}

		public void Dispose() {
			// Disposed before the form closes, so a late tick cannot answer a dialog of a form
			// that is gone.
			if(timer != null)
				timer.Dispose();
			form.Close();
			form.Dispose();
			// Recursive, so files saved by a test go too.
			Directory.Delete(folder, true);
		}

		protected ListBox Output {
			get { return Get<ListBox>("XmlOutput"); }
		}

		protected string[] Lines {
			get { return Output.Items.Cast<string>().ToArray(); }
		}

		protected T Get<T>(string name) {
			// GetField gives null for an unknown or misspelt name, which surfaces here as a
			// NullReferenceException.
			return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		protected void Click(string button) {
			Get<Button>(button).PerformClick();
			Application.DoEvents();
		}

		// the basic fields and a level 1 with ID, Skill Points and Req. Level
		protected void FillSkill() {
			Get<TextBox>("txtIdName").Text = "fig";
			Get<TextBox>("txtIdNr").Text = "01";
			Get<TextBox>("txtImage").Text = "Icons\\\\fighter\\\\pass\\\\fig01.gif";
			Get<TextBox>("txtName").Text = "Slash";
			FillLevel(1);
		}

		protected void FillLevel(int level) {
			Get<TextBox>("txtIdLvl" + level).Text = "fig01-" + level;
			Get<TextBox>("txtPointsLvl" + level).Text = "" + level;
			Get<TextBox>("txtReqLevelLvl" + level).Text = "" + level;
		}

		// PerformClick on a menu item does not raise the strip's ItemClicked under Mono
		protected void ClickMenu(string item) {
			ContextMenuStrip strip = Get<ContextMenuStrip>("contextMenuStrip");
			strip.GetType().GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(strip, new object[] { new ToolStripItemClickedEventArgs(Get<ToolStripItem>(item)) });
		}

		// Answers the next dialog with its button, after typing fileName into a file dialog; keeps the dialog's title in answered.
		protected void Answer(string button, string fileName = null) {
			if(timer != null)
				timer.Dispose();
			timer = new Timer();
			timer.Interval = 100;
			// A modal dialog runs its own message loop, so this tick still fires while the click
			// that opened it waits.
			timer.Tick += delegate {
				// Any open form other than the main one counts as the dialog.
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
				if(dialog == null)
					return;
				// Stopped before clicking, so the same dialog is not answered twice.
				timer.Stop();
				answered = dialog.Text;
				Control[] controls = All(dialog).ToArray();
				if(fileName != null)
					controls.OfType<ComboBox>().First(c => c.Text == "").Text = fileName;
				controls.OfType<Button>().First(b => b.Text == button).PerformClick();
			};
			timer.Start();
		}

		/// <summary>
		/// Depth first, each parent before its children.
		/// </summary>
		private static IEnumerable<Control> All(Control parent) {
			foreach(Control child in parent.Controls) {
				yield return child;
				foreach(Control grandChild in All(child))
					yield return grandChild;
			}
		}
	}
}
