// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.BasicConstraints: SEQUENCE { cA BOOLEAN DEFAULT FALSE, pathLenConstraint INTEGER OPTIONAL }.
namespace org.bouncycastle.asn1.x509
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class BasicConstraints : ASN1Object
	{
		// The cA BOOLEAN as given or parsed, null when absent.
		private readonly ASN1Encodable cA;

		private readonly ASN1Integer pathLenConstraint;

		// cA false leaves both fields out.
		public BasicConstraints(bool cA)
		{
			this.cA = cA ? ASN1Primitive.fromBouncyCastle(Bc.DerBoolean.True) : null;
		}

		// A CA with the given path length constraint.
		public BasicConstraints(int pathLenConstraint)
		{
			cA = ASN1Primitive.fromBouncyCastle(Bc.DerBoolean.True);
			this.pathLenConstraint = new ASN1Integer((long)pathLenConstraint);
		}

		private BasicConstraints(ASN1Sequence seq)
		{
			int i = 0;
			if (seq.size() > 0 && seq.getObjectAt(0).toASN1Primitive().toBouncyCastle() is Bc.DerBoolean)
			{
				cA = seq.getObjectAt(0);
				i = 1;
			}
			if (i < seq.size())
			{
				pathLenConstraint = ASN1Integer.getInstance(seq.getObjectAt(i));
				i++;
			}
			if (i != seq.size())
			{
				throw new global::java.lang.IllegalArgumentException("wrong sequence in constructor");
			}
		}

		public static BasicConstraints getInstance(object obj)
		{
			if (obj == null || obj is BasicConstraints)
			{
				return (BasicConstraints)obj;
			}
			return new BasicConstraints(ASN1Sequence.getInstance(obj));
		}

		public virtual bool isCA()
		{
			return cA != null && ((Bc.DerBoolean)cA.toASN1Primitive().toBouncyCastle()).IsTrue;
		}

		// Null when absent.
		public virtual global::java.math.BigInteger getPathLenConstraint()
		{
			return pathLenConstraint == null ? null : pathLenConstraint.getValue();
		}

		public override ASN1Primitive toASN1Primitive()
		{
			ASN1EncodableVector v = new ASN1EncodableVector();
			if (cA != null)
			{
				v.add(cA);
			}
			if (pathLenConstraint != null)
			{
				v.add(pathLenConstraint);
			}
			return new DERSequence(v);
		}
	}
}
