/*
 * Holds one node of the line BSP tree: the splitting line equation, the queue of lines lying on
 * it, and front/back children.
 */
namespace AxialGenerator
{
	/// <summary>
	/// Summary description for pBSPNode.
	/// </summary>
	public class pBSPNode
	{
		public pPlane2D partition = null;
	    public pQueue	lines = null;              
	    public pBSPNode front = null;
		public pBSPNode back = null;

		/// <summary>
		/// Starts with an empty plane and an empty queue, so pBSPTree can insert lines before it
		/// assigns the partition.
		/// </summary>
		public pBSPNode ()
		{	
			partition =  new pPlane2D();
			lines     =  new pQueue();
		}

		public pBSPNode getback()
		{
			return back;
		}	
		public pBSPNode getfront()
		{
			return front;
		}
		public void setback(pBSPNode l)
		{
			back = l;
		}
		public void setfront(pBSPNode r)
		{
			front = r;
		}

		public string toString ()
		{
			return "" + partition.ToString() + "/" + lines.ToString();
		}

	}
}
