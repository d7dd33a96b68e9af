using System;
using System.Text;
using System.Windows.Forms;
namespace DocumentationTree
{
	public partial class DocumentationForm : Form
	{
		internal ApiTreeView treeView;
		internal void PopulateTree ()
		{
			if (treeView.Nodes.Count == 0) {
				string[] entries = Encoding.UTF8.GetString (PayloadDecoder.Unpack ("")).Split (new char[] { '\u0001' }, StringSplitOptions.None);
				string[] examples = Encoding.UTF8.GetString (PayloadDecoder.Unpack ("")).Split (new char[] { '\u0001' }, StringSplitOptions.None);
				// Repainting is suspended until EndUpdate so the many node additions draw once.
				treeView.BeginUpdate ();
				TreeNode root = new TreeNode (PayloadDecoder.DecodeString (new byte[] {
				}, 225));
				root.ToolTipText = PayloadDecoder.DecodeString (new byte[] {
				}, 234);
				int count = entries.Length;
				TreeNode group = null;
				int index;
				string signature;
				string description;
				TreeNode memberNode;
				// Entries are taken in pairs, so a trailing unpaired entry is ignored; members
				// attach to the most recent group.
				for (index = 0; index + 1 < count; index += 2) {
					signature = entries [index];
					description = entries [index + 1];
					if (description == "<>") {
						group = new TreeNode (signature);
						root.Nodes.Add (group);
					} else {
						memberNode = new TreeNode (GetDisplayName (signature));
						memberNode.ToolTipText = description;
						memberNode.Tag = signature.Replace (';', '.');
						group.Nodes.Add (memberNode);
					}
				}
				root.Expand ();
				treeView.Nodes.Add (root);
				TreeNode examplesRoot = new TreeNode (PayloadDecoder.DecodeString (new byte[] {
				}, 249));
				examplesRoot.ToolTipText = PayloadDecoder.DecodeString (new byte[] {
				}, 177);
				count = examples.Length;
				for (int exampleIndex = 0; exampleIndex + 1 < count; exampleIndex += 2) {
					string title = examples [exampleIndex];
					// A "$" in an example body marks a line break.
					string text = examples [exampleIndex + 1].Replace ("$", Environment.NewLine);
					TreeNode exampleNode = new TreeNode (title);
					exampleNode.ToolTipText = title;
					exampleNode.Tag = text;
					examplesRoot.Nodes.Add (exampleNode);
				}
				examplesRoot.Collapse ();
				treeView.Nodes.Add (examplesRoot);
				treeView.EndUpdate ();
			}
		}
		/// <summary>
		/// For example, "A;B(x)" becomes ".B(x)" then ".B", and "x = Foo(a)" becomes "Foo(a)" then
		/// "Foo".
		/// </summary>
		private string GetDisplayName (string signature)
		{
			int e = signature.IndexOf (";");
			if (e >= 0) {
				signature = "." + signature.Substring (e + 1);
			} else {
				// The " = " must fit within the first six characters.
				e = signature.IndexOf (" = ", 0, Math.Min (6, signature.Length));
				if (e >= 0) {
					signature = signature.Substring (e + 3);
				}
			}
			e = signature.IndexOf ("(");
			if (e >= 0) {
				signature = signature.Substring (0, e);
			}
			return signature.Trim ();
		}
		private void OnRefreshRequested (object sender, EventArgs e)
		{
			RefreshContent ();
		}
	}
}
