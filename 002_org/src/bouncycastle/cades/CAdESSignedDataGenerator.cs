/*
 * Subclasses CMSSignedDataGenerator with a no-argument constructor and no added behavior.
 */
using org.bouncycastle.cms;

namespace org.bouncycastle.cades
{
    public class CAdESSignedDataGenerator : CMSSignedDataGenerator
    {
        public CAdESSignedDataGenerator()
        {
        }
    }
}
