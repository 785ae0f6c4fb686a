/*
 * Wraps an int so that it converts implicitly to and from int and from text, and prints it as hex
 * or turns it into a color. Text goes through String.toInteger, so text that cannot be parsed
 * becomes 0 instead of throwing.
 */
namespace Veltalix
{
    public class Integer
    {
        private int _int = 0;

        public Integer(int i)
        {
            _int = i;
        }

        #region 隐式转换
        /// <summary>
        /// string转Integer类
        /// </summary>
        /// <param name="value">string型值</param>
        /// <returns>Integer</returns>
        public static implicit operator Integer(string value)
        {
            // The cast turns the text into String and reads toInteger, so "42" gives 42, while
            // "4.2", "abc" or a value beyond int range all give 0.
            return new Integer(((String)value).toInteger);
        }

        /// <summary>
        /// int转Integer类
        /// </summary>
        /// <param name="value">int型值</param>
        /// <returns>Integer类</returns>
        public static implicit operator Integer(int value)
        {
            return new Integer(value);
        }

        /// <summary>
        /// Integer类转int
        /// </summary>
        /// <param name="val">Integer类</param>
        /// <returns>int</returns>
        public static implicit operator int(Integer val)
        {
            // A null Integer throws NullReferenceException here.
            return val._int;
        }
        #endregion

        #region 显式转换
        /// <summary>
        /// int转Integer类
        /// </summary>
        /// <param name="i">int型值</param>
        /// <returns>Integer</returns>
        public static Integer Source(int i)
        {
            return new Integer(i);
        }

        /// <summary>
        /// 将16进制的值转为整数
        /// </summary>
        /// <param name="hex">需要转换的值</param>
        /// <returns></returns>
        public static Integer SourceFromHex(string hex)
        {
            // Unlike the string conversion, this throws on text that is not hex; eight-digit
            // values wrap around, so "FFFFFFFF" gives -1.
            return new Integer(System.Convert.ToInt32(hex, 16));
        }
        #endregion

        #region 成员方法
        /// <summary>
        /// 返回整数
        /// </summary>
        /// <value></value>
        public int toInteger
        {
            get
            {
                return _int;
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
                // Negative values print as two's complement, so -1 gives "FFFFFFFF", with no
                // prefix or padding.
                return _int.ToString("X");
            }
        }

        /// <summary>
        /// 转换为系统颜色
        /// </summary>
        /// <value></value>
        public System.Drawing.Color toColor
        {
            get
            {
                // The top byte is read as alpha, so 0xFF0000 gives a fully transparent red, and an
                // opaque color needs 0xFF in the top byte.
                return System.Drawing.Color.FromArgb(_int);
            }
        }
        #endregion

    }
}
