// A short tour of the Veltalix wrappers: each line prints what a call gives.
using System;

Console.WriteLine("String \"42\" toInteger: " + new Veltalix.String("42").toInteger);
// Text that is no number prints 0 rather than throwing.
Console.WriteLine("String \"abc\" toLong (fallback): " + new Veltalix.String("abc").toLong);
Console.WriteLine("String \"abc\" md5: " + new Veltalix.String("abc").md5);
// -1 prints as FFFFFFFF, all 32 bits of its two's complement.
Console.WriteLine("Integer -1 toHex: " + Veltalix.Integer.Source(-1).toHex);
// -65536 is 0xFFFF0000, so alpha and red are 255 and green and blue are 0.
Console.WriteLine("Integer -65536 toColor: " + Veltalix.Integer.Source(-65536).toColor);
// The cast unwraps the Long to a plain long, so FF prints 255.
Console.WriteLine("Long from hex \"FF\": " + (long)Veltalix.Long.SourceFromHex("FF"));
Console.WriteLine("Double 12.345 toMoney: " + Veltalix.Double.Source(12.345).toMoney);
Console.WriteLine("Double 4096 toHex: " + Veltalix.Double.Source(4096.0).toHex);
Console.WriteLine("Time toCommonFormatString: " + Veltalix.Time.Source("2026-12-13 14:05:09").toCommonFormatString);
// The cast prints the enum's number, which the tests pin to 3.
Console.WriteLine("TransMessage.UserLogin: " + (int)Veltalix.Constant.TransMessage.UserLogin);
