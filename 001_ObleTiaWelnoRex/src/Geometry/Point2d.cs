using System;

namespace ObleTia.WelnoRex.Geometry
{
    /// <summary>
    /// 2次元の点座標です。
    /// </summary>
    [Serializable]
    public struct Point2d
    {
        private double x;
        private double y;

        /// <summary>
        /// 座標を指定して初期化します。
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        public Point2d(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// X座標を取得または設定します。
        /// </summary>
        public double X
        {
            get { return x; }
            set { x = value; }
        }

        /// <summary>
        /// Y座標を取得または設定します。
        /// </summary>
        public double Y
        {
            get { return y; }
            set { y = value; }
        }
    }
}
