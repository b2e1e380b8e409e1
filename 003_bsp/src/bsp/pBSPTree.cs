namespace AxialGenerator
{
	/// <summary>
	/// Summary description for pBSPTree.
	/// </summary>
	public class pBSPTree
	{
		public pBSPNode root;
		private pQueue list;
		private pPoint2D eye; //viewer point
	
		public pBSPTree()
		{
			root = null;
		}
	
		/// <summary>
		/// The first queued line becomes this node's splitter, and lines is consumed until empty.
		/// lines must not be empty, because remove would return null and getPlane would fail.
		/// </summary>
		private void pBuildBSPTree(pBSPNode tree, pQueue lines)
		{
			//build the partition with the first line
			pLine2D l = (pLine2D)lines.remove();
			tree.partition = l.getPlane();
			tree.lines.insert ( l);
	    
			//partition the remaining lines into front and back  //queue [pLine2D]
			pQueue frontList = new pQueue(), backList = new pQueue();
			pLine2D l2 = null;
		
			while( !lines.empty() )
			{
				l2 = (pLine2D)lines.remove();  //pick up line
				int test = tree.partition.eval(l2);
				if( test == pPlane2D.IN_FRONT)
				{
					frontList.insert( l2 ); //add to the front list.                 
				}
				else
				{
					if( test == pPlane2D.IN_BACK)
					{
						backList.insert( l2 ); //add to the back list.                
					}
					else
					{
						if( test == pPlane2D.SPANNING) //if line spans, split it in two.
						{
							pLine2D[] spans = null;
							// split gives the front piece first and the back piece second.
							spans = tree.partition.split(l2);
							if( spans != null)
							{
								frontList.insert( spans[0] );
								backList.insert( spans[1] );
							} 
						}
						else if( test == pPlane2D.COINCIDENT)  //if line is coincident, add to current list
						{
							// Lines lying on the splitter stay in this node beside it.
							tree.lines.insert( l2);
						}
					}
				}
			}
		
			//recurse the front and back lists
			if(frontList.empty()!= true)
			{
				tree.front = new pBSPNode ();
				pBuildBSPTree( tree.front, frontList );
			}
			if(backList.empty()!= true)
			{
				tree.back  = new pBSPNode ();                                
				pBuildBSPTree( tree.back, backList );
			}
		}
	
		public void pBuildBSPTree(pQueue lines)
		{
			root = new pBSPNode () ;
			pBuildBSPTree( root, lines );
		}
	
		/// <summary>
		/// Emits lines back to front as seen from eye: the far side first, then this node's lines,
		/// then the near side. When eye lies on the splitter, this node's own lines are not
		/// emitted.
		/// </summary>
		private void pGetSortedLines(pBSPNode tree)
		{
			if( tree == null) return;
			int testPos = tree.partition.eval(eye);
			if( testPos == pPlane2D.IN_FRONT)
			{
				pGetSortedLines( tree.back );
				for( int i = 0; i < tree.lines.number(); i++)
					list.insert( tree.lines.peek(i) );
				pGetSortedLines( tree.front );
			}
			else
			{
				if( testPos == pPlane2D.IN_BACK)
				{
					pGetSortedLines( tree.front );
					for( int i = 0 ; i < tree.lines.number(); i++ )
						list.insert( tree.lines.peek(i) );
					pGetSortedLines( tree.back );
				}
				else
				{
					pGetSortedLines( tree.front );
					pGetSortedLines( tree.back );
				}
			}	
		}

	/// <summary>
	/// eye is copied and list is replaced on each call, so each call returns a fresh queue.
	/// </summary>
	public pQueue pGetSortedLines (pPoint2D eye)
	{
		list = new pQueue();
		this.eye = new pPoint2D(eye);
		pGetSortedLines( root );
		return list;
	}
	
	public string toString ()
	{
		list = new pQueue();
		string s="";
		if( root == null) return null;
		intrav( root );
		while( !list.empty())
			s += ((pLine2D) list.remove()).toString();
		return s=s+"\n";
	}
   
	/// <summary>
	/// In-order walk, back, node, then front. It appends to list, which must already be set.
	/// </summary>
	public void intrav(pBSPNode p)
	{
		if( p  == null) return;
		intrav( p.getback() );
		for( int i = 0; i < p.lines.number();i++)
			list.insert(p.lines.peek(i));
		intrav( p.getfront() );
	}
}
}
