/*
 * Converts BigDecimal values to BigInteger while capping how many integer digits the result may
 * have, and rounds BigDecimal values to double. Both BigInteger conversions reject a null value or
 * a negative cap, return zero early when the value has no integer digits, then check precision
 * minus scale against the cap before converting.
 */
using ikvm.runtime;

namespace com.google.common.math
{
    using System;

    public sealed partial class BigDecimalMath : java.lang.Object
    {
        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 113, 130, 113, 105, 179, 16, 209 })]
        private static void checkMaxIntegerDigits(java.math.BigDecimal x, int maxIntegerDigits)
        {
            // Precision minus scale counts digits left of the point, e.g. 123.45 has precision 5
            // and scale 2, giving 3; 1E2 gives 1 minus -2, i.e. 3. Long arithmetic keeps a large
            // negative scale from overflowing int.
            long integerDigits = ((long)x.precision()) - ((long)x.scale());
            if (integerDigits > maxIntegerDigits)
            {
                string result = global::java.lang.String.format("BigDecimal (%s) requires %s integer digits, which is > maxIntegerDigits (%s)", new object[]
				{
					x,
					global::java.lang.Long.valueOf(integerDigits),
					global::java.lang.Integer.valueOf(maxIntegerDigits)
				});
                throw new java.lang.ArithmeticException(result);
            }
        }

        [IKVM.Attributes.LineNumberTable(36)]
        private BigDecimalMath()
        {
        }

        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 126, 66, 104, 141, 125, 135, 104 })]
        public static java.math.BigInteger toBigInteger(java.math.BigDecimal x, int maxIntegerDigits)
        {
            global::com.google.common.@base.Preconditions.checkNotNull((object)x);
            MathPreconditions.checkNonNegative("maxIntegerDigits", maxIntegerDigits);
            // A zero value or one below 1 in magnitude (e.g. 0.05, precision 1 and scale 2)
            // truncates to zero, so it passes even with a cap of 0.
            if (x.signum() == 0 || x.precision() <= x.scale())
            {
                return java.math.BigInteger.ZERO;
            }
            checkMaxIntegerDigits(x, maxIntegerDigits);
            // Discards any fractional part, so 12.7 becomes 12.
            return x.toBigInteger();
        }

        [IKVM.Attributes.LineNumberTable(new byte[] { 159, 117, 98, 104, 141, 108, 199, 114, 191, 7,
104 })]
        public static java.math.BigInteger toBigIntegerExact(java.math.BigDecimal x, int maxIntegerDigits)
        {
            global::com.google.common.@base.Preconditions.checkNotNull((object)x);
            MathPreconditions.checkNonNegative("maxIntegerDigits", maxIntegerDigits);
            if (x.signum() == 0)
            {
                return java.math.BigInteger.ZERO;
            }
            // Nonzero with precision not above scale means magnitude below 1, so the whole value
            // is fractional.
            if (x.precision() <= x.scale())
            {
                string text = new java.lang.StringBuilder()
				.append((object)x).append(" has a nonzero fractional part and cannot be represented exactly as a BigInteger.").toString();
                throw new java.lang.ArithmeticException(text);
            }
            checkMaxIntegerDigits(x, maxIntegerDigits);
            return x.toBigIntegerExact();
        }

        [IKVM.Attributes.LineNumberTable(149)]
        public static double roundToDouble(java.math.BigDecimal x, java.math.RoundingMode mode)
        {
            // The rounding is done by a shared rounder instance.
            return BigDecimalToDoubleRounder.INSTANCE.roundToDouble(x, mode);
        }
    }
}
