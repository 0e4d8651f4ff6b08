/*
 * Holds one mutable sample: X and Y coordinates plus a third double exposed as Date, which the
 * two-argument constructor leaves at zero.
 */
namespace Common.Approximation
{
    public class ApproximationPoint
    {
        private double x;

        public double X
        {
            get { return x; }
            set { x = value; }
        }
        private double y;

        public double Y
        {
            get { return y; }
            set { y = value; }
        }
        /// <summary>
        /// Backs Date; the trend fit copies it into the X of each output point.
        /// </summary>
        private double dateTime;

        public double Date
        {
            get { return dateTime; }
            set { dateTime = value; }
        }

        public ApproximationPoint(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public ApproximationPoint(double x, double y, double dateTime)
        {
            this.x = x;
            this.y = y;
            this.dateTime = dateTime;
        }

    }

}
