/*
 * Rebuilds a CMSSignedData in which selected signers are passed through an Upgrade, a callback
 * mapping one SignerInformation to a replacement.
 */
using java.lang;
using java.util;
using org.bouncycastle.cms;

namespace org.bouncycastle.cades
{
	internal class CAdESSigners : Object
	{
		internal interface Upgrade
		{
			SignerInformation apply(SignerInformation si);
		}

		/// <summary>
		/// Keeps the store's signer order. Signers contained in c are replaced by caessu.apply, and
		/// all others are copied as they are.
		/// </summary>
		internal static CMSSignedData replaceMatched(CMSSignedData cmssd, SignerInformationStore sis, Collection c, Upgrade caessu)
		{
			var arrayList = new ArrayList(sis.size());
			var enumerator = sis.getSigners().iterator();
			while (true)
			{
				if (!enumerator.hasNext())
				{
					break;
				}
				var sinfo = (SignerInformation)enumerator.next();
				if (c.contains(sinfo))
				{
					arrayList.add(caessu.apply(sinfo));
				}
				else
				{
					arrayList.add(sinfo);
				}
			}
			return CMSSignedData.replaceSigners(cmssd, new SignerInformationStore(arrayList));
		}

		private CAdESSigners()
		{
		}
	}
}
