/*
 * Wraps a string and reads it as a long, double or int, or as an uppercase MD5 hex digest. Each
 * numeric reader returns 0 for text it cannot parse, and the Double, Integer and Long wrappers
 * build their string conversions on these readers.
 */
namespace Veltalix
{
    /// <summary>
    /// Inside Veltalix this class hides System.String, so the framework type is written as the
    /// string keyword.
    /// </summary>
    public class String
    {
        private string mystr = "";

        public String(string str)
        {
            mystr = str;
        }

        #region 隐式转换
        /// <summary>
        /// string转String类
        /// </summary>
        /// <param name="value">string型值</param>
        /// <returns>String类</returns>
        public static implicit operator String(string value)
        {
            return new String(value);
        }

        /// <summary>
        /// String类转string
        /// </summary>
        /// <param name="val">String类</param>
        /// <returns>string</returns>
        public static implicit operator string(String val)
        {
            // A null String throws NullReferenceException here.
            return val.mystr;
        }
        #endregion

        #region 显式转换
        /// <summary>
        /// string转String类
        /// </summary>
        /// <param name="str">string型值</param>
        /// <returns>String</returns>
        public static String Source(string str)
        {
            return new String(str);
        }
        #endregion
        #region 成员方法
        /// <summary>
        /// 返回long型值
        /// </summary>
        /// <value></value>
        public long toLong
        {
            get
            {
                long returnVal = 0;
                // TryParse leaves 0 on failure, and the reset keeps 0 as the result for empty,
                // null or overflowing text; "2147483648" comes back whole here but gives 0 from
                // toInteger.
                if (!long.TryParse(mystr, out returnVal))
                {
                    returnVal = 0;
                }
                return returnVal;
            }
        }

        /// <summary>
        /// 返回double型值
        /// </summary>
        /// <value></value>
        public double toDouble
        {
            get
            {
                double returnVal = 0;
                // Parsing follows the current culture, so the decimal separator accepted depends
                // on the machine's settings, and anything that fails gives 0.
                if (!double.TryParse(mystr, out returnVal))
                {
                    returnVal = 0;
                }
                return returnVal;
            }
        }

        /// <summary>
        /// 返回int32型值，失败返回0
        /// </summary>
        /// <value></value>
        public int toInteger
        {
            get
            {
                int returnVal = 0;
                // Fractional text such as "3.7" does not parse as an int, so it gives 0 rather
                // than 3.
                if (!int.TryParse(mystr, out returnVal))
                {
                    returnVal = 0;
                }
                return returnVal;
            }
        }

        /// <summary>
        /// 返回MD5加密后的数值
        /// </summary>
        /// <value></value>
        public string md5
        {
            get
            {
                // The digest is taken over UTF-8 bytes, so the same text hashes the same on any
                // machine; a null string throws here.
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(mystr);
                System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] result = md5.ComputeHash(bytes);
                string returnVal = "";
                for (int i = 0; i < result.Length; i++)
                {
                    // ToString("X") drops leading zeros, so PadLeft restores two digits for each
                    // byte: 0x0A becomes "0A", and the 16-byte hash gives 32 uppercase hex
                    // characters.
                    returnVal += result[i].ToString("X").PadLeft(2, '0');
                }
                return returnVal;
            }
        }
        #endregion

    }
}
