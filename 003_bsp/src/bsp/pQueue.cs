/*
 * Keeps a first-in, first-out queue as a singly linked chain of pNode, with the head in list.
 * insert walks to the tail to append, remove takes from the head, and counter tracks the size that
 * number() returns.
 */
namespace AxialGenerator
{
	/// <summary>
	/// Summary description for pQueue.
	/// </summary>
	public class pQueue
	{
		protected pNode list;
		private int counter;

		public pQueue()
		{   
			counter = 0;  //pointer to identify size of queue
			list = null;
		}

		public bool empty()
		{
			return list == null;
		}

		public int number()
		{
			return counter;
		}
	  
		public void clear()
		{
			while( !empty())
				remove();
			counter = 0;
		}

		/// <summary>
		/// Puts the item in front of the head; insert calls it only when the queue is empty, where
		/// the head is also the tail.
		/// </summary>
		private void insertend(object obj)
		{
			counter++;
			list = new pNode(obj,list);
		}

		/// <summary>
		/// Returns null on an empty queue, so a stored null item cannot be told apart from an empty
		/// queue.
		/// </summary>
		public object remove()
		{
			if (empty()) return null;
			counter--;
			pNode temp = new pNode(list.getdata(), list.getnext());
			list = temp.getnext();
			return temp.getdata();
		}
	
		public void insert(object obj)
		{
			if( list == null) insertend( obj);
			else
			{
				counter++;
				pNode t = list;
				while (t.getnext()!=null) t = t.getnext();
				pNode neu = new pNode(obj,t.getnext());
				t.setnext(neu);
			}
		}

		/// <summary>
		/// A single-node queue goes through remove. Otherwise it walks to the second-to-last node
		/// and unlinks the last one.
		/// </summary>
		private object removeend()
		{
			if(empty()) return null;
			if (list.getnext() == null)
				return remove();
			counter--;
			pNode temp = list;
			while (temp.getnext().getnext() != null) temp = temp.getnext();
			object y = temp.getnext().getdata();
			temp.setnext( temp.getnext().getnext());
			return y;
		}

		/// <summary>
		/// Zero-based. A negative position or an empty queue returns null, and a position past the
		/// end returns the last item; for example, peek(5) on three items returns the third.
		/// </summary>
		public object peek(int peek_pos)
		{
			int counter = 0;
			pNode p = list;
			if( (p == null) || ( peek_pos < 0 ) ) return null;
			while (counter++ < peek_pos && p.getnext() != null) p = p.getnext();
			return p.getdata();
		}

		public string toString()
		{
			pNode temp = list;
			string s = "";
			for ( ; temp != null; temp = temp.getnext())
				s += temp.getdata() + "\n";
			s += "\n";
			return s;
		}
	}


	/// <summary>
	/// Holds one item and a link to the next node; null marks the tail.
	/// </summary>
	public class pNode
	{
		protected object data;
		protected pNode next;

		public pNode()
		{
			next = null;
			data = null;
		}

		public pNode(object data, pNode next)
		{
			this.data = data;
			this.next = next;
		}

		public void setnext(pNode next)
		{
			this.next = next;
		}

		public void setdata(object data)
		{
			this.data = data;
		}

		public pNode getnext()
		{
			return next;
		}

		public object getdata()
		{
			return data;
		}
		
		public string toString()
		{
			return (string) data;
		}
	}
}
