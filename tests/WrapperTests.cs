/*
 * xUnit tests pin what the Veltalix wrappers String, Integer, Long, Double and Time give, and the
 * numbers of Constant.TransMessage. A test builds a wrapper by implicit conversion from string,
 * double or DateTime, or by a static Source or SourceFromHex call. It then reads a property or
 * casts back to the plain type. The tests fix the fallback rules: unparsable, out-of-range or null
 * number text gives zero, while bad hex or date text throws. No test shares state with another.
 */
using System;
using Xunit;

namespace Veltalix.Tests
{
    public class StringTests
    {
        [Fact]
        public void NumberTextConverts()
        {
            // Leading and trailing spaces and a minus sign must still parse.
            String text = " -42 ";
            Assert.Equal(-42L, text.toLong);
            Assert.Equal(-42, text.toInteger);
            Assert.Equal(1.5, new String("1.5").toDouble);
        }

        [Theory]
        [InlineData("abc")]
        [InlineData(null)]
        public void TextThatIsNoNumberGivesZero(string text)
        {
            // A null string converts implicitly too, and every numeric read must then give zero
            // instead of throwing.
            String value = text;
            Assert.Equal(0L, value.toLong);
            Assert.Equal(0, value.toInteger);
            Assert.Equal(0.0, value.toDouble);
        }

        [Fact]
        public void TextOutOfRangeGivesZero()
        {
            // 2147483648 is int.MaxValue + 1 and 9223372036854775808 is long.MaxValue + 1, so
            // overflow falls back to zero like any unparsable text.
            Assert.Equal(0, new String("2147483648").toInteger);
            Assert.Equal(0L, new String("9223372036854775808").toLong);
        }

        [Fact]
        public void Md5HashesUtf8BytesAsUppercaseHex()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", new String("abc").md5);
            // A non-ASCII character fixes which byte encoding the hash is taken over.
            Assert.Equal("66DDCD97CFDEABB2F6FB8A999B4BC76F", new String("é").md5);
            // Unlike the numeric reads, null text throws here instead of giving a fallback.
            Assert.Throws<ArgumentNullException>(() => new String(null).md5);
        }
    }

    public class IntegerTests
    {
        [Fact]
        public void TextConvertsWithZeroFallback()
        {
            Integer number = "123";
            // A trailing non-digit fails the whole text, so the value is 0, not 12.
            Integer bad = "12x";
            Assert.Equal(123, (int)number);
            Assert.Equal(0, bad.toInteger);
        }

        [Fact]
        public void HexConvertsBothWays()
        {
            // FFFFFFFF reads as two's complement -1, and toHex gives it back. toHex drops leading
            // zeros, so 255 prints FF.
            Assert.Equal(-1, (int)Integer.SourceFromHex("FFFFFFFF"));
            Assert.Equal("FFFFFFFF", Integer.Source(-1).toHex);
            Assert.Equal("FF", Integer.Source(255).toHex);
        }

        [Fact]
        public void BadHexThrows()
        {
            // Nine hex digits exceed 32 bits. Hex input has no zero fallback.
            Assert.Throws<OverflowException>(() => Integer.SourceFromHex("123456789"));
            Assert.Throws<FormatException>(() => Integer.SourceFromHex("FG"));
        }

        [Fact]
        public void ColorReadsAlphaFromTopByte()
        {
            // The top byte is alpha, then red, green and blue. 0x00FF0000 therefore has alpha 0
            // and is fully transparent.
            System.Drawing.Color red = Integer.Source(-65536).toColor;
            Assert.Equal((255, 255, 0, 0), (red.A, red.R, red.G, red.B));
            System.Drawing.Color clear = Integer.Source(0x00FF0000).toColor;
            Assert.Equal((0, 255), (clear.A, clear.R));
        }
    }

    public class LongTests
    {
        [Fact]
        public void TextConvertsWithZeroFallback()
        {
            Long number = "9000000000";
            Long bad = "nine";
            Assert.Equal(9000000000L, (long)number);
            Assert.Equal(0L, (long)bad);
        }

        [Fact]
        public void HexConvertsBothWays()
        {
            Assert.Equal(255L, (long)Long.SourceFromHex("FF"));
            // Sixteen F digits fill all 64 bits and read as -1.
            Assert.Equal(-1L, (long)Long.SourceFromHex("FFFFFFFFFFFFFFFF"));
            Assert.Equal("FF", Long.Source(255).toHex);
            Assert.Throws<FormatException>(() => Long.SourceFromHex("XYZ"));
        }
    }

    public class DoubleTests
    {
        [Fact]
        public void TextAndDoubleConvert()
        {
            Double fromText = "2.5";
            Double fromDouble = 3.25;
            Assert.Equal(2.5, (double)fromText);
            // The implicit conversion and Double.Source accept text and give the same value.
            Assert.Equal(2.5, (double)Double.Source("2.5"));
            Assert.Equal(3.25, (double)fromDouble);
        }

        [Fact]
        public void MoneyKeepsZeroBeforePointOnlyForZero()
        {
            Assert.Equal("0.00", Double.Source(0).toMoney);
            Assert.Equal("12.35", Double.Source(12.345).toMoney);
        }

        [Fact]
        public void HexGivesWholePart()
        {
            // toHex takes the whole part: 4096 is 0x1000, 255.9 gives FF because the fraction is
            // dropped, and -1.0 prints as 64-bit two's complement.
            Assert.Equal("1000", Double.Source(4096.0).toHex);
            Assert.Equal("FF", Double.Source(255.9).toHex);
            Assert.Equal("FFFFFFFFFFFFFFFF", Double.Source(-1.0).toHex);
        }
    }

    public class TimeTests
    {
        [Fact]
        public void TextAndDateTimeFormat()
        {
            Time fromText = "2026-12-13 14:05:09";
            // Dates format as yyyy-MM-dd and times as HH:mm:ss, zero-padded, so month 1 prints 01.
            Assert.Equal("2026-12-13 14:05:09", fromText.toCommonFormatString);
            Time fromDate = new DateTime(2026, 1, 2, 3, 4, 5);
            Assert.Equal("2026-01-02", fromDate.toCommonFormatDateString);
            Assert.Equal("03:04:05", fromDate.toCommonFormatTimeString);
        }

        [Fact]
        public void TextThatIsNoDateThrows()
        {
            // Unparsable date text throws; Time has no fallback value.
            Assert.Throws<FormatException>(() => Time.Source("no date"));
        }

        [Fact]
        public void NowIsLocalTime()
        {
            // Bracketing Time.Now between two DateTime.Now reads checks that it follows the local
            // clock.
            DateTime before = DateTime.Now;
            DateTime now = Time.Now;
            DateTime after = DateTime.Now;
            Assert.InRange(now, before, after);
        }
    }

    public class ConstantTests
    {
        [Fact]
        public void TransMessageKeepsItsNumbers()
        {
            Constant.TransMessage[] inOrder =
            {
                Constant.TransMessage.Keep, Constant.TransMessage.CheckUserStatus,
                Constant.TransMessage.UserLogin, Constant.TransMessage.UserLogout,
                Constant.TransMessage.GetUserInfo, Constant.TransMessage.SetConsume,
                Constant.TransMessage.CheckVersion, Constant.TransMessage.GetAddress,
                Constant.TransMessage.CheckRegistered, Constant.TransMessage.SetRegister,
                Constant.TransMessage.CheckUpgrade, Constant.TransMessage.CheckConsume,
                Constant.TransMessage.GetUpgrade,
            };
            // Each member's number must be its position plus one, from Keep at 1 to GetUpgrade at
            // 13, so changing any number fails here.
            for (int i = 0; i < inOrder.Length; i++)
            {
                Assert.Equal(i + 1, (int)inOrder[i]);
            }
        }
    }
}
