using System;
using Velvirel.WinExtras.SysinfoLite.Properties;
using Common;

namespace Velvirel.WinExtras.SysinfoLite
{
	public class NumberFormatter : ICustomFormatter, IFormatProvider
	{
		public NumberFormatter()
		{
		}

		/// <summary>
		/// Decimal factors from yotta down to yocto, largest first; the raw constructors spell the
		/// two largest and the fractional factors as 32-bit words and a scale, so (1, 0, 0, false,
		/// 3) is 0.001.
		/// </summary>
		private static PrefixEntry[] decimalPrefixes = new PrefixEntry[]
		{
			new PrefixEntry(new decimal(-1593835520, 466537709, 54210, false, 0), Resources.SIYottaPrefix),
			new PrefixEntry(new decimal(-559939584, 902409669, 54, false, 0), Resources.SIZettaPrefix),
			new PrefixEntry(new decimal(1000000000000000000L), Resources.SIExaPrefix),
			new PrefixEntry(new decimal(1000000000000000L), Resources.SIPetaPrefix),
			new PrefixEntry(new decimal(1000000000000L), Resources.SITeraPrefix),
			new PrefixEntry(new decimal(1000000000), Resources.SIGigaPrefix),
			new PrefixEntry(new decimal(1000000), Resources.SIMegaPrefix),
			new PrefixEntry(new decimal(1000), Resources.SIKiloPrefix),
			new PrefixEntry(decimal.One, StringDecoder.dh(3247)),
			new PrefixEntry(new decimal(1, 0, 0, false, 3), Resources.SIMilliPrefix),
			new PrefixEntry(new decimal(1, 0, 0, false, 6), Resources.SIMicroPrefix),
			new PrefixEntry(new decimal(1, 0, 0, false, 9), Resources.SINanoPrefix),
			new PrefixEntry(new decimal(1, 0, 0, false, 12), Resources.SIPicoPrefix),
			new PrefixEntry(new decimal(1, 0, 0, false, 15), Resources.SIFemtoPrefix),
			new PrefixEntry(new decimal(1, 0, 0, false, 18), Resources.SIAttoPrefix),
			new PrefixEntry(new decimal(1, 0, 0, false, 21), Resources.SIZeptoPrefix),
			new PrefixEntry(new decimal(1, 0, 0, false, 24), Resources.SIYoctoPrefix)
		};

		/// <summary>
		/// Binary factors from yobi (2^80, written as 65536 in the high word) down to 1; there is
		/// nothing below 1, so fractions keep the plain entry.
		/// </summary>
		private static PrefixEntry[] binaryPrefixes = new PrefixEntry[]
		{
			new PrefixEntry(new decimal(0, 0, 65536, false, 0), Resources.IecYobiPrefix),
			new PrefixEntry(new decimal(0, 0, 64, false, 0), Resources.IecZebiPrefix),
			new PrefixEntry(new decimal(1152921504606846976L), Resources.IecExbiPrefix),
			new PrefixEntry(new decimal(1125899906842624L), Resources.IecPebiPrefix),
			new PrefixEntry(new decimal(1099511627776L), Resources.IecTebiPrefix),
			new PrefixEntry(new decimal(1073741824), Resources.IecGibiPrefix),
			new PrefixEntry(new decimal(1048576), Resources.IecMebiPrefix),
			new PrefixEntry(new decimal(1024), Resources.IecKibiPrefix),
			new PrefixEntry(decimal.One, StringDecoder.dh(3247))
		};

		public string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (arg == null)
			{
				// A null argument is formatted as 0.
				arg = 0;
			}
			PrefixEntry[] array = null;
			int num = -1;
			// An empty or all-space format falls through like any other.
			if (!string.IsNullOrWhiteSpace(format))
			{
				format = format.Trim();
				// Only the first letter picks the table: "b2" gives binary prefixes and 2, while
				// "N2" picks none and goes to IFormattable with the trimmed format.
				switch (format[0])
				{
				case 'b':
					array = binaryPrefixes;
					break;
				case 'd':
					array = decimalPrefixes;
					break;
				}
				// Text after the letter that is absent or not a number leaves num at -1 and adds
				// no digit count.
				if (!int.TryParse(format.Substring(1), out num))
				{
					num = -1;
				}
			}
			if (array != null)
			{
				// The value is reparsed from its string form, so the argument must print as a
				// decimal number in the current culture.
				decimal d = decimal.Parse(arg.ToString());
				PrefixEntry prefix = null;
				foreach (PrefixEntry candidate in array)
				{
					// The tables are ordered from largest to smallest, so the first factor not
					// above the value's magnitude wins. For example, 1536 with binary prefixes divides by 1024
					// to give 1.5 with the kibi symbol.
					if (Math.Abs(d) / candidate.Factor >= decimal.One)
					{
						prefix = candidate;
						break;
					}
				}
				if (prefix == null)
				{
					// Values below the smallest factor, which includes zero, use the
					// last entry in the table.
					prefix = array[array.Length - 1];
				}
				// The scaled value and the prefix symbol fill a pattern from StringDecoder.dh,
				// with num inserted as the digit count when it is 0 or more.
				return string.Format(StringDecoder.dh(3256) + ((num >= 0) ? num.ToString() : string.Empty) + StringDecoder.dh(3265), d / prefix.Factor, prefix.Symbol);
			}
			if (arg is IFormattable)
			{
				return ((IFormattable)arg).ToString(format, formatProvider);
			}
			return arg.ToString();
		}

		public object GetFormat(Type formatType)
		{
			if (formatType == typeof(ICustomFormatter))
			{
				return this;
			}
			return null;
		}

		private class PrefixEntry
		{
			private decimal factor;

			private string symbol;

			public PrefixEntry(decimal factor, string symbol)
			{
				this.factor = factor;
				this.symbol = symbol;
			}

			public decimal Factor
			{
				get
				{
					return this.factor;
				}
			}

			public string Symbol
			{
				get
				{
					return this.symbol;
				}
			}
		}
	}
}
