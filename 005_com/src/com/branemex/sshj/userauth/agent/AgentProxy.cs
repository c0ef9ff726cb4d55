/*
 * Talks to an SSH agent over an AgentConnection using length-prefixed binary messages. Each public
 * operation writes one request and reads exactly one reply from the same stream pair, which is why
 * those operations are synchronized. getIdentities lists the agent's keys as AgentIdentity
 * objects, and sign sends one of their blobs back with the data to be signed. fromEnvironment
 * builds a proxy on the Unix socket named by SSH_AUTH_SOCK.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.security;
using java.util;
using net.schmizz.sshj.common;
using org.slf4j;
using Buffer = net.schmizz.sshj.common.Buffer;

namespace com.branemex.sshj.userauth.agent
{
    [Implements(new[] {"java.io.Closeable"})]
    public class AgentProxy : Object, AutoCloseable, Closeable
    {
        // Bit flags for sign's flags argument; they are combined with OR to ask for SHA-2 RSA
        // signatures.
        public const int SSH_AGENT_RSA_SHA2_256 = 2;
        public const int SSH_AGENT_RSA_SHA2_512 = 4;

        private readonly Logger log;
        private readonly AgentConnection connection;
        private readonly DataInputStream @in;
        private readonly OutputStream @out;

        [Throws(new string[] {"java.io.IOException"})]
        public AgentProxy(AgentConnection connection)
        {
            log = LoggerFactory.getLogger(Object.instancehelper_getClass(this));
            this.connection = connection;
            @in = new DataInputStream(connection.getInputStream());
            @out = connection.getOutputStream();
        }

        // The four-byte big-endian length counts the type byte too. For example, type 11 with
        // empty contents is sent as 00 00 00 01 0B, and the flush makes the request reach the
        // agent before the reply is awaited.
        [Throws(new string[] {"java.io.IOException"})]
        private void writeMessage(byte type, byte[] contents)
        {
            int length = 1 + contents.Length;
            byte[] header = new byte[]
            {
                (byte)(length >> 24), (byte)(length >> 16), (byte)(length >> 8), (byte)length, type
            };
            @out.write(header);
            @out.write(contents);
            @out.flush();
        }

        [Throws(new string[] {"java.io.IOException"})]
        private Response readMessage()
        {
            int length = @in.readInt();
            // A reply must hold at least the type byte, and anything over 262144 bytes is refused
            // before memory is allocated for it.
            if (length <= 0 || length > 262144)
                throw new IOException("Illegal agent message length: " + length);
            byte type = (byte)@in.readByte();
            // The contents are the declared length minus the type byte already read; a length of 5
            // leaves 4 bytes.
            byte[] contents = new byte[length - 1];
            @in.readFully(contents);
            return new Response(type, contents);
        }

        [Throws(new string[] {"java.io.IOException"})]
        public static AgentProxy fromEnvironment()
        {
            string environment = java.lang.System.getenv("SSH_AUTH_SOCK");
            // A missing variable and an empty one both mean there is no agent to reach.
            if (environment == null || String.instancehelper_isEmpty(environment))
                throw new IOException("SSH_AUTH_SOCK is not set; no SSH agent is available");
            return new AgentProxy(new UnixSocketAgentConnection(environment));
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [Throws(new string[] {"java.io.IOException"})]
        [Signature("()Ljava/util/List<Lcom/branemex/sshj/userauth/agent/AgentIdentity;>;")]
        public virtual List getIdentities()
        {
            // Sends request type 11 with no body and expects reply type 12. Any other reply type
            // ends the call with an IOException.
            writeMessage(11, new byte[0]);
            Response response = readMessage();
            if (response.type != 12)
                throw new IOException("Unexpected response to agent identities request: type " + (sbyte)response.type);

            var buffer = new Buffer.PlainBuffer(response.contents);
            var identities = new ArrayList();
            try
            {
                // The reply holds a 32-bit count, then for each key a length-prefixed blob and a
                // comment string.
                long count = buffer.readUInt32();
                for (long i = 0; i < count; i++)
                {
                    byte[] keyBlob = buffer.readBytes();
                    string comment = buffer.readString();
                    try
                    {
                        PublicKey publicKey = new Buffer.PlainBuffer(keyBlob).readPublicKey();
                        identities.add(new AgentIdentity(publicKey, keyBlob, comment));
                    }
                    catch (Buffer.BufferException ex)
                    {
                        // Only a failure to parse the key blob is skipped here. A failure to read
                        // a blob or comment reaches the outer catch and fails the whole call.
                        log.debug("Skipping agent identity '{}' of unsupported key type: {}", comment, ex.toString());
                    }
                }
            }
            catch (Buffer.BufferException ex)
            {
                throw new IOException("Malformed agent identities answer", ex);
            }

            return identities;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        [Throws(new string[] {"java.io.IOException"})]
        public virtual byte[] sign(byte[] keyBlob, byte[] data, int flags)
        {
            // The sign request body is the key blob and the data, each length-prefixed, followed
            // by the 32-bit flags.
            var buffer = new Buffer.PlainBuffer();
            Buffer plainBuffer = (Buffer.PlainBuffer)buffer.putBytes(keyBlob);
            plainBuffer = (Buffer.PlainBuffer)plainBuffer.putBytes(data);
            // Masking with 4294967295 turns a negative int into its unsigned 32-bit value, so -1
            // is written as 0xFFFFFFFF.
            var putUInt32 = (Buffer.PlainBuffer)plainBuffer.putUInt32(flags & 4294967295L);
            var compactData = putUInt32.getCompactData();
            writeMessage(13, compactData);
            Response response = readMessage();
            if (response.type != 14)
            {
                // Reply type 5 means the agent refused. Any other type besides 14 is reported by
                // number, cast to sbyte, so 200 prints as -56.
                string message = response.type != 5
                    ? "Unexpected response to agent sign request: type " + (sbyte)response.type
                    : "Agent declined to sign (it may not hold this key, or the user cancelled the touch/PIN)";
                throw new IOException(message);
            }

            try
            {
                // A type-14 reply carries one length-prefixed byte string, which is returned as
                // the signature blob.
                return new Buffer.PlainBuffer(response.contents).readBytes();
            }
            catch (Buffer.BufferException ex)
            {
                throw new IOException("Malformed agent sign response", ex);
            }
        }

        // Closing the connection also ends the streams taken from it in the constructor.
        [Throws(new string[] {"java.io.IOException"})]
        public virtual void close()
        {
            ((Closeable)connection).close();
        }

        // One decoded agent reply: its type byte and its contents after that byte.
        internal sealed class Response : Object
        {
            internal readonly byte type;
            internal readonly byte[] contents;

            internal Response(byte type, byte[] contents)
            {
                this.type = type;
                this.contents = contents;
            }
        }
    }
}
