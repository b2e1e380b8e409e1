/*
 * Stores a line segment as a start point and an end point. It also derives the line equation that
 * the BSP tree uses to split space.
 */
namespace AxialGenerator
{
	/// <summary>
	/// Summary description for pLine2D.
	/// </summary>
	public class pLine2D
	{
		//Line geometry LineString (pair of 2D points).
		public pPoint2D[] v = null;

		public pLine2D()
		{
			v = new pPoint2D[2];
			setStart(new pPoint2D());
			setEnd(new pPoint2D());
		}

		public pLine2D(pLine2D l)
		{
			v = new pPoint2D[2];
			setStart(new pPoint2D(l.getStart())); 
			setEnd(new pPoint2D(l.getEnd())); 
		}

		public pLine2D(pPoint2D a, pPoint2D b)
		{
			v = new pPoint2D[2];
			setStart(new pPoint2D(a)); 
			setEnd(new pPoint2D(b)); 
		}


		public pPoint2D getStart()
		{
			return v[0];
		}

		public pPoint2D getEnd()
		{
			return v[1];
		}

		/// <summary>
		/// Stores a copy of s, so changing the caller's point later leaves the line as it is.
		/// </summary>
		public void setStart(pPoint2D s)
		{
			v[0] = new pPoint2D(s);
		}

		public void setEnd(pPoint2D e)
		{
			v[1] = new pPoint2D(e);
		}

		/// <summary>
		/// Builds a new pPlane2D from the current endpoints, so it reflects any setStart or setEnd
		/// made before the call.
		/// </summary>
		public pPlane2D getPlane()
		{
			return new pPlane2D(this);
		}


		/// <summary>
		/// Each line ends in ";\n", so concatenated lines print one per row.
		/// </summary>
		public string toString()
		{	
			return ( "pLine2D(" + getStart().toString() + "," + 
				             getEnd().toString() + ");\n");
		}
	}
}
