/*
 * Orders Point values through Point.CompareTo, so only X decides.
 */
using System;
using System.Collections.Generic;

namespace CommonsLib
{
    public class MyComparer : IComparer<Point>
	{
		public int Compare(Point x, Point y)
        {
			return x.CompareTo(y);
		}
	}
}
