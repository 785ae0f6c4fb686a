namespace Veltalix
{
    /// <summary>
    /// Inside Veltalix this class hides System.Double, so the framework type is written as the
    /// double keyword.
    /// </summary>
    public class Double
    {
        private double mydbl = 0;

        public Double(double dbl)
        {
            mydbl = dbl;
        }

        #region 隐式转换
        /// <summary>
        /// string转Double类
        /// </summary>
        /// <param name="value">string型值</param>
        /// <returns>Double类</returns>
        public static implicit operator Double(string value)
        {
            return new Double(((String)value).toDouble);
        }

        /// <summary>
        /// double转Double类
        /// </summary>
        /// <param name="value">double型值</param>
        /// <returns>Double类</returns>
        public static implicit operator Double(double value)
        {
            return new Double(value);
        }

        /// <summary>
        /// Double类转double
        /// </summary>
        /// <param name="val">Double类</param>
        /// <returns>double</returns>
        public static implicit operator double(Double val)
        {
            return val.mydbl;
        }
        #endregion

        #region 显式转换
        /// <summary>
        /// double转Double类
        /// </summary>
        /// <param name="dbl">double型值</param>
        /// <returns>Double类</returns>
        public static Double Source(double dbl)
        {
            return new Double(dbl);
        }

        /// <summary>
        /// string转Double类
        /// </summary>
        /// <param name="dbl">string型值</param>
        /// <returns>Double</returns>
        public static Double Source(string dbl)
        {
            return new Double(new String(dbl).toDouble);
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// 返回.00格式，0返回0.00，非零返回#.00
        /// </summary>
        /// <value></value>
        public string toMoney
        {
            get
            {
                // "#.00" drops the leading zero, so 0.5 prints ".50". Zero is split out so it
                // prints "0.00" instead of ".00".
                return mydbl == 0 ? mydbl.ToString("0.00") : mydbl.ToString("#.00");
            }
        }

        /// <summary>
        /// 返回16进制表示
        /// </summary>
        /// <value></value>
        public string toHex
        {
            get
            {
                return ((long)mydbl).ToString("X");
            }
        }
        #endregion

    }
}
