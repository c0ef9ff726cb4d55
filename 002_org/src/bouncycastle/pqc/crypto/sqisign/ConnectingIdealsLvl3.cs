/*
 * Builds eight quaternion left ideals from literal multi-limb integers once, when the class is
 * first used, and exposes them in two arrays. The static constructor allocates an empty
 * QuatLeftIdeal per slot, fills every slot through populateAll and populate, and then copies
 * references to slots 1 to 7 into a seven-entry alternate array. Both arrays point at the same
 * mutable objects, so code that writes into an ideal obtained here changes it for every later
 * reader.
 */
using System;

namespace org.bouncycastle.pqc.crypto.sqisign;

internal sealed class ConnectingIdealsLvl3 : global::java.lang.Object
{
	/// <summary>
	/// Sets the loop bound in the static constructor and the size of CONNECTING_IDEALS; the
	/// alternate array is one shorter.
	/// </summary>
	public const int COUNT = 8;

	/// <summary>
	/// readonly fixes the array, not the QuatLeftIdeal objects it holds.
	/// </summary>
	public static readonly QuatLeftIdeal[] CONNECTING_IDEALS = new QuatLeftIdeal[8];

	/// <summary>
	/// Aliases CONNECTING_IDEALS[1] to [7] by reference, leaving out entry 0.
	/// </summary>
	public static readonly QuatLeftIdeal[] ALTERNATE_CONNECTING_IDEALS = new QuatLeftIdeal[7];

	/// <summary>
	/// Every entry has denominator 2, zeros below the basis diagonal, 1 at basis[2][2] and
	/// basis[3][3], and equal values at basis[0][0] and basis[1][1]. The only other nonzero cells
	/// are basis[0][3], basis[1][2] and aepl.
	/// </summary>
	private static void populateAll()
	{
		// Traced through populate, entry 0 gives denom 2, basis rows [2,0,0,1], [0,2,1,0],
		// [0,0,1,0], [0,0,0,1] and aepl 1, all single-limb values.
		populate(CONNECTING_IDEALS[0], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(1, [1]));
		// From here the values take three or four limbs. The count passed first to Ibz.fromMpLimbs
		// matches the array length in every call, so adding or removing a limb means changing
		// both.
		populate(CONNECTING_IDEALS[1], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(4, [2437799667156631386L, 8713325888153866929L, 2040513439360599132L, 1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [1456832054692708373L, -6369756378895811950L, 1568857703154543665L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(4, [2437799667156631386L, 8713325888153866929L, 2040513439360599132L, 1]), Ibz.fromMpLimbs(4, [980967612463923013L, -3363661806659872737L, 471655736206055466L, 1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(3, [-8004472203276460115L, 4356662944076933464L, -8203115317174476242L]));
		populate(CONNECTING_IDEALS[2], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(4, [-4530605344190194310L, -48129337475559489L, 1322858329325073442L, 1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [-1417572611387441985L, 94475874644913032L, 376593393428106162L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(4, [-4530605344190194310L, -48129337475559489L, 1322858329325073442L, 1]), Ibz.fromMpLimbs(4, [-3113032732802752325L, -142605212120472522L, 946264935896967280L, 1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(3, [-2265302672095097155L, 9199307368116996063L, -8561942872192239087L]));
		populate(CONNECTING_IDEALS[3], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(4, [-2072107509713218942L, 3126134161892971837L, -638878846916693635L, 1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [-1563337013355130689L, 1346656663725475693L, 1325521760257339891L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(4, [-2072107509713218942L, 3126134161892971837L, -638878846916693635L, 1]), Ibz.fromMpLimbs(4, [-508770496358088253L, 1779477498167496143L, -1964400607174033526L, 1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(3, [-1036053754856609471L, -7660304955908289890L, -319439423458346818L]));
		populate(CONNECTING_IDEALS[4], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(3, [8943256849671774170L, 8776426995747800871L, -6832634028328361053L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [-3286633220458061573L, -1570514252618080025L, -8172512272627115499L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [8943256849671774170L, 8776426995747800871L, -6832634028328361053L]), Ibz.fromMpLimbs(3, [-6216854003579715873L, -8099802825343670721L, 1339878244298754445L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(3, [-4751743612018888723L, -4835158538980875373L, 5807055022690595281L]));
		populate(CONNECTING_IDEALS[5], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(4, [-2819787218948071410L, -980489624331354548L, -5329110023878247037L, 1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(4, [966894760985866255L, -2890619471886807173L, -8221225839311477735L, 1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(4, [-2819787218948071410L, -980489624331354548L, -5329110023878247037L, 1]), Ibz.fromMpLimbs(3, [-3786681979933937665L, 1910129847555452625L, 2892115815433230698L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(3, [7813478427380740103L, -490244812165677274L, -2664555011939123519L]));
		populate(CONNECTING_IDEALS[6], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(3, [-7506435305744860378L, 2157797281124679471L, 7991397369738307864L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [-7326604159266768239L, 4775308656198523015L, 553130309833644137L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [-7506435305744860378L, 2157797281124679471L, 7991397369738307864L]), Ibz.fromMpLimbs(3, [-179831146478092139L, -2617511375073843545L, 7438267059904663726L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(3, [-3753217652872430189L, 1078898640562339735L, 3995698684869153932L]));
		populate(CONNECTING_IDEALS[7], Ibz.fromMpLimbs(1, [2]), Ibz.fromMpLimbs(3, [4832274762354189770L, -1421012686224037995L, -3233664665563400225L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [-8935361315651367641L, -4736158039133173577L, 7793001242190650692L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(3, [4832274762354189770L, -1421012686224037995L, -3233664665563400225L]), Ibz.fromMpLimbs(3, [-4679107995703994205L, 3315145352909135581L, 7420078165955500699L]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(0, [0]), Ibz.fromMpLimbs(1, [1]), Ibz.fromMpLimbs(3, [-6807234655677680923L, -710506343112018998L, 7606539704073075695L]));
	}

	/// <summary>
	/// Takes eighteen values in a fixed order: i1 is the denominator, i2 to i17 fill the basis row
	/// by row, four per row, and i18 is aepl. Each is handed to Ibz.copy after the ideal's own
	/// field, so the QuatLeftIdeal must already hold its lattice, basis and aepl objects.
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
	/// No instances are created; all access is static.
	/// </summary>
	private ConnectingIdealsLvl3()
	{
	}

	/// <summary>
	/// Runs once before first use of the class, after the field initializers have created the three
	/// arrays with null slots.
	/// </summary>
	static ConnectingIdealsLvl3()
	{
		for (int i = 0; i < 8; i++)
		{
			// A fresh object per slot; populate writes into these objects, so leaving a slot null
			// would make the populate call for that slot throw.
			CONNECTING_IDEALS[i] = new QuatLeftIdeal();
		}
		// Requires the loop above to have run, since populate writes into each slot's existing
		// fields.
		populateAll();
		// Copies seven references starting at index 1. Because only references move, this would
		// also work before populateAll, but not before the allocation loop, which would leave
		// nulls in the alternate array.
		Array.Copy(CONNECTING_IDEALS, 1, ALTERNATE_CONNECTING_IDEALS, 0, 7);
	}
}
