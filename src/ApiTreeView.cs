/*
 * Declares a TreeView subclass with no members; the documentation form hosts it.
 */
using System.Windows.Forms;
namespace DocumentationTree
{
	internal class ApiTreeView : TreeView
	{
	}
}
