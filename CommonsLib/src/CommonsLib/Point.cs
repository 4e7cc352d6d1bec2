/*
 * Float point whose ordering compares X only, while Equals compares both coordinates exactly or
 * after rounding to a given number of decimals.
 */
using System;

namespace CommonsLib
{
    public struct Point:IComparable<Point>
    {
        public float X { get; set; }
        public float Y { get; set; }

        /// <summary>
        /// Chaining to this() zeroes the auto-property backing fields, so the struct is fully
        /// assigned before the setters run.
        /// </summary>
        public Point(float x, float y):this()
        {
            X = x;
            Y = y;
        }

        public override string ToString()
        {
            return string.Format("{0};{1}", X.ToString(), Y.ToString());
        }

        /// <summary>
        /// Porównuje dwa punkty tylko pod k¹tem wspó³rzêdnej X
        /// </summary>
        public int CompareTo(Point other)
        {
            return X.CompareTo(other.X);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != this.GetType())
                return false;

			Point p = (Point)obj;

			if (X.Equals(p.X))
                return Y.Equals(p.Y);
            else
                return false;
        }

        /// <summary>
        /// Example with decimals 2: (1.004, 2) and (1.0, 2) both round X to 1.00, so they count as
        /// equal.
        /// </summary>
        public bool Equals(Point p, Int32 decimals)
        {
            if (Math.Round(X, decimals).Equals(Math.Round(p.X, decimals)))
                return Math.Round(Y, decimals).Equals(Math.Round(p.Y, decimals));
            else
                return false;
        }

        public override int GetHashCode()
        {
            return X.GetHashCode();
        }
    }
}
