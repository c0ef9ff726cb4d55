/*
 * Decides whether a hostname matches an entry from a known-hosts file. createMatcher reads the
 * syntax of the entry and builds a HostMatcher for it. Comma lists and "!" negations call
 * createMatcher again on their parts, so one entry can become a small tree of matchers. Every
 * matcher holds only data fixed at construction, apart from the hashed matcher, which decodes its
 * salt on first use and keeps the result.
 */
using IKVM.Attributes;
using java.lang;
using java.util;
using java.util.regex;
using com.branemex.sshj.transport.mac;
using net.schmizz.sshj.common;
using net.schmizz.sshj.transport.mac;
using org.slf4j;

namespace com.branemex.sshj.transport.verification
{
    public class KnownHostMatchers : Object
    {
        private static readonly Logger log;

        static KnownHostMatchers()
        {
            log = LoggerFactory.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(KnownHostMatchers).TypeHandle));
        }

        /// <summary>
        /// The order of the checks matters. Commas are tested first, so each list element is parsed
        /// on its own: "!a,b" becomes an AnyHostMatcher of a negated "a" and an exact "b", while
        /// "!*.lan" becomes a negation wrapping a wildcard. An entry with no marker falls through
        /// to exact comparison.
        /// </summary>
        [Throws(new string[] {"net.schmizz.sshj.common.SSHException"})]
        public static HostMatcher createMatcher(string hostEntry)
        {
            if (hostEntry.Contains(","))
                return new AnyHostMatcher(hostEntry);
            if (hostEntry.StartsWith("!"))
                return new NegateHostMatcher(hostEntry);
            if (hostEntry.StartsWith("|1|"))
                return new HashedHostMatcher(hostEntry);
            if (hostEntry.Contains("*") || hostEntry.Contains("?"))
                return new WildcardHostMatcher(hostEntry);
            return new EquiHostMatcher(hostEntry);
        }

        /// <summary>
        /// Reports a match as soon as one element matches, stopping at the first hit. An empty list
        /// gives false.
        /// </summary>
        internal class AnyHostMatcher : Object, HostMatcher
        {
            [Signature("Ljava/util/List<Lcom/branemex/sshj/transport/verification/KnownHostMatchers$HostMatcher;>;")]
            private readonly List matchers;

            [Throws(new string[] {"java.io.IOException"})]
            public virtual bool match(string hostname)
            {
                foreach (Object value in matchers)
                {
                    var hostMatcher = (HostMatcher)value;
                    if (hostMatcher.match(hostname))
                        return true;
                }

                return false;
            }

            [Throws(new string[] {"net.schmizz.sshj.common.SSHException"})]
            internal AnyHostMatcher(string hostEntry)
            {
                matchers = new ArrayList();
                // Each comma-separated piece goes back through createMatcher, so a piece may
                // itself be negated, hashed or a wildcard.
                foreach (string s in String.instancehelper_split(hostEntry, ","))
                {
                    matchers.add(createMatcher(s));
                }
            }
        }

        internal class EquiHostMatcher : Object, HostMatcher
        {
            private readonly string host;

            public EquiHostMatcher(string host)
            {
                this.host = host;
            }

            public virtual bool match(string hostname)
            {
                // The comparison is exact and case-sensitive, with no trimming or normalisation.
                return host.Equals(hostname);
            }
        }

        /// <summary>
        /// Handles entries of the form "|1|salt|digest", where both salt and digest are Base64
        /// text.
        /// </summary>
        internal class HashedHostMatcher : Object, HostMatcher
        {
            private readonly string hash;
            private readonly MAC sha1;
            private readonly string salt;
            /// <summary>
            /// Holds the decoded salt after the first call to getSaltyBytes, so later matches skip
            /// decoding.
            /// </summary>
            private byte[] saltyBytes;

            [Throws(new string[] {"java.io.IOException", "net.schmizz.sshj.common.Base64DecodingException"})]
            private string hashHost(string host)
            {
                // The shared MAC is re-keyed with the salt before every digest. The rebuilt string
                // is "|1|" + salt + "|" + Base64(HMAC-SHA1 of the UTF-8 hostname), and match
                // compares it with the whole stored entry.
                sha1.init(getSaltyBytes());
                return "|1|" + salt + "|" + System.Convert.ToBase64String(sha1.doFinal(System.Text.Encoding.UTF8.GetBytes(host)));
            }

            [Throws(new string[] {"java.io.IOException", "net.schmizz.sshj.common.Base64DecodingException"})]
            private byte[] getSaltyBytes()
            {
                if (saltyBytes == null)
                    saltyBytes = Base64Decoder.decode(salt);
                return saltyBytes;
            }

            [Throws(new string[] {"java.io.IOException"})]
            public virtual bool match(string hostname)
            {
                try
                {
                    return hash.Equals(hashHost(hostname));
                }
                catch (Base64DecodingException ex)
                {
                    // A salt that is not valid Base64 is logged and counted as a non-match instead
                    // of being thrown.
                    log.warn("Hostname [{}] not matched: salt decoding failed", hostname, ex);
                }

                return false;
            }

            [Throws(new string[] {"net.schmizz.sshj.common.SSHException"})]
            internal HashedHostMatcher(string hash)
            {
                sha1 = Macs.HMACSHA1().create();
                this.hash = hash;
                // For example, "|1|S|H" splits into "", "1", "S", "H". That is four parts with the
                // salt at index 2, and any other count is rejected while the matcher is built.
                var strings = String.instancehelper_split(hash, @"\|");
                if (strings.Length != 4)
                    throw new SSHException("Unrecognized format for hashed hostname");
                salt = strings[2];
            }
        }

        internal class NegateHostMatcher : Object, HostMatcher
        {
            private readonly HostMatcher matcher;

            [Throws(new string[] {"net.schmizz.sshj.common.SSHException"})]
            internal NegateHostMatcher(string hostEntry)
            {
                // Drops only the leading "!" and parses the rest with the same rules, so the inner
                // entry can be a wildcard or a hash.
                matcher = createMatcher(hostEntry.Substring(1));
            }

            [Throws(new string[] {"java.io.IOException"})]
            public virtual bool match(string hostname)
            {
                return !matcher.match(hostname);
            }
        }

        internal class WildcardHostMatcher : Object, HostMatcher
        {
            private readonly Pattern pattern;

            [Throws(new string[] {"java.io.IOException"})]
            public virtual bool match(string hostname)
            {
                return pattern.matcher(hostname).matches();
            }

            public override string toString()
            {
                return "WildcardHostMatcher[" + (object)pattern + ']';
            }

            public WildcardHostMatcher(string hostEntry)
            {
                // "." is escaped before "*" becomes ".*", so the dot that "*" produces stays a
                // regex wildcard. For example, "web?.lan" becomes "^web.\.lan$". Brackets are
                // escaped so they match literally, and the anchors together with matches() require
                // the whole hostname to fit.
                pattern = Pattern.compile("^" + hostEntry.Replace("[", "\\[")
                    .Replace("]", "\\]")
                    .Replace(".", "\\.")
                    .Replace("*", ".*")
                    .Replace("?", ".") + "$");
            }
        }

        /// <summary>
        /// Shared contract for every matcher kind, so nested matchers can be combined without
        /// knowing each other's type.
        /// </summary>
        public interface HostMatcher
        {
            [Throws(new string[] {"java.io.IOException"})]
            bool match(string str);
        }
    }
}
