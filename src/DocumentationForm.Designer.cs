using System.Windows.Forms;
namespace DocumentationTree
{
	public partial class DocumentationForm
	{
		public DocumentationForm ()
		{
			treeView = new ApiTreeView ();
			treeView.Dock = DockStyle.Fill;
			treeView.ShowNodeToolTips = true;
			treeView.ContextMenuStrip = new ContextMenuStrip ();
			treeView.ContextMenuStrip.Items.Add ("Refresh", null, OnRefreshRequested);
			Controls.Add (treeView);
			Text = "Documentation";
			PopulateTree ();
		}
		private void RefreshContent ()
		{
			treeView.Nodes.Clear ();
			PopulateTree ();
		}
	}
}
