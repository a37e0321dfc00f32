/*
 * Writes two source files and a coverage file to the working directory, loads the coverage into
 * MainForm, then checks the title, the line colours and the switch to another document through the
 * tree.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace NCoverBrowser
{
	[TestFixture]
	public class MainFormTest
	{
		[Test]
		public void LoadFileColoursLinesAndTreeShowsOtherDocument()
		{
			File.WriteAllText("a.cs", "x\ny\nz\n");
			File.WriteAllText("b.cs", "w");
			string point = "<seqpnt document='{0}.cs' line='{1}' endline='{1}' visitcount='{2}'/>";
			File.WriteAllText("cov.xml", "<c>" + string.Format(point, "a", 1, 1) + string.Format(point, "a", 3, 0) + string.Format(point, "b", 1, 0) + "</c>");
			MainForm form = new MainForm();
			form.Show();
			form.LoadFile(new FileInfo("cov.xml"));
			StringAssert.StartsWith("cov.xml - ", form.Text);
			RichTextBox source = (RichTextBox)form.Controls[0];
			source.Select(0, 1);
			Assert.AreEqual(Color.Green, source.SelectionColor);
			source.Select(4, 1);
			Assert.AreEqual(Color.Red, source.SelectionColor);
			TreeView tree = (TreeView)form.Controls[1];
			// The test expects node 1 to be b.cs and expects selecting it to show that file's
			// text.
			tree.SelectedNode = tree.Nodes[1];
			Assert.AreEqual("w", source.Text);
		}
	}
}
