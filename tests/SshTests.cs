/*
 * Tests three areas: known-hosts entry matching, an agent client talking to a real ssh-agent
 * process, and the agent-backed public-key auth method. Hashed known-hosts entries are built here
 * with .NET's HMACSHA1 and compared against the matcher's answers. SshAgentFixture is created once
 * for the agent test class and holds the agent, its socket and the key files. Each agent test
 * instance opens its own AgentProxy over that shared socket and closes it afterwards. Signatures
 * from the agent are checked independently with BouncyCastle, and the auth test reads back the
 * packets its Transport records through getWritten.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using com.branemex.sshj.transport.verification;
using com.branemex.sshj.userauth.agent;
using net.valdato.sshj.common;
using net.valdato.sshj.transport;
using net.valdato.sshj.userauth;
using net.valdato.sshj.userauth.method;
using Org.BouncyCastle.Security;
using Xunit;

namespace Tests
{
    public class KnownHostsTests
    {
        /// <summary>
        /// A new matcher is built for every call, so each case parses the entry again;
        /// createMatcher can also throw on a malformed entry, as the format test shows.
        /// </summary>
        private static bool Match(string entry, string host) => KnownHostMatchers.createMatcher(entry).match(host);

        // The "|1|salt|hash" form of ssh-keygen -H: HMAC-SHA1 of the host name keyed with the salt, computed here with .NET.
        private static string Hashed(string host, byte[] salt)
        {
            // The salt is the HMAC key and the UTF-8 host name is the message.
            using var hmac = new HMACSHA1(salt);
            // With a 20-byte salt both Base64 fields are 28 characters long, giving "|1|" + 28 +
            // "|" + 28 characters.
            return "|1|" + Convert.ToBase64String(salt) + "|" + Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(host)));
        }

        /// <summary>
        /// Each row is entry, host, expected result. A "?" stands for exactly one character, so
        /// "host10.lan" has one character too many to match.
        /// </summary>
        [Theory]
        [InlineData("example.com", "example.com", true)]
        [InlineData("example.com", "www.example.com", false)]
        [InlineData("a.example,b.example", "b.example", true)]
        [InlineData("a.example,b.example", "c.example", false)]
        [InlineData("!bad.example", "good.example", true)]
        [InlineData("!bad.example", "bad.example", false)]
        [InlineData("!bad.example,good.example", "other.example", true)] // a negated part matches every other host
        [InlineData("!bad.example,good.example", "bad.example", false)]
        [InlineData("*.example.com", "www.example.com", true)]
        [InlineData("*.example.com", "wwwXexample.com", false)] // the dot stays literal
        [InlineData("host?.lan", "host1.lan", true)]
        [InlineData("host?.lan", "host10.lan", false)]
        public void PlainListNegatedAndWildcardEntries(string entry, string host, bool expected)
        {
            Assert.Equal(expected, Match(entry, host));
        }

        [Fact]
        public void HashedEntryMatchesOnlyItsHost()
        {
            // 20 bytes is the same length as the HMAC-SHA1 output.
            byte[] salt = RandomNumberGenerator.GetBytes(20);
            string entry = Hashed("server.example", salt);
            Assert.True(Match(entry, "server.example"));
            Assert.False(Match(entry, "other.example"));
            // A negated hashed entry is expected to accept every host except the hashed one.
            Assert.True(Match("!" + entry, "other.example"));
            // A hashed part is expected to still work inside a comma list next to a plain name.
            Assert.True(Match("other.example," + entry, "server.example"));
        }

        [Fact]
        public void HashedEntryFormatIsChecked()
        {
            // An entry with only one field after "|1|" is rejected when the matcher is created,
            // not later when it is used.
            var ex = Assert.ThrowsAny<net.schmizz.sshj.common.SSHException>(() => KnownHostMatchers.createMatcher("|1|onlysalt"));
            Assert.Equal("Unrecognized format for hashed hostname", ex.getMessage());
            // A salt that is not Base64 is found only when matching, and counts as no match.
            Assert.False(Match("|1|not*base64|AAAA", "server.example"));
        }
    }

    // A real ssh-agent on a socket in a temporary folder, holding an Ed25519 and an RSA key added with ssh-add.
    public sealed class SshAgentFixture : IDisposable
    {
        /// <summary>
        /// The folder name is 11 characters, "agt" plus 8 hex digits. Unix-domain socket paths have
        /// a small length limit (108 bytes on Linux), so the socket path stays short.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "agt" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public string Socket => Path.Combine(Dir, "a.sock");
        private readonly Process agent;

        public SshAgentFixture()
        {
            Directory.CreateDirectory(Dir);
            // -N "" gives each key an empty passphrase, so ssh-add can load it without a prompt.
            Run("ssh-keygen", "-q -t ed25519 -N \"\" -C ed-comment -f " + Key("ed"));
            Run("ssh-keygen", "-q -t rsa -b 2048 -N \"\" -C rsa-comment -f " + Key("rsa"));
            // The "stranger" key is never added to the agent. It serves as the unknown key in the
            // signing failure test.
            Run("ssh-keygen", "-q -t ed25519 -N \"\" -C stranger -f " + Key("stranger"));
            // -D keeps ssh-agent in the foreground, so this Process is the agent itself and Kill
            // in Dispose stops it. -a binds it to the given socket.
            agent = Process.Start(new ProcessStartInfo("ssh-agent", "-D -a " + Socket) { RedirectStandardOutput = true, UseShellExecute = false });
            // Waits up to 100 × 50 ms = 5 s for the agent to create its socket. If the socket is
            // still missing, ssh-add below fails and Run throws.
            for (int i = 0; i < 100 && !File.Exists(Socket); i++)
            {
                System.Threading.Thread.Sleep(50);
            }
            // Only the ed and rsa keys go into the agent, so it lists exactly those two
            // identities.
            Run("ssh-add", "-q " + Key("ed") + " " + Key("rsa"));
        }

        public string Key(string name) => Path.Combine(Dir, name);

        // The key blob as ssh-keygen wrote it in the .pub file.
        public byte[] PublicBlob(string name) => Convert.FromBase64String(File.ReadAllText(Key(name) + ".pub").Split(' ')[1]);

        private void Run(string file, string args)
        {
            // Stderr is read to the end before WaitForExit, so its text is available for the
            // exception message.
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            // SSH_AUTH_SOCK points ssh-add at this fixture's agent rather than one from the user's
            // session.
            psi.Environment["SSH_AUTH_SOCK"] = Socket;
            using var p = Process.Start(psi);
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0)
            {
                throw new InvalidOperationException(file + " failed: " + err);
            }
        }

        public void Dispose()
        {
            agent.Kill();
            agent.WaitForExit();
            Directory.Delete(Dir, true);
        }
    }

    /// <summary>
    /// xUnit creates a new instance for each test, so every test gets its own AgentProxy connection
    /// while sharing the single fixture.
    /// </summary>
    public class SshAgentTests : IClassFixture<SshAgentFixture>, IDisposable
    {
        private readonly SshAgentFixture fx;

        private readonly AgentProxy proxy;

        public SshAgentTests(SshAgentFixture fx)
        {
            this.fx = fx;
            proxy = new AgentProxy(new UnixSocketAgentConnection(fx.Socket));
        }

        public void Dispose() => proxy.close();

        /// <summary>
        /// getIdentities returns a Java list, which is copied through toArray into a .NET List.
        /// </summary>
        private static List<AgentIdentity> Identities(AgentProxy proxy) => ((java.util.ArrayList)proxy.getIdentities()).toArray().Cast<AgentIdentity>().ToList();

        // Reads RFC 4251 strings; the signature blob is string algorithm, string signature (RFC 4253 section 6.6).
        private static byte[] ReadString(byte[] b, ref int pos)
        {
            // Big-endian 32-bit length, then that many bytes. For example, 00 00 00 0b followed by
            // "ssh-ed25519" returns 11 bytes and advances pos by 15.
            int len = b[pos] << 24 | b[pos + 1] << 16 | b[pos + 2] << 8 | b[pos + 3];
            byte[] s = b.Skip(pos + 4).Take(len).ToArray();
            pos += 4 + len;
            return s;
        }

        // Verified with BouncyCastle over the key's X.509 encoding: Ed25519, or RSA PKCS#1 v1.5 with SHA-512 (rsa-sha2-512, RFC 8332).
        private static bool Verifies(AgentIdentity id, byte[] data, byte[] sigBlob)
        {
            int pos = 0;
            string alg = Encoding.ASCII.GetString(ReadString(sigBlob, ref pos));
            byte[] sig = ReadString(sigBlob, ref pos);
            // Any algorithm name other than "ssh-ed25519" is verified as SHA-512 with RSA.
            var signer = SignerUtilities.GetSigner(alg == "ssh-ed25519" ? "Ed25519" : "SHA-512withRSA");
            // Init with false puts the signer in verify mode, using only the public key.
            signer.Init(false, PublicKeyFactory.CreateKey(id.getPublicKey().getEncoded()));
            signer.BlockUpdate(data, 0, data.Length);
            return signer.VerifySignature(sig);
        }

        [Fact]
        public void ListsIdentitiesWithComments()
        {
            // Sorting by comment makes index 0 the ed key and index 1 the rsa key, whatever order
            // the agent returns them in.
            var ids = Identities(proxy).OrderBy(i => i.getComment()).ToList();
            Assert.Equal(new[] { "ed-comment", "rsa-comment" }, ids.Select(i => i.getComment()));
            Assert.Equal(fx.PublicBlob("ed"), ids[0].getKeyBlob());
            Assert.Equal(fx.PublicBlob("rsa"), ids[1].getKeyBlob());
            // "EdDSA" is the algorithm name the Ed25519 public key is expected to report.
            Assert.Equal(new[] { "EdDSA", "RSA" }, ids.Select(i => i.getPublicKey().getAlgorithm()));
        }

        [Theory]
        [InlineData("ed-comment", 0, "ssh-ed25519")]
        [InlineData("rsa-comment", AgentProxy.SSH_AGENT_RSA_SHA2_512, "rsa-sha2-512")]
        public void SignatureVerifiesWithThePublicKey(string comment, int flags, string algorithm)
        {
            AgentIdentity id = Identities(proxy).Single(i => i.getComment() == comment);
            byte[] data = RandomNumberGenerator.GetBytes(64);
            byte[] sigBlob = proxy.sign(id.getKeyBlob(), data, flags);
            int pos = 0;
            Assert.Equal(algorithm, Encoding.ASCII.GetString(ReadString(sigBlob, ref pos)));
            Assert.True(Verifies(id, data, sigBlob));
            // Flipping one bit of the data must make verification fail, so the earlier check
            // cannot be trivially true.
            data[0] ^= 1;
            Assert.False(Verifies(id, data, sigBlob));
        }

        [Fact]
        public void UnknownKeyGetsTheAgentsFailure()
        {
            // The stranger key is known on disk but not to the agent, so the agent refuses to sign
            // with it.
            var ex = Assert.Throws<java.io.IOException>(() => proxy.sign(fx.PublicBlob("stranger"), new byte[] { 1, 2, 3 }, 0));
            Assert.StartsWith("Agent declined to sign", ex.getMessage());
        }

        [Fact]
        public void MissingSocketIsAnIOException()
        {
            // The constructor is expected to connect right away, so a missing socket fails at
            // construction.
            Assert.Throws<java.io.IOException>(() => new UnixSocketAgentConnection(Path.Combine(fx.Dir, "none.sock")));
        }

        [Theory]
        [InlineData("ed", "ssh-ed25519")]
        [InlineData("rsa", "rsa-sha2-512")]
        public void AuthAgentSendsSignedRequestOnPkOk(string key, string algorithm)
        {
            AgentIdentity id = Identities(proxy).Single(i => i.getComment() == key + "-comment");
            var method = new AuthAgent(proxy, id);
            byte[] sessionId = RandomNumberGenerator.GetBytes(32);
            // Holds the session id and the key algorithms offered. The auth method is expected to
            // pick the first one that fits the key.
            var transport = new Transport(sessionId, new[] { "rsa-sha2-512", "ssh-ed25519" });
            method.init(new AuthParams("alice", "ssh-connection", transport));

            // request writes the probe packet first; handling message 60, the PK_OK reply, with no
            // payload then writes the signed request.
            method.request();
            method.handle(Message.USERAUTH_60, null);

            // RFC 4252 section 7: byte 50, user, service, "publickey", boolean, algorithm, key blob [, signature].
            byte[] probe = (byte[])transport.getWritten().get(0);
            byte[] signed = (byte[])transport.getWritten().get(1);
            // Starting at 1 skips the message-number byte checked on the next line.
            int pos = 1;
            Assert.Equal(50, signed[0]);
            Assert.Equal("alice", Encoding.UTF8.GetString(ReadString(signed, ref pos)));
            Assert.Equal("ssh-connection", Encoding.UTF8.GetString(ReadString(signed, ref pos)));
            Assert.Equal("publickey", Encoding.UTF8.GetString(ReadString(signed, ref pos)));
            // The boolean's offset is kept so the expected probe can be built by clearing that one
            // byte.
            int boolPos = pos;
            Assert.Equal(1, signed[pos++]);
            Assert.Equal(algorithm, Encoding.UTF8.GetString(ReadString(signed, ref pos)));
            Assert.Equal(fx.PublicBlob(key), ReadString(signed, ref pos));
            int bodyEnd = pos;
            byte[] sigBlob = ReadString(signed, ref pos);
            // The signature must be the last field, with no bytes after it.
            Assert.Equal(signed.Length, pos);
            // The probe is the same request with the boolean false and no signature.
            byte[] expectedProbe = signed.Take(bodyEnd).ToArray();
            expectedProbe[boolPos] = 0;
            Assert.Equal(expectedProbe, probe);
            // The signature covers string session id, then the request up to the signature.
            byte[] signedData = new byte[] { 0, 0, 0, 32 }.Concat(sessionId).Concat(signed.Take(bodyEnd)).ToArray();
            Assert.True(Verifies(id, signedData, sigBlob));
        }

        [Fact]
        public void NoAlgorithmForTheKeyFailsBeforeSending()
        {
            AgentIdentity id = Identities(proxy).Single(i => i.getComment() == "rsa-comment");
            var method = new AuthAgent(proxy, id);
            // Only ssh-ed25519 is offered, so the RSA key has no usable algorithm.
            var transport = new Transport(new byte[32], new[] { "ssh-ed25519" });
            method.init(new AuthParams("alice", "ssh-connection", transport));
            var ex = Assert.Throws<UserAuthException>(() => method.request());
            Assert.StartsWith("No KeyAlgorithm configured for agent key", ex.getMessage());
            // No packet may be written when the algorithm check fails.
            Assert.Equal(0, transport.getWritten().size());
        }
    }
}
