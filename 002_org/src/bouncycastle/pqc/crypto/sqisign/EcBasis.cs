/*
 * Groups three projective points, P, Q and PmQ, each allocated once and never replaced; copy
 * therefore overwrites their contents from eb2 into eb1 rather than swapping references.
 */
using java.lang;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    public sealed class EcBasis : Object
    {
        public readonly EcPoint P;
        public readonly EcPoint Q;
        public readonly EcPoint PmQ;
        public EcBasis()
        {
            P = new EcPoint();
            Q = new EcPoint();
            PmQ = new EcPoint();
        }
        public static void copy(EcBasis eb1, EcBasis eb2)
        {
            EcPoint.copy(eb1.P, eb2.P);
            EcPoint.copy(eb1.Q, eb2.Q);
            EcPoint.copy(eb1.PmQ, eb2.PmQ);
        }
    }
}
