namespace AxialGenerator
{
	/// <summary>
	/// Summary description for pPlane2D.
	/// </summary>
	public class pPlane2D
	{
		/// <summary>
		/// v holds A, B and C of the line Ax + By + C = 0.
		/// </summary>
		public double[] v = null;

		/// <summary>
		/// A and B are not normalised, so eval yields the distance times the splitter's length. The
		/// effective tolerance therefore shrinks as the splitting segment grows.
		/// </summary>
		public static double EPSILON = 0.001;  //small distance used for test
		public static int SPANNING  = 0;      //test for bsp line tree
		public static int IN_FRONT  = 1;
		public static int IN_BACK   = 2;
		public static int COINCIDENT= 3;

		public pPlane2D()
		{
			v = new double[3];
		}

		/// <summary>
		/// The normal (-dy, dx) makes the left side of start→end positive. Example: (0,0)→(1,0)
		/// gives A=0, B=1, C=0, so point (0,1) evaluates to 1, which is IN_FRONT.
		/// </summary>
		public pPlane2D(pLine2D l)
		{
			v = new double[3];
			double dx = l.getEnd().getx() - l.getStart().getx();
			double dy = l.getEnd().gety() - l.getStart().gety();
			A(-dy);
			B(dx);
			C(  dy * l.getStart().getx() - dx*l.getStart().gety() );
		}

		public pPlane2D(pPlane2D l)
		{
			v = new double[3];
			A( l.A() );
			B( l.B() );
			C( l.C() );
		}

		public void A(double a)
		{
			v[0] = a;
		}

		public void B(double b)
		{
			v[1] = b;
		}

		public void C(double c)
		{
			v[2] = c;
		}

		public double A()
		{
			return v[0];
		}

		public double B()
		{
			return v[1];
		}

		public double C()
		{
			return v[2];
		}

		/// <summary>
		/// Within EPSILON of the line the result is SPANNING, which for a point means "on the
		/// line". eval(pLine2D) relies on this.
		/// </summary>
		public int eval(pPoint2D p)
		{
			double test  = A() * p.getx() + B() * p.gety() + C(); 
			if(test > EPSILON) return IN_FRONT;
			else
				if(test < -EPSILON) return IN_BACK;
			else return SPANNING;
		}

		/// <summary>
		/// If one end is on the line, the result is the other end's side. Both ends on the line
		/// give COINCIDENT. Ends strictly on opposite sides give SPANNING.
		/// </summary>
		public int eval(pLine2D l)
		{
			int start = eval( l.getStart() );
			int end   = eval( l.getEnd() );


			if( start == SPANNING )
			{
				if( end == SPANNING ) 
					return COINCIDENT; //both points have an exact zero
				else
					return end;        //1 point has zero and the other value
			}
			else
			{
				if( end == SPANNING )
				{
					if( start == SPANNING ) 
						return COINCIDENT; //both points have an exact zero
					else
						return start;      //1 point has zero and the other value
				}
				else
				{ 
					if( start == IN_FRONT && end == IN_BACK)
						return SPANNING;
					else
					{
						if( start == IN_BACK && end == IN_FRONT)
							return SPANNING;
					}
				}
			}
			return start;
		}

		/// <summary>
		/// Pieces are returned only when the ends lie strictly on opposite sides, otherwise null.
		/// split[0] is always the front piece and split[1] the back piece.
		/// </summary>
		public pLine2D[] split(pLine2D l)
		{
			pPlane2D planeLi = new pPlane2D(l);

			//find the intersection point between two planes 'line_intersection'
			pLine2D[] split = new pLine2D[2];
			double xx = 0.0;
			double yy = 0.0;
			double denom = A()*planeLi.B() - B()*planeLi.A();
			
			if ( denom == 0 )                // Lines are parallel.
			{  
				if( planeLi.A() == 0 )           //1st parallel vertical line 
					xx = l.getStart().getx();

				if( planeLi.B() == 0)            //1st parallel horizontal line
					yy = l.getStart().gety();

				if( A() == 0)             // 2nd parallel vertical line 
					yy = - B();

				if( B() == 0)             //2nd parallel horizontal line
					xx = C();
			}
			else
			{
				// Intersection of the two lines. Example: this plane is y=0 (0,1,0) and l runs
				// from (1,-1) to (1,1), giving (-2,0,2). denom is 2, so the result is (1,0).
				xx = (  -C()*planeLi.B() + B() * planeLi.C() )/ denom;
				yy = ( -A()*planeLi.C() + C() * planeLi.A() )/ denom;
			}//lines intersect


			int startTest = eval( l.getStart() );
			int endTest   = eval( l.getEnd() );
			split[0]      = new pLine2D(l);
			split[1]      = new pLine2D(l);

			if( startTest == IN_BACK && endTest == IN_FRONT )
			{
				split[0].setStart(new pPoint2D(xx,yy));
				split[0].setEnd(new pPoint2D(l.getEnd()));
				split[1].setStart(new pPoint2D(l.getStart()) );
				split[1].setEnd(new pPoint2D(xx,yy));
				return split;
			}
			else
			{
				if( startTest == IN_FRONT && endTest == IN_BACK)
				{
					split[0].setStart(new pPoint2D( l.getStart() ));
					split[0].setEnd(new pPoint2D(xx,yy));
					split[1].setStart(new pPoint2D( xx,yy ));
					split[1].setEnd(new pPoint2D(l.getEnd()));
					return split;
				}
				else
					return null;
			}
		}


		public string toString()
		{
			return ( "pPlane2D(" + A().ToString() + "," + B().ToString()+ 
				"," + C().ToString() + ");\n");					
		}
	}
}
