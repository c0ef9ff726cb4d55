/*
 * Defines the twelve fixed FAEST parameter sets, six plain and six flagged em, and finds them by
 * name. Each set keeps the sizes and counts it is given, plus four values the constructor derives
 * from lambda, tau and wGrind. The constructor is private, so these static instances are the only
 * ones, and callers share them instead of building their own. Key generation and the proof code
 * read their sizes and counts through the getters.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.bouncycastle.pqc.crypto;


namespace org.bouncycastle.pqc.crypto.faest
{
	public sealed class FaestParameters : global::java.lang.Object
	{
		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_128s;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_128f;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_192s;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_192f;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_256s;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_256f;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_em_128s;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_em_128f;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_em_192s;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_em_192f;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_em_256s;

		public static readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters faest_em_256f;

		/// <summary>
		/// The largest lambda and tau among the presets are 256 and 32, the same as these two caps.
		/// </summary>
		public const int MAX_LAMBDA = 256;

		public const int MAX_TAU = 32;

		public const int UNIVERSAL_HASH_B = 2;

		public const int IV_SIZE = 16;

		private readonly string name;

		private readonly bool em;

		private readonly int lambda;

		private readonly int tau;

		private readonly int wGrind;

		private readonly int tOpen;

		private readonly int ell;

		private readonly int k;

		private readonly int tau0;

		private readonly int tau1;

		private readonly int L;

		private readonly int Nst;

		private readonly int Ske;

		private readonly int R;

		private readonly int Senc;

		private readonly int Lke;

		private readonly int Lenc;

		private readonly int C;

		private readonly int beta;

		private readonly int owfInputSize;

		private readonly int owfOutputSize;

		private readonly int pkSize;

		private readonly int skSize;

		private readonly int sigSize;

		public string getName()
		{
			return name;
		}

		public int getLambda()
		{
			return lambda;
		}

		internal int getR()
		{
			return R;
		}

		public int getSke()
		{
			return Ske;
		}

		/// <summary>
		/// Stores the arguments in the given order and splits lambda - wGrind over tau. k is the
		/// quotient plus one, tau1 is the remainder and tau0 is the rest of tau.
		/// </summary>
		private FaestParameters(string name, bool em, int lambda, int tau, int wGrind, int tOpen, int ell, int nst, int ske, int r, int senc, int lke, int lenc, int c, int beta, int owfInputSize, int owfOutputSize, int pkSize, int skSize, int sigSize)
		{
			this.name = name;
			this.em = em;
			this.lambda = lambda;
			this.tau = tau;
			this.wGrind = wGrind;
			this.tOpen = tOpen;
			this.ell = ell;
			// For faest_128f (lambda 128, tau 16, wGrind 8), 120 % 16 gives tau1 = 8 and tau0 = 8.
			// For faest_128s (tau 11, wGrind 7), 121 % 11 gives tau1 = 0 and tau0 = 11.
			tau1 = ((tau != -1) ? (lambda - wGrind) % tau : 0);
			tau0 = tau - tau1;
			// faest_128f gives 120 / 16 + 1 = 8; faest_128s gives 121 / 11 + 1 = 12.
			k = ((tau != -1) ? (lambda - wGrind) / tau : (-(lambda - wGrind))) + 1;
			// Shift binds looser than subtraction, so the second term is 1 << (k - 1). Each tau1
			// entry counts 2^k and each tau0 entry counts 2^(k-1). faest_128f gives 8*256 + 8*128
			// = 3072; faest_128s gives 0 + 11*2048 = 22528.
			L = tau1 * (1 << k) + tau0 * (1 << k - 1);
			Nst = nst;
			Ske = ske;
			R = r;
			Senc = senc;
			Lke = lke;
			Lenc = lenc;
			C = c;
			this.beta = beta;
			this.owfInputSize = owfInputSize;
			this.owfOutputSize = owfOutputSize;
			this.pkSize = pkSize;
			this.skSize = skSize;
			this.sigSize = sigSize;
		}

		/// <summary>
		/// Searches the twelve presets in order for an exact, case-sensitive name match. An unknown
		/// or null name returns null instead of throwing.
		/// </summary>
		public static global::org.bouncycastle.pqc.crypto.faest.FaestParameters byName(string str)
		{
			global::org.bouncycastle.pqc.crypto.faest.FaestParameters[] all = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters[12]
			{
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_128s,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_128f,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_192s,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_192f,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_256s,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_256f,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_em_128s,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_em_128f,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_em_192s,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_em_192f,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_em_256s,
				org.bouncycastle.pqc.crypto.faest.FaestParameters.faest_em_256f
			};
			for (int i = 0; i != all.Length; i++)
			{
				if (global::java.lang.String.instancehelper_equals(all[i].name, str))
				{
					return all[i];
				}
			}
			return null;
		}

		public bool isEm()
		{
			return em;
		}

		/// <summary>
		/// Byte length of lambda, e.g. 128 -&gt; 16. It sizes the OWF key in key generation and the
		/// a0 buffer in aesVerify.
		/// </summary>
		public int getLambdaBytes()
		{
			return lambda / 8;
		}

		public int getTau()
		{
			return tau;
		}

		public int getWGrind()
		{
			return wGrind;
		}

		public int getEll()
		{
			return ell;
		}

		public int getK()
		{
			return k;
		}

		public int getTau0()
		{
			return tau0;
		}

		public int getTau1()
		{
			return tau1;
		}

		public int getL()
		{
			return L;
		}

		public int getOwfInputSize()
		{
			return owfInputSize;
		}

		public int getOwfOutputSize()
		{
			return owfOutputSize;
		}

		public int getPkSize()
		{
			return pkSize;
		}

		public int getSkSize()
		{
			return skSize;
		}

		public int getSigSize()
		{
			return sigSize;
		}

		internal int getTOpen()
		{
			return tOpen;
		}

		internal int getNst()
		{
			return Nst;
		}

		internal int getSenc()
		{
			return Senc;
		}

		internal int getLke()
		{
			return Lke;
		}

		internal int getLenc()
		{
			return Lenc;
		}

		internal int getC()
		{
			return C;
		}

		internal int getBeta()
		{
			return beta;
		}

		static FaestParameters()
		{
			// Arguments follow the constructor order: name, em, lambda, tau, wGrind, tOpen, ell,
			// Nst, Ske, R, Senc, Lke, Lenc, C, beta, OWF input size, OWF output size, pk size, sk
			// size and signature size. In every preset, pkSize is OWF input plus output size and
			// skSize is OWF input size plus lambda/8, which matches how key generation lays out
			// keys. For faest_192s that is 16 + 32 = 48 and 16 + 24 = 40.
			faest_128s = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_128s", false, 128, 11, 7, 102, 1280, 4, 40, 10, 160, 448, 832, 321, 1, 16, 16, 32, 32, 4506);
			faest_128f = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_128f", false, 128, 16, 8, 110, 1280, 4, 40, 10, 160, 448, 832, 321, 1, 16, 16, 32, 32, 5924);
			faest_192s = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_192s", false, 192, 16, 12, 162, 2496, 4, 32, 12, 192, 448, 1024, 641, 2, 16, 32, 48, 40, 11260);
			faest_192f = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_192f", false, 192, 24, 8, 163, 2496, 4, 32, 12, 192, 448, 1024, 641, 2, 16, 32, 48, 40, 14948);
			faest_256s = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_256s", false, 256, 22, 6, 245, 3104, 4, 52, 14, 224, 672, 1216, 777, 2, 16, 32, 48, 48, 20696);
			faest_256f = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_256f", false, 256, 32, 8, 246, 3104, 4, 52, 14, 224, 672, 1216, 777, 2, 16, 32, 48, 48, 26548);
			// The em sets pass Ske as 0. At the 192 and 256 levels they use OWF input and output
			// sizes equal to lambda/8 (24 and 32) instead of 16 and 32.
			faest_em_128s = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_em_128s", true, 128, 11, 7, 103, 960, 4, 0, 10, 160, 128, 832, 241, 1, 16, 16, 32, 32, 3906);
			faest_em_128f = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_em_128f", true, 128, 16, 8, 112, 960, 4, 0, 10, 160, 128, 832, 241, 1, 16, 16, 32, 32, 5060);
			faest_em_192s = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_em_192s", true, 192, 16, 8, 162, 1728, 6, 0, 12, 288, 192, 1536, 433, 1, 24, 24, 48, 48, 9340);
			faest_em_192f = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_em_192f", true, 192, 24, 8, 176, 1728, 6, 0, 12, 288, 192, 1536, 433, 1, 24, 24, 48, 48, 12380);
			faest_em_256s = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_em_256s", true, 256, 22, 6, 218, 2688, 8, 0, 14, 448, 256, 2432, 673, 1, 32, 32, 64, 64, 17984);
			faest_em_256f = new global::org.bouncycastle.pqc.crypto.faest.FaestParameters("faest_em_256f", true, 256, 32, 8, 234, 2688, 8, 0, 14, 448, 256, 2432, 673, 1, 32, 32, 64, 64, 23476);
		}
	}
}
