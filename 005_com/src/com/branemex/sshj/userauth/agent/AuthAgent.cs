/*
 * Authenticates an SSH session with the publickey method using a key whose private half stays
 * inside an SSH agent. buildReq first sends an unsigned query with the key's algorithm name and
 * blob. When the server answers with USERAUTH_60, handle calls sendSignedRequest, which has the
 * agent sign the request and then writes it. The algorithm name sent and the flags given to the
 * agent are both resolved from the identity's public key type.
 */
using System;
using com.branemex.sshj;
using com.branemex.sshj.key;
using com.branemex.sshj.userauth.agent;
using net.valdato.sshj.common;
using net.valdato.sshj.userauth;
using net.valdato.sshj.userauth.keyprovider;
using net.valdato.sshj.userauth.method;
using Buffer = net.valdato.sshj.common.Buffer;
namespace com.branemex.sshj.userauth.agent {
public class AuthAgent : KeyedAuthMethod
{
	private readonly AgentProxy agent;

	private readonly AgentIdentity identity;

	public AuthAgent(AgentProxy agent, AgentIdentity identity)
		: base("publickey", new AuthAgent.AgentKeyProvider(identity))
	{
		this.agent = agent;
		this.identity = identity;
	}

	/// <exception cref="net.valdato.sshj.userauth.UserAuthException"/>
	/// <exception cref="net.valdato.sshj.transport.TransportException"/>
	private void sendSignedRequest()
	{
		// This request has the same fields as buildReq's, but its boolean is true, marking a
		// request that carries a signature.
		SSHPacket requestPacket = putPubKey((SSHPacket)base.buildReq().putBoolean(true));
		// The signed data is the session ID as an SSH string followed by the request bytes so far.
		// That is why the signature is computed before it is appended below.
		byte[] signedData = new Buffer.PlainBuffer().putString(@params.getTransport().getSessionID()).putBuffer(requestPacket).getCompactData();
		byte[] signature;
		try
		{
			// The agent does the signing. An agent I/O failure surfaces as a UserAuthException
			// naming the identity.
			signature = agent.sign(identity.getKeyBlob(), signedData, agentSignFlags());
		}
		catch (java.io.IOException e)
		{
			throw new net.valdato.sshj.userauth.UserAuthException(new java.lang.StringBuilder().append("SSH agent failed to sign for ").append((object)identity).ToString(), (System.Exception)e);
		}
		requestPacket.putString(signature);
		@params.getTransport().write(requestPacket);
	}

	/// <exception cref="net.valdato.sshj.userauth.UserAuthException"/>
	protected internal override SSHPacket putPubKey(SSHPacket reqBuf)
	{
		KeyType keyType = identityType();
		try
		{
			// The lookup returns null when no algorithm is configured for this key type. Both that
			// case and a TransportException from the lookup become UserAuthException.
			com.branemex.sshj.key.KeyAlgorithm publicKeyAlgorithm = getPublicKeyAlgorithm(keyType);
			if (publicKeyAlgorithm == null)
			{
				throw new net.valdato.sshj.userauth.UserAuthException(new java.lang.StringBuilder().append("No KeyAlgorithm configured for agent key ").append((object)keyType).ToString());
			}
			((SSHPacket)reqBuf.putString(publicKeyAlgorithm.getKeyAlgorithm())).putString(identity.getKeyBlob());
			return reqBuf;
		}
		catch (net.valdato.sshj.transport.TransportException e)
		{
			throw new net.valdato.sshj.userauth.UserAuthException(new java.lang.StringBuilder().append("No KeyAlgorithm configured for agent key ").append((object)keyType).ToString(), (System.Exception)e);
		}
	}

	/// <exception cref="net.valdato.sshj.userauth.UserAuthException"/>
	private int agentSignFlags()
	{
		try
		{
			com.branemex.sshj.key.KeyAlgorithm publicKeyAlgorithm = getPublicKeyAlgorithm(identityType());
			// A missing algorithm maps to the empty string, which matches neither name below and
			// so yields flags 0.
			string algorithmName = ((publicKeyAlgorithm != null) ? publicKeyAlgorithm.getKeyAlgorithm() : "");
			// 4 and 2 are the agent protocol's flags requesting rsa-sha2-512 and rsa-sha2-256
			// signatures. Any other algorithm, e.g. ssh-ed25519, gets 0.
			if ("rsa-sha2-512".Equals(algorithmName))
			{
				return 4;
			}
			if ("rsa-sha2-256".Equals(algorithmName))
			{
				return 2;
			}
			return 0;
		}
		catch (net.valdato.sshj.transport.TransportException e)
		{
			throw new net.valdato.sshj.userauth.UserAuthException("Could not resolve key algorithm for agent key", (System.Exception)e);
		}
	}

	private KeyType identityType()
	{
		return KeyType.fromKey(identity.getPublicKey());
	}

	/// <exception cref="java.io.IOException"/>
	public static java.util.List fromIdentities(AgentProxy agent)
	{
		java.util.ArrayList methods = new java.util.ArrayList();
		// Creates one AuthAgent per identity, in the agent's order, all sharing one proxy. An
		// agent with no identities yields an empty list.
		java.util.Iterator iterator = agent.getIdentities().iterator();
		while (iterator.hasNext())
		{
			AgentIdentity agentIdentity = (AgentIdentity)iterator.next();
			methods.add(new AuthAgent(agent, agentIdentity));
		}
		return methods;
	}

	/// <exception cref="net.valdato.sshj.userauth.UserAuthException"/>
	/// <exception cref="net.valdato.sshj.transport.TransportException"/>
	public override void handle(Message cmd, SSHPacket buf)
	{
		// USERAUTH_60 means the server accepted the queried key. Other messages go to the base
		// handler.
		if (object.ReferenceEquals((object)cmd, Message.USERAUTH_60))
		{
			sendSignedRequest();
		}
		else
		{
			base.handle(cmd, buf);
		}
	}

	/// <exception cref="net.valdato.sshj.userauth.UserAuthException"/>
	protected internal override SSHPacket buildReq()
	{
		// The false flag makes this a query without a signature, so the agent signs only after the
		// server accepts the key.
		return putPubKey((SSHPacket)base.buildReq().putBoolean(false));
	}

	/// <summary>
	/// Supplies the base class only the public key and its type. getPrivate throws because signing
	/// goes through the agent.
	/// </summary>
	internal sealed class AgentKeyProvider : java.lang.Object, KeyProvider
	{
		private readonly AgentIdentity identity;

		internal AgentKeyProvider(AgentIdentity identity)
		{
			this.identity = identity;
		}

		public java.security.PrivateKey getPrivate()
		{
			throw new java.lang.UnsupportedOperationException("Agent-held keys are signed by the agent, not locally");
		}

		public java.security.PublicKey getPublic()
		{
			return identity.getPublicKey();
		}

		public KeyType getType()
		{
			return KeyType.fromKey(identity.getPublicKey());
		}
	}
}
}
