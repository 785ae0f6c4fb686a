/*
 * Wraps a DateTime so that it converts implicitly to and from DateTime and from text, and formats
 * it as a date, a time or both in fixed layouts. Text is parsed with DateTime.Parse, so unlike the
 * numeric wrappers, a bad string throws instead of becoming a default value.
 */
namespace Veltalix
{
    public class Time
    {
        private System.DateTime mytime;

        public Time(System.DateTime dt)
        {
            mytime = dt;
        }

        #region 隐式转换
        /// <summary>
        /// string转Time类
        /// </summary>
        /// <param name="value">string型值</param>
        /// <returns>Time类</returns>
        public static implicit operator Time(string value)
        {
            // Hands off to Source(string), so a null or unparseable value throws from this
            // implicit conversion.
            return Source(value);
        }

        /// <summary>
        /// DateTime转Time类
        /// </summary>
        /// <param name="value">DateTime型值</param>
        /// <returns>Time类</returns>
        public static implicit operator Time(System.DateTime value)
        {
            return new Time(value);
        }

        /// <summary>
        /// Time类转DateTime
        /// </summary>
        /// <param name="val">Time类</param>
        /// <returns>DateTime</returns>
        public static implicit operator System.DateTime(Time val)
        {
            // A null Time throws NullReferenceException here.
            return val.mytime;
        }
        #endregion

        #region 显式转换
        /// <summary>
        /// DateTime转Time类
        /// </summary>
        /// <param name="dt">DateTime型值</param>
        /// <returns>Time类</returns>
        public static Time Source(System.DateTime dt)
        {
            return new Time(dt);
        }

        public static Time Source(string dt)
        {
            // Parsing uses the current culture, so the order of day and month in numeric dates
            // depends on the machine's settings, and text that cannot be parsed throws
            // FormatException.
            return new Time(System.DateTime.Parse(dt));
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 当前时间
        /// </summary>
        /// <value></value>
        public static Time Now
        {
            get
            {
                // Takes the local clock, not UTC.
                return Source(System.DateTime.Now);
            }
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// 返回格式yyyy-MM-dd HH:mm:ss
        /// </summary>
        /// <value></value>
        public string toCommonFormatString
        {
            get
            {
                // HH is the 24-hour clock, so 9:05:03 in the evening prints as "21:05:03" after
                // the date part.
                return mytime.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// 返回格式yyyy-MM-dd
        /// </summary>
        /// <value></value>
        public string toCommonFormatDateString
        {
            get
            {
                return mytime.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// 返回格式HH:mm:ss
        /// </summary>
        /// <value></value>
        public string toCommonFormatTimeString
        {
            get
            {
                // Gives only the time of day, with each part padded to two digits, so 7:04:09 in
                // the morning gives "07:04:09".
                return mytime.ToString("HH:mm:ss");
            }
        }
        #endregion


    }
}
