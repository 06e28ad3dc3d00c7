/*
 * Design-time designer for LeerGridView that turns off the designer's drawing grid.
 */
using System.Windows.Forms.Design;
using SourceGrid;

namespace QuasaVan.Tools
{
	public class LeerGridViewDesigner : ParentControlDesigner
	{
		public LeerGridViewDesigner() 
		{
			base.DrawGrid = false;
		}
	}
}
