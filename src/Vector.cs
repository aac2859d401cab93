/*
 * Holds a mutable three-component double vector that can give its length and normalize itself in
 * place.
 */
using System;

namespace HorizonCulling
{
	public class Vector
	{
		public double X;
		public double Y;
		public double Z;
		
		public Vector(double x, double y, double z)
		{
			X = x;
			Y = y;
			Z = z;
		}
		
		public double Length()
		{
			return Math.Sqrt(X * X + Y * Y + Z * Z);
		}
		
		/// <summary>
		/// A zero vector gets NaN components here, since 0/0 is NaN.
		/// </summary>
		public void Normalize()
		{
			double iLength = Length();
			X /= iLength;
			Y /= iLength;
			Z /= iLength;
		}
	}
}
