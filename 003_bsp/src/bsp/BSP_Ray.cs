/*
 * Stores a ray as an origin point and a direction point, both as objects and as four separate
 * coordinate doubles.
 */
namespace AxialGenerator
{
	/// <summary>
	/// Summary description for BSP_Ray.
	/// </summary>
	public class BSP_Ray
	{
		//P=O+Dt, from origin to direction
		public BSP_Point origin;
		public BSP_Point direction;

		public double xOrig;
		public double yOrig;
		public double xDirect;
		public double yDirect;


		/// <summary>
		/// The coordinate doubles are copied when the ray is built, while origin and direction keep
		/// references to the points that were passed in.
		/// </summary>
		public BSP_Ray(BSP_Point ptOrig, BSP_Point ptDirect)
		{
			origin = ptOrig;
			direction = ptDirect;

			xOrig= ptOrig.x;
			yOrig= ptOrig.y;
			xDirect = ptDirect.x;
			yDirect = ptDirect.y;
		}

		public BSP_Ray(double x0, double y0, double xD, double yD)
		{
			origin = new BSP_Point(x0,y0);
			direction = new BSP_Point(xD,yD);

			xOrig= x0;
			yOrig= y0;
			xDirect = xD;
			yDirect = yD;
		}

	}
}
