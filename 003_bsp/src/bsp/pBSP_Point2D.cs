/*
 * Stores a 2D point as a two-element array, with x at index 0 and y at index 1.
 */
namespace AxialGenerator
{
	/// <summary>
	/// Summary description for pPoint2D.
	/// </summary>
	public class pPoint2D
	{
		public double[] v = null;

		public pPoint2D()
		{
			v = new double[2];
		}

		public pPoint2D(double x, double y)
		{
			v = new double[2];
			setx(x);
			sety(y);
		}

		/// <summary>
		/// Allocates a new array, so the copy and p do not share coordinates.
		/// </summary>
		public pPoint2D(pPoint2D p)
		{
			v = new double[2];
			setx(p.getx());
			sety(p.gety());
		}

		public double getx()
		{
			return v[0];
		}

		public double gety()
		{
			return v[1];
		}

		public void setx(double x)
		{
			v[0] = x;
		}

		public void sety(double y)
		{
			v[1] = y;
		}


		/// <summary>
		/// Prints the point as "(x,y)" using the default number formatting.
		/// </summary>
		public string toString()
		{
			return "(" + getx().ToString() + ","+ gety().ToString() + ")" ;
		}
	}
}
