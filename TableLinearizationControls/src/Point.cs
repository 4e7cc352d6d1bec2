/*
 * Holds a point as two strings. Sorting compares only X, parsed as a double, while equality needs
 * both strings to match exactly, character for character.
 */
using System;

namespace TableLinearizationControls
{
    public class Point : IComparable<Point>
    {
        public string X { get; set; }
        public string Y { get; set; }

        public Point()
        {
        }
        public Point(string x, string y)
        {
            this.X = x;
            this.Y = y;
        }

        public override string ToString()
        {
            return String.Format("{0};{1}", this.X.ToString(), this.Y.ToString());
        }

        public int CompareTo(Point other)
        {
            // double.Parse throws on a non-numeric X, so sorting a list that has such a point
            // fails.
            return double.Parse(X).CompareTo(double.Parse(other.X));
        }

        public override bool Equals(object obj)
        {
            if (obj.GetType() != this.GetType()) return false;

            Point p = (Point)obj;

            if (this.X.Equals(p.X) && this.Y.Equals(p.Y))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // The hash uses only X, which stays consistent with Equals, because points that are
            // equal always share the same X string.
            return X.GetHashCode();
        }
    }
}
