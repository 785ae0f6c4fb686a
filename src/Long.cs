namespace Veltalix
{
    /// <summary>
    /// Wraps a long. Text converts with a zero fallback, but hex text does not.
    /// </summary>
    public class Long
    {
        private long mylong = 0;

        public Long(long i)
        {
            mylong = i;
        }

        #region 隐式转换
        /// <summary>
        /// string转Long类
        /// </summary>
        /// <param name="value">string型值</param>
        /// <returns>Long类</returns>
        public static implicit operator Long(string value)
        {
            // Goes through String.toLong, so null, empty, non-numeric or out-of-range text becomes
            // 0 instead of throwing.
            return new Long(((String)value).toLong);
        }

        /// <summary>
        /// long转Long类
        /// </summary>
        /// <param name="value">long型值</param>
        /// <returns>Long类</returns>
        public static implicit operator Long(long value)
        {
            return new Long(value);
        }

        /// <summary>
        /// Long类转long
        /// </summary>
        /// <param name="val">Long类</param>
        /// <returns>long</returns>
        public static implicit operator long(Long val)
        {
            // A null Long reference throws NullReferenceException here.
            return val.mylong;
        }
        #endregion

        #region 显式转换
        /// <summary>
        /// long转Long类
        /// </summary>
        /// <param name="i">long型值</param>
        /// <returns>Long类</returns>
        public static Long Source(long i)
        {
            return new Long(i);
        }

        /// <summary>
        /// 将16进制的值转为long类
        /// </summary>
        /// <param name="hex">需要转换的值</param>
        /// <returns></returns>
        public static Long SourceFromHex(string hex)
        {
            // No zero fallback here: invalid hex digits or more than 16 digits throw. "FF" gives
            // 255; "FFFFFFFFFFFFFFFF" gives -1.
            return new Long(System.Convert.ToInt64(hex, 16));
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// 返回16进制表示
        /// </summary>
        /// <value></value>
        public string toHex
        {
            get
            {
                // Uppercase with no leading zeros, so 255 gives "FF" and -1 gives sixteen F's.
                return mylong.ToString("X");
            }
        }

        #endregion

    }
}
