// Stand-in for BouncyCastle-Java's BLS12-381 field F_p² = F_p[u]/(u² + 1): immutable elements c0 + c1·u, arithmetic on System.Numerics.BigInteger.
namespace org.bouncycastle.crypto.bls
{
	using N = global::System.Numerics.BigInteger;

	public sealed class Fp2Element : global::java.lang.Object
	{
		// The BLS12-381 base field prime q.
		public static readonly global::java.math.BigInteger P = new global::java.math.BigInteger("1a0111ea397fe69a4b1ba7b6434bacd764774b84f38512bf6730d2a0f6b0f6241eabfffeb153ffffb9feffffffffaaab", 16);

		internal static readonly N Q = toN(P);

		// p ≡ 3 (mod 4): x^((p+1)/4) is a square root of x when one exists; x^((p-1)/2) is the Legendre symbol.
		private static readonly N SQRT_EXP = (Q + 1) >> 2;

		private static readonly N LEGENDRE_EXP = (Q - 1) >> 1;

		public static readonly Fp2Element ZERO = new Fp2Element(N.Zero, N.Zero);

		public static readonly Fp2Element ONE = new Fp2Element(N.One, N.Zero);

		private readonly N a;

		private readonly N b;

		internal Fp2Element(N c0, N c1)
		{
			a = c0;
			b = c1;
		}

		private static N toN(global::java.math.BigInteger bi)
		{
			return new N(bi.toByteArray(), isUnsigned: false, isBigEndian: true);
		}

		private static global::java.math.BigInteger toJava(N n)
		{
			return new global::java.math.BigInteger(n.ToByteArray(isUnsigned: false, isBigEndian: true));
		}

		private static N red(N n)
		{
			N r = N.Remainder(n, Q);
			return r.Sign < 0 ? r + Q : r;
		}

		// Reduces a value in [0, 2q).
		private static N lower(N n)
		{
			return n >= Q ? n - Q : n;
		}

		// Square root in F_p, or -1 when x is not a square.
		private static N sqrtFp(N x)
		{
			N r = N.ModPow(x, SQRT_EXP, Q);
			return red(r * r) == x ? r : N.MinusOne;
		}

		private static N invFp(N x)
		{
			if (x.IsZero)
			{
				throw new global::java.lang.ArithmeticException("division by zero in Fp");
			}
			// Extended Euclid: keeps r0 ≡ s0·x (mod q) until r0 = gcd = 1.
			N r0 = Q, r1 = x, s0 = N.Zero, s1 = N.One;
			while (!r1.IsZero)
			{
				N q = N.DivRem(r0, r1, out N r);
				(r0, r1) = (r1, r);
				(s0, s1) = (s1, s0 - q * s1);
			}
			return red(s0);
		}

		public static Fp2Element of(global::java.math.BigInteger c0, global::java.math.BigInteger c1)
		{
			return new Fp2Element(red(toN(c0)), red(toN(c1)));
		}

		public static Fp2Element of(long c0, long c1)
		{
			return new Fp2Element(red(c0), red(c1));
		}

		public static Fp2Element fromFp(global::java.math.BigInteger c0)
		{
			return new Fp2Element(red(toN(c0)), N.Zero);
		}

		public global::java.math.BigInteger c0()
		{
			return toJava(a);
		}

		public global::java.math.BigInteger c1()
		{
			return toJava(b);
		}

		public Fp2Element add(Fp2Element o)
		{
			return new Fp2Element(lower(a + o.a), lower(b + o.b));
		}

		public Fp2Element sub(Fp2Element o)
		{
			return new Fp2Element(lower(a - o.a + Q), lower(b - o.b + Q));
		}

		public Fp2Element neg()
		{
			return new Fp2Element(red(-a), red(-b));
		}

		// (a + bu)(c + du) = (ac - bd) + ((a + b)(c + d) - ac - bd)u.
		public Fp2Element mul(Fp2Element o)
		{
			N ac = a * o.a, bd = b * o.b;
			return new Fp2Element(red(ac - bd), red((a + b) * (o.a + o.b) - ac - bd));
		}

		// (a + bu)² = (a + b)(a - b) + 2ab·u.
		public Fp2Element square()
		{
			return new Fp2Element(red((a + b) * (a - b)), red(2 * a * b));
		}

		public Fp2Element mulFp(global::java.math.BigInteger k)
		{
			N n = red(toN(k));
			return new Fp2Element(red(a * n), red(b * n));
		}

		// 1/(a + bu) = (a - bu)/(a² + b²).
		public Fp2Element inverse()
		{
			N t = invFp(red(a * a + b * b));
			return new Fp2Element(red(a * t), red(-b * t));
		}

		public bool isZero()
		{
			return a.IsZero && b.IsZero;
		}

		// An element of F_p² is a square exactly when its norm a² + b² is a square in F_p.
		public bool isSquare()
		{
			N norm = red(a * a + b * b);
			return norm.IsZero || N.ModPow(norm, LEGENDRE_EXP, Q).IsOne;
		}

		// A square root through the norm: with n = √(a² + b²), x0² = (a ± n)/2 and x1 = b/(2·x0); null when there is none.
		public Fp2Element sqrtOrNull()
		{
			if (isZero())
			{
				return this;
			}
			Fp2Element root;
			if (b.IsZero)
			{
				N r = sqrtFp(a);
				root = r.Sign >= 0 ? new Fp2Element(r, N.Zero) : new Fp2Element(N.Zero, sqrtFp(red(-a)));
			}
			else
			{
				N n = sqrtFp(red(a * a + b * b));
				if (n.Sign < 0)
				{
					return null;
				}
				N half = invFp(2);
				N x0 = sqrtFp(red((a + n) * half));
				if (x0.Sign < 0)
				{
					x0 = sqrtFp(red((a - n) * half));
				}
				if (x0.Sign <= 0)
				{
					return null;
				}
				root = new Fp2Element(x0, red(b * invFp(red(2 * x0))));
			}
			return root.square().equals(this) ? root : null;
		}

		// RFC 9380 section 4.1 sgn0 for m = 2: the parity of c0, or of c1 when c0 is zero.
		public int sgn0()
		{
			int sign0 = a.IsEven ? 0 : 1;
			int sign1 = b.IsEven ? 0 : 1;
			return sign0 | ((a.IsZero ? 1 : 0) & sign1);
		}

		// The p-power Frobenius map: a - bu.
		internal Fp2Element conjugate()
		{
			return new Fp2Element(a, red(-b));
		}

		// Multiplication by the F_p⁶ non-residue ξ = 1 + u: (a - b) + (a + b)u.
		internal Fp2Element mulByXi()
		{
			return new Fp2Element(red(a - b), red(a + b));
		}

		internal Fp2Element pow(N e)
		{
			Fp2Element result = ONE;
			for (int i = (int)e.GetBitLength() - 1; i >= 0; i--)
			{
				result = result.square();
				if (!((e >> i) & 1).IsZero)
				{
					result = result.mul(this);
				}
			}
			return result;
		}

		public override bool equals(object obj)
		{
			return obj is Fp2Element o && a == o.a && b == o.b;
		}

		public override int hashCode()
		{
			return a.GetHashCode() * 31 + b.GetHashCode();
		}

		public override string toString()
		{
			return "(" + a.ToString("x") + " + " + b.ToString("x") + "*u)";
		}
	}
}
