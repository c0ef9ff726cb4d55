/*
 * Holds a real number as a double mantissa times two raised to a separate int exponent, so
 * magnitudes well outside a double's own exponent range can be carried with 53 bits of precision.
 * Every operation is a static method that writes its result into its first argument. Results are
 * kept in a normal form: a nonzero mantissa has magnitude in [0.5, 1), and zero is mantissa 0 with
 * exponent 0. getExponent and scalb give the bit-level exponent reading and the power-of-two
 * scaling that the other methods build on. setZ and getZ convert to and from the Ibz big-integer
 * holder, and add, mul and div read both operands before writing, so the result may be one of the
 * inputs.
 */
using IKVM.Runtime;
using java.lang;
using java.math;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class Dpe : Object
    {
        /// <summary>
        /// The value is mantissa * 2^exponent; for example, 3 is stored as mantissa 0.75 with
        /// exponent 2.
        /// </summary>
        public double mantissa;
        public int exponent;
        /// <summary>
        /// A new instance is the canonical zero.
        /// </summary>
        public Dpe()
        {
            mantissa = (double)0f;
            exponent = 0;
        }
        /// <summary>
        /// Returns the unbiased binary exponent from the IEEE 754 bits: the 11-bit field above the
        /// 52 fraction bits, minus the 1023 bias. For 3.0 this is 1, and for 0.75 it is -1.
        /// </summary>
        private static int getExponent(double d)
        {
            return (int)(java.lang.Double.doubleToLongBits(d) >>> 52 & 2047L) - 1023;
        }
        /// <summary>
        /// Multiplies d by 2^i in chunks of at most 2^512 or 2^-512, so that each power of two
        /// built directly from exponent bits stays a normal double; i = 1100 runs as 512, 512, 76.
        /// It returns early once d is zero or infinite, since further scaling cannot change it.
        /// </summary>
        private static double scalb(double d, int i)
        {
            DoubleConverter converter = default;
            while (true)
            {
                if (i <= 0)
                {
                    break;
                }
                if (d == 0f || java.lang.Double.isInfinite(d))
                {
                    return d;
                }
                int i2 = i <= 512 ? i : 512;
                d = d * DoubleConverter.ToDouble((long)(i2 + 1023) << 52, ref converter);
                i -= i2;
            }
            while (true)
            {
                if (i >= 0)
                {
                    break;
                }
                if (d == 0f || java.lang.Double.isInfinite(d))
                {
                    return d;
                }
                int i2 = i >= -512 ? i : -512;
                d = d * DoubleConverter.ToDouble((long)(i2 + 1023) << 52, ref converter);
                i -= i2;
            }
            return d;
        }
        /// <summary>
        /// Copies both fields of d.
        /// </summary>
        public Dpe(Dpe d)
        {
            mantissa = d.mantissa;
            exponent = d.exponent;
        }
        /// <summary>
        /// Normalizes d2: with e = getExponent(d2), the mantissa is d2 * 2^-(e+1) and the exponent
        /// is e+1, so 3.0 (e = 1) becomes 0.75 and 2. Zero is handled first because it has no
        /// usable exponent.
        /// </summary>
        public static void setD(Dpe d1, double d2)
        {
            if (d2 == 0f)
            {
                d1.mantissa = 0f;
                d1.exponent = 0;
                return;
            }
            int i = getExponent(d2);
            int i2 = -(i + 1);
            d1.mantissa = scalb(d2, i2);
            d1.exponent = -i2;
        }
        /// <summary>
        /// Three-way comparison returning -1, 0 or 1 without forming the full values. Zeros and
        /// opposite signs are settled from the signs alone. For operands of the same sign, the
        /// larger exponent means the larger magnitude only because mantissas are normalized, and
        /// the order is reversed for negatives; equal exponents fall back to comparing mantissas.
        /// </summary>
        public static int cmp(Dpe d1, Dpe d2)
        {
            int i = java.lang.Double.compare(d1.mantissa, (double)0f);
            int i2 = java.lang.Double.compare(d2.mantissa, (double)0f);
            if (i == 0 && i2 == 0)
            {
                return 0;
            }
            if (i == 0)
            {
                // A zero left operand is below a positive right operand and above a negative one.
                return -i2;
            }
            if (i2 == 0)
            {
                return i;
            }
            if (d1.mantissa > 0f != d2.mantissa > 0f)
            {
                return !(d1.mantissa > 0f) ? -1 : 1;
            }
            int neg = d1.mantissa < 0f ? 1 : 0;
            if (d1.exponent != d2.exponent)
            {
                int i3 = d1.exponent >= d2.exponent ? 1 : -1;
                return neg == 0 ? i3 : -i3;
            }
            return java.lang.Double.compare(d1.mantissa, d2.mantissa);
        }
        public static void set(Dpe d1, Dpe d2)
        {
            d1.mantissa = d2.mantissa;
            d1.exponent = d2.exponent;
        }
        /// <summary>
        /// Sets d1 = d2 + d3. The mantissa with the smaller exponent is scaled down to the larger
        /// exponent before adding; if the exponents differ by more than 53, the smaller operand is
        /// below the other's precision and the larger one is copied. Example: 3 (0.75, 2) + 1 (0.5,
        /// 1) gives 0.75 + 0.25 = 1.0 at exponent 2, renormalized to 0.5 at exponent 3, which is 4.
        /// </summary>
        public static void add(Dpe d1, Dpe d2, Dpe d3)
        {
            if (d2.mantissa == 0f)
            {
                Dpe.set(d1, d3);
                return;
            }
            if (d3.mantissa == 0f)
            {
                Dpe.set(d1, d2);
                return;
            }
            int exponent = d2.exponent - d3.exponent;
            int i;
            double d4;
            if (exponent >= 0)
            {
                if (exponent > 53)
                {
                    Dpe.set(d1, d2);
                    return;
                }
                d4 = d2.mantissa + scalb(d3.mantissa, -exponent);
                i = d2.exponent;
            }
            else
            {
                int i2 = -exponent;
                if (i2 > 53)
                {
                    Dpe.set(d1, d3);
                    return;
                }
                d4 = d3.mantissa + scalb(d2.mantissa, -i2);
                i = d3.exponent;
            }
            // Exact cancellation gives the canonical zero, which getExponent could not normalize.
            if (d4 == 0f)
            {
                d1.mantissa = 0f;
                d1.exponent = 0;
                return;
            }
            // The sum has magnitude below 2, so renormalizing shifts it by a few bits and moves
            // the exponent by the same amount.
            int i3 = getExponent(d4);
            int i4 = -(i3 + 1);
            d1.mantissa = scalb(d4, i4);
            d1.exponent = i - i4;
        }
        /// <summary>
        /// Converts the big integer in i to normal form. Only the top 53 bits of the magnitude are
        /// kept; the rest are shifted off, not rounded, so the double conversion is exact, and the
        /// shift count is added back into the exponent. Example: 5 has bit length 3, becomes 5.0,
        /// and is stored as mantissa 0.625 with exponent 3.
        /// </summary>
        public static void setZ(Dpe d, Ibz i)
        {
            BigInteger bigInteger = i.v;
            int i2 = bigInteger.signum();
            if (i2 == 0)
            {
                d.mantissa = 0f;
                d.exponent = 0;
                return;
            }
            BigInteger bigInteger2 = bigInteger.abs();
            int i3 = bigInteger2.bitLength();
            int i4;
            BigInteger bigInteger3;
            if (i3 > 53)
            {
                i4 = i3 - 53;
                bigInteger3 = bigInteger2.shiftRight(i4);
            }
            else
            {
                i4 = 0;
                bigInteger3 = bigInteger2;
            }
            double num = bigInteger3.doubleValue();
            int i5 = getExponent(num);
            int i6 = -(i5 + 1);
            d.mantissa = scalb(num, i6);
            d.exponent = i4 - i6;
            // The sign is restored last because the conversion worked on the absolute value.
            if (i2 < 0)
            {
                d.mantissa = -d.mantissa;
            }
        }
        /// <summary>
        /// Writes the value, rounded to the nearest integer, into i. A negative exponent means
        /// |value| &lt; 0.5, so the result is zero.
        /// </summary>
        public static void getZ(Ibz i, Dpe d)
        {
            if (d.mantissa == 0f)
            {
                i.v = BigInteger.ZERO;
                return;
            }
            if (d.exponent < 0)
            {
                i.v = BigInteger.ZERO;
                return;
            }
            // Below exponent 53 the value fits a double exactly and is rounded half away from
            // zero: 0.625 at exponent 2 is 2.5, with floor 2 and fraction 0.5, giving 3; -2.5
            // gives -3.
            if (d.exponent < 53)
            {
                double num = scalb(d.mantissa, d.exponent);
                double num2;
                if (num >= 0f)
                {
                    double num3 = java.lang.Math.floor(num);
                    double num4 = num - num3;
                    num2 = !(num4 >= 0.5) ? num3 : num3 + 1f;
                }
                else
                {
                    double num3 = java.lang.Math.ceil(num);
                    double num5 = num3 - num;
                    num2 = !(num5 >= 0.5) ? num3 : num3 - 1f;
                }
                i.v = BigInteger.valueOf(ByteCodeHelper.d2l(num2));
                return;
            }
            // From exponent 53 up the value is already whole. The mantissa times 2^53 is an
            // integer that fits a long, and the rest of the exponent becomes a left shift of the
            // BigInteger.
            double num6 = scalb(d.mantissa, 53);
            long num7 = ByteCodeHelper.d2l(num6);
            i.v = BigInteger.valueOf(num7).shiftLeft(d.exponent - 53);
        }
        /// <summary>
        /// Mantissas multiply to a magnitude in [0.25, 1) and exponents add, followed by one
        /// renormalization; 3 * 3 gives 0.5625 at exponent 4, which is 9.
        /// </summary>
        public static void mul(Dpe d1, Dpe d2, Dpe d3)
        {
            if (d2.mantissa == 0f || d3.mantissa == 0f)
            {
                d1.mantissa = 0f;
                d1.exponent = 0;
                return;
            }
            double result = d2.mantissa * d3.mantissa;
            int exp = d2.exponent + d3.exponent;
            int resultExponent = getExponent(result);
            int shift = -(resultExponent + 1);
            d1.mantissa = scalb(result, shift);
            d1.exponent = exp - shift;
        }
        /// <summary>
        /// Negates a copy of d3, so the caller's d3 is not changed and add still sees the original
        /// d3 if d1 is the same object.
        /// </summary>
        public static void sub(Dpe d1, Dpe d2, Dpe d3)
        {
            Dpe val;
            (val = new Dpe(d3)).mantissa = -val.mantissa;
            Dpe.add(d1, d2, val);
        }
        /// <summary>
        /// Throws ArithmeticException for a zero divisor, and a zero dividend gives zero. The
        /// mantissa quotient lies in (0.5, 2) and is renormalized while the exponents subtract.
        /// </summary>
        public static void div(Dpe d1, Dpe d2, Dpe d3)
        {
            if (d3.mantissa == 0f)
            {
                throw new java.lang.ArithmeticException("dpe div by zero");
            }
            if (d2.mantissa == 0f)
            {
                d1.mantissa = 0f;
                d1.exponent = 0;
                return;
            }
            double num = d2.mantissa / d3.mantissa;
            int i = d2.exponent - d3.exponent;
            int i2 = getExponent(num);
            int i3 = -(i2 + 1);
            d1.mantissa = scalb(num, i3);
            d1.exponent = i - i3;
        }
        /// <summary>
        /// Only the mantissa's sign changes, so the result stays normalized.
        /// </summary>
        public static void abs(Dpe d1, Dpe d2)
        {
            d1.mantissa = java.lang.Math.abs(d2.mantissa);
            d1.exponent = d2.exponent;
        }
        /// <summary>
        /// Rounds to the nearest integer, with halves away from zero, and stores the result back in
        /// normal form through setD.
        /// </summary>
        public static void round(Dpe d1, Dpe d2)
        {
            if (d2.mantissa == 0f)
            {
                d1.mantissa = 0f;
                d1.exponent = 0;
                return;
            }
            double num = scalb(d2.mantissa, d2.exponent);
            // Above exponent 52, the 53-bit mantissa leaves no fractional bits, so the value is
            // already whole and is copied unchanged.
            if (d2.exponent > 52)
            {
                Dpe.set(d1, d2);
                return;
            }
            double num2;
            if (num >= 0f)
            {
                double num3 = java.lang.Math.floor(num);
                double num4 = num - num3;
                num2 = !(num4 >= 0.5) ? num3 : num3 + 1f;
            }
            else
            {
                double num3 = java.lang.Math.ceil(num);
                double num5 = num3 - num;
                num2 = !(num5 >= 0.5) ? num3 : num3 - 1f;
            }
            Dpe.setD(d1, num2);
        }
        /// <summary>
        /// Normalizes the plain double into a temporary first, because cmp relies on both sides
        /// being normalized.
        /// </summary>
        public static int cmpD(Dpe d1, double d2)
        {
            Dpe d3 = new Dpe();
            Dpe.setD(d3, d2);
            return Dpe.cmp(d1, d3);
        }
    }
}
