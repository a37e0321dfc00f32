using System.IO;
using System.Windows.Forms;

namespace NCoverBrowser
{
    public partial class MainForm : System.Windows.Forms.Form
    {
    	private Project project;
    	private string path;
    	
    	public MainForm()
    	{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
    	}
    	
    	public void LoadFile(FileInfo fileInfo)
    	{
			// Replaces any earlier project; assigned first because the title below reads its Name.
			project = new Project(fileInfo);
			Text = string.Concat(project.Name, " - NCover Browser");
			UpdateProjectGUI();
			UpdateHighlighting();
			HighlightAllSourceCodeLines();
    	}
    }
}
