/*
 * Shows coverage in a window: a tree lists the project's documents, and a text box shows the
 * selected file with each snippet's lines green if visited and red if not. LoadFile builds the
 * Project, fills the tree and picks the first document. Picking a node stores its path, reloads
 * the text (which clears earlier colors) and recolors it.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace NCoverBrowser
{
    public partial class MainForm : System.Windows.Forms.Form
    {
    	private Project project;
    	private string path;
    	private TreeView treeView = new TreeView();
    	private RichTextBox sourceCode = new RichTextBox();
    	
    	public MainForm()
    	{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
    	}
    	
    	public void LoadFile(FileInfo fileInfo)
    	{
			project = new Project(fileInfo);
			Text = string.Concat(project.Name, " - NCover Browser");
			UpdateProjectGUI();
			UpdateHighlighting();
			HighlightAllSourceCodeLines();
    	}

    	private void InitializeComponent()
    	{
			treeView.Dock = DockStyle.Left;
			treeView.Width = 250;
			treeView.AfterSelect += TreeViewAfterSelect;
			sourceCode.Dock = DockStyle.Fill;
			sourceCode.WordWrap = false;
			Controls.Add(sourceCode);
			Controls.Add(treeView);
			Size = new Size(800, 600);
    	}

    	private void TreeViewAfterSelect(object sender, TreeViewEventArgs e)
    	{
			path = (string)e.Node.Tag;
			UpdateHighlighting();
			HighlightAllSourceCodeLines();
    	}

    	private void UpdateProjectGUI()
    	{
			treeView.Nodes.Clear();
			foreach (string document in project.Documents.Keys)
			{
				treeView.Nodes.Add(document).Tag = document;
			}
			// This assumes the project has at least one document; with none, Nodes[0] throws.
			treeView.SelectedNode = treeView.Nodes[0];
			path = (string)treeView.SelectedNode.Tag;
    	}

    	private void UpdateHighlighting()
    	{
			sourceCode.Text = File.ReadAllText(path);
    	}

    	private void HighlightAllSourceCodeLines()
    	{
			foreach (SnippetInfo snippet in (SnippetInfoCollection)project.Documents[path])
			{
				int start = sourceCode.GetFirstCharIndexFromLine(snippet.Line - 1);
				// Snippet lines are 1-based, so each is shifted by one, and the selection runs to
				// the end of EndLine's text; for example, if Line starts at char 10 and EndLine
				// starts at char 20 with 5 chars, the length is 20+5-10=15.
				sourceCode.Select(start, sourceCode.GetFirstCharIndexFromLine(snippet.EndLine - 1) + sourceCode.Lines[snippet.EndLine - 1].Length - start);
				sourceCode.SelectionColor = snippet.VisitCount > 0 ? Color.Green : Color.Red;
			}
			// Leaves no text selected once coloring ends.
			sourceCode.Select(0, 0);
    	}
    }
}
