/*
 * Builds a fixed table of seven quaternion left ideals when the class loads, and a six-entry view
 * of it that skips the first ideal. The static constructor first puts an empty QuatLeftIdeal in
 * every slot. populateAll then gives each slot eighteen literal integers, and populate writes them
 * into the ideal's lattice denominator, its 4 by 4 basis and its aepl field. Every caller reads
 * the same ideal objects, so a change made through one reference is seen by all.
 */
using System;

namespace org.bouncycastle.pqc.crypto.sqisign;

internal sealed class ConnectingIdealsLvl1 : global::java.lang.Object
{
	/// <summary>
	/// Equals the length of CONNECTING_IDEALS and the static constructor's loop bound; the
	/// alternate array holds one fewer.
	/// </summary>
	public const int COUNT = 7;

	/// <summary>
	/// Only the array reference is readonly; the ideals inside it stay mutable and shared.
	/// </summary>
	public static readonly QuatLeftIdeal[] CONNECTING_IDEALS = new QuatLeftIdeal[7];

	/// <summary>
	/// Filled by reference from CONNECTING_IDEALS[1] to [6], so ALTERNATE_CONNECTING_IDEALS[k] is
	/// the same object as CONNECTING_IDEALS[k + 1].
	/// </summary>
	public static readonly QuatLeftIdeal[] ALTERNATE_CONNECTING_IDEALS = new QuatLeftIdeal[6];

	/// <summary>
	/// Each value is built with Ibz.fromMpLimbs, whose first argument equals the length of the limb
	/// array after it. In every entry the denominator is 2, basis[0][0] equals basis[1][1],
	/// basis[2][2] and basis[3][3] are 1, and all entries below the diagonal are zero, so each
	/// basis is upper triangular.
	/// </summary>
	private static void populateAll()
	{
		// Traced through populate, entry 0 gets denom 2, basis rows [2,0,0,1], [0,2,1,0],
		// [0,0,1,0], [0,0,0,1] and aepl 1. Entries 1 to 6 put two-limb values in those same
		// nonzero positions.
		populate(CONNECTING_IDEALS[0], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(1, [1]));
		populate(CONNECTING_IDEALS[1], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(2, [2, 6917529027641081856L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [1, 1152921504606846976]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [2, 6917529027641081856L]), Ibz.fromMpLimbs(2, [1, 5764607523034234880]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(2, [1, 3458764513820540928]));
		populate(CONNECTING_IDEALS[2], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(2, [9191870459744089598, 8715774001937109701]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [-1847365523924582683, 410169780078471331]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [9191870459744089598, 8715774001937109701]), Ibz.fromMpLimbs(2, [-7407508090040879335L, 8305604221858638369L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(2, [-4627436806982731009L, 4357887000968554850L]));
		populate(CONNECTING_IDEALS[3], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(2, [4354885072484427234, 1699154399607885944]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [-4960422131919256169L, 598967075961665472L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [4354885072484427234, 1699154399607885944]), Ibz.fromMpLimbs(2, [-9131436869305868213L, 1100187323646220471L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(2, [2177442536242213617L, 849577199803942972L]));
		populate(CONNECTING_IDEALS[4], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(2, [-2435386294827831390L, 3312766514232215758L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [-3029288904033611365L, 1034054765029193082L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [-2435386294827831390L, 3312766514232215758L]), Ibz.fromMpLimbs(2, [593902609205779975, 2278711749203022676]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(2, [8005678889440860113L, 1656383257116107879L]));
		populate(CONNECTING_IDEALS[5], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(2, [5954583853641505266L, -5528131677722119079L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [2158502500791671763L, 153757467190261829L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [5954583853641505266L, -5528131677722119079L]), Ibz.fromMpLimbs(2, [3796081352849833503L, -5681889144912380908L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(2, [-6246080110034023175L, 6459306197993716268L]));
		populate(CONNECTING_IDEALS[6], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(2, [-3444854766569543110L, 2996820452716447489L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [-4870662874786495883L, 1481388395744046401L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(2, [-3444854766569543110L, 2996820452716447489L]), Ibz.fromMpLimbs(2, [1425808108216952773, 1515432056972401088]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(2, [-1722427383284771555L, 1498410226358223744L]));
	}

	/// <summary>
	/// i1 goes to the lattice denominator, i2 to i17 go row by row into basis[0][0] through
	/// basis[3][3], and i18 goes to aepl. The ideal's own field is passed first to Ibz.copy, so qli
	/// must already hold its lattice, basis and aepl objects.
	/// </summary>
	private static void populate(QuatLeftIdeal qli, Ibz i1, Ibz i2, Ibz i3, Ibz i4, Ibz i5, Ibz i6, Ibz i7, Ibz i8, Ibz i9, Ibz i10, Ibz i11, Ibz i12, Ibz i13, Ibz i14, Ibz i15, Ibz i16, Ibz i17, Ibz i18)
	{
		Ibz.copy(qli.lattice.denom, i1);
		Ibz.copy(qli.lattice.basis[0][0], i2);
		Ibz.copy(qli.lattice.basis[0][1], i3);
		Ibz.copy(qli.lattice.basis[0][2], i4);
		Ibz.copy(qli.lattice.basis[0][3], i5);
		Ibz.copy(qli.lattice.basis[1][0], i6);
		Ibz.copy(qli.lattice.basis[1][1], i7);
		Ibz.copy(qli.lattice.basis[1][2], i8);
		Ibz.copy(qli.lattice.basis[1][3], i9);
		Ibz.copy(qli.lattice.basis[2][0], i10);
		Ibz.copy(qli.lattice.basis[2][1], i11);
		Ibz.copy(qli.lattice.basis[2][2], i12);
		Ibz.copy(qli.lattice.basis[2][3], i13);
		Ibz.copy(qli.lattice.basis[3][0], i14);
		Ibz.copy(qli.lattice.basis[3][1], i15);
		Ibz.copy(qli.lattice.basis[3][2], i16);
		Ibz.copy(qli.lattice.basis[3][3], i17);
		Ibz.copy(qli.aepl, i18);
	}

	/// <summary>
	/// Prevents instances; the class is used only through its static members.
	/// </summary>
	private ConnectingIdealsLvl1()
	{
	}

	/// <summary>
	/// Field initializers create the arrays before this body runs, so the slots exist but are null
	/// until the loop fills them.
	/// </summary>
	static ConnectingIdealsLvl1()
	{
		for (int i = 0; i < 7; i++)
		{
			// Each slot needs its own object before populateAll, because populate writes into
			// qli's existing fields and a null slot would throw.
			CONNECTING_IDEALS[i] = new QuatLeftIdeal();
		}
		populateAll();
		// Must come after the allocation loop. Array.Copy copies references, so the alternates
		// share their objects with CONNECTING_IDEALS[1] to [6] and also see the values that
		// populateAll wrote.
		Array.Copy(CONNECTING_IDEALS, 1, ALTERNATE_CONNECTING_IDEALS, 0, 6);
	}
}
