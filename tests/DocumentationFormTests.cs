/*
 * Tests the documentation form through its controls: the tree it opens with, rebuilding by the
 * context menu's first item, and the private display-name method reached by reflection.
 */
using System.Reflection;
using System.Windows.Forms;
using DocumentationTree;
using Xunit;
public class DocumentationFormTests
{
	[Fact]
	public void OpeningShowsReferenceExpandedAndExamplesCollapsed ()
	{
		using (DocumentationForm form = new DocumentationForm ()) {
			// The tree is the only control the form's constructor adds, so it is at index zero.
			TreeView tree = (TreeView) form.Controls [0];
			Assert.Equal (2, tree.Nodes.Count);
			Assert.True (tree.Nodes [0].IsExpanded);
			Assert.False (tree.Nodes [1].IsExpanded);
		}
	}
	[Fact]
	public void RefreshRebuildsTree ()
	{
		using (DocumentationForm form = new DocumentationForm ()) {
			TreeView tree = (TreeView) form.Controls [0];
			// Dropping a root first lets the assertion show the click rebuilt both roots.
			tree.Nodes.RemoveAt (1);
			tree.ContextMenuStrip.Items [0].PerformClick ();
			Assert.Equal (2, tree.Nodes.Count);
		}
	}
	[Theory]
	[InlineData ("T;Run(x)", ".Run")]
	[InlineData ("a = Make(1)", "Make")]
	[InlineData ("abcd = Make(1)", "abcd = Make")]
	public void DisplayNames (string signature, string expected)
	{
		using (DocumentationForm form = new DocumentationForm ()) {
			MethodInfo method = typeof (DocumentationForm).GetMethod ("GetDisplayName", BindingFlags.NonPublic | BindingFlags.Instance);
			Assert.Equal (expected, method.Invoke (form, new object[] { signature }));
		}
	}
}
