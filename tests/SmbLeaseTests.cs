using System;
using System.Buffers.Binary;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using com.branemex.mssmb2;
using com.branemex.mssmb2.messages;
using com.branemex.mssmb2.messages.create;
using com.branemex.smbj.connection;
using com.branemex.smbj.session;
using Xunit;

// SMB2 lease handling of 005 (smbj LeaseManager / LeaseEntry, mssmb2 SMB2LeaseResponseContext). Messages are built
// and read here from the MS-SMB2 layouts: lease response contexts (2.2.14.2.10 v1, 32 bytes; 2.2.14.2.11 v2,
// 52 bytes), the Lease Break Notification (2.2.23.2) and the Lease Break Acknowledgment (2.2.24.2) behind its
// 64-byte SMB2 header (2.2.1.2) and Direct TCP framing (2.1).
public class SmbLeaseTests
{
	private const uint Read = 0x01, Handle = 0x02, Write = 0x04;

	private static readonly byte[] Key = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();

	private static readonly byte[] ParentKey = Enumerable.Range(0xA0, 16).Select(i => (byte)i).ToArray();

	private static byte[] LeaseResponse(bool v2, uint state, uint flags, ushort epoch)
	{
		byte[] b = new byte[v2 ? 52 : 32];
		Key.CopyTo(b, 0);
		BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(16), state);
		BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(20), flags);
		BinaryPrimitives.WriteUInt64LittleEndian(b.AsSpan(24), 0xFFFFFFFFFFFFFFFF);
		if (v2)
		{
			ParentKey.CopyTo(b, 32);
			BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(48), epoch);
		}
		return b;
	}

	private static SMB2LeaseBreakNotification Break(byte[] key, ushort newEpoch, uint current, uint next, bool ackRequired)
	{
		byte[] b = new byte[44];
		BinaryPrimitives.WriteUInt16LittleEndian(b, 44);
		BinaryPrimitives.WriteUInt16LittleEndian(b.AsSpan(2), newEpoch);
		BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(4), ackRequired ? 1u : 0u);
		key.CopyTo(b, 8);
		BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(24), current);
		BinaryPrimitives.WriteUInt32LittleEndian(b.AsSpan(28), next);
		return new SMB2LeaseBreakNotification(b);
	}

	// Breaks run on the manager's worker thread, in order: wait (bounded) until `count` have been applied.
	private static void AwaitBreaks(LeaseManager manager, int count)
	{
		Stopwatch clock = Stopwatch.StartNew();
		while (manager.getBreaksHandled() < count)
		{
			Assert.True(clock.Elapsed < TimeSpan.FromSeconds(10), "lease break not handled in time");
			Thread.Sleep(5);
		}
	}

	private static LeaseEntry Entry(LeaseManager manager, string path, int epoch, long state)
	{
		LeaseEntry entry = new LeaseEntry(manager.leaseKeyForPath(path), null, state, path);
		entry.setEpoch(epoch);
		entry.setGrantedState(state);
		manager.register(entry);
		return entry;
	}

	[Fact]
	public void ReadsVersion1LeaseResponse()
	{
		// The state is an unsigned 32-bit field: a top bit set stays positive.
		SMB2LeaseResponseContext ctx = SMB2LeaseResponseContext.read(LeaseResponse(false, 0x80000000 | Read | Handle, 0, 0));
		Assert.False(ctx.isV2());
		Assert.Equal(new LeaseKey(Key), ctx.getLeaseKey());
		Assert.Equal(0x80000003L, ctx.getLeaseState());
		Assert.True(ctx.isReadHandleGranted());
		Assert.Null(ctx.getParentLeaseKey());
		Assert.Equal(0, ctx.getEpoch());
	}

	[Fact]
	public void ReadsVersion2LeaseResponseWithParentKeyAndEpoch()
	{
		// Flags 0x04: SMB2_LEASE_FLAG_PARENT_LEASE_KEY_SET; state 0x05: read and write caching, no handle caching.
		SMB2LeaseResponseContext ctx = SMB2LeaseResponseContext.read(LeaseResponse(true, Read | Write, 0x04, 0x1234));
		Assert.True(ctx.isV2());
		Assert.Equal(new LeaseKey(Key), ctx.getLeaseKey());
		Assert.Equal(5L, ctx.getLeaseState());
		Assert.Equal(4L, ctx.getFlags());
		Assert.Equal(new LeaseKey(ParentKey), ctx.getParentLeaseKey());
		Assert.Equal(0x1234, ctx.getEpoch());
		Assert.False(ctx.isReadHandleGranted());
	}

	[Fact]
	public void RefusesAnyOtherLength()
	{
		java.lang.IllegalArgumentException e = Assert.Throws<java.lang.IllegalArgumentException>(() => SMB2LeaseResponseContext.read(new byte[31]));
		Assert.Contains("DataLength=31", e.getMessage());
	}

	[Fact]
	public void FromTakesOnlyTheRqLsContext()
	{
		byte[] data = LeaseResponse(true, Read, 0, 7);
		Assert.Equal(7, SMB2LeaseResponseContext.from(new SMB2CreateContext("RqLs"u8.ToArray(), data)).getEpoch());
		Assert.Throws<java.lang.IllegalArgumentException>(() => SMB2LeaseResponseContext.from(new SMB2CreateContext("DH2Q"u8.ToArray(), data)));
	}

	[Fact]
	public void KeysFollowPathsFoldedForCaseAndSeparator()
	{
		LeaseManager manager = new LeaseManager();
		LeaseKey key = manager.leaseKeyForPath("Dir/A");
		Assert.Equal(key, manager.leaseKeyForPath("dir\\a"));
		Assert.Equal(key, manager.leaseKeyForExistingPath("DIR\\A"));
		Assert.Null(manager.leaseKeyForExistingPath("dir\\b"));
		Assert.NotEqual(key, manager.leaseKeyForPath("dir\\b"));

		LeaseEntry entry = Entry(manager, "Dir/A", 1, Read | Handle);
		Assert.Same(entry, manager.getByPath("dir\\a"));
		Assert.Same(entry, manager.lookup(key));
		// Unregistering drops the entry but the path keeps its key.
		manager.unregister(key);
		Assert.Null(manager.getByPath("dir\\a"));
		Assert.Equal(key, manager.leaseKeyForPath("DIR/a"));
		manager.close();
	}

	[Fact]
	public void BreakDowngradesAdvancesEpochInvalidatesCacheAndAcknowledges()
	{
		LeaseManager manager = new LeaseManager();
		LeaseEntry entry = Entry(manager, "\\docs", 4, Read | Handle | Write);
		java.io.ByteArrayOutputStream wire = new java.io.ByteArrayOutputStream();
		entry.setOwner(new Session(new Connection(wire), 0x1122334455667788L), 9, SMB2Dialect.SMB_3_0);
		entry.getCache().put("\\docs", new java.util.ArrayList());

		manager.dispatchBreak(Break(entry.getLeaseKey().getBytes(), 5, Read | Handle | Write, Read, true));
		AwaitBreaks(manager, 1);

		Assert.Equal((long)Read, entry.getGrantedState());
		Assert.Equal(5, entry.getEpoch());
		Assert.True(entry.isBroken());
		Assert.Equal(0, entry.getCache().size());
		Assert.Equal(1, entry.getCacheGeneration());

		// A lease break acknowledgment (StructureSize 36, after the transport and SMB2 headers) of the lease key, with the new state.
		ReadOnlySpan<byte> body = wire.toByteArray().AsSpan(4 + 64);
		Assert.Equal(36, BinaryPrimitives.ReadUInt16LittleEndian(body));
		Assert.Equal(entry.getLeaseKey().getBytes(), body.Slice(8, 16).ToArray());
		Assert.Equal(Read, BinaryPrimitives.ReadUInt32LittleEndian(body.Slice(24)));
		manager.close();
	}

	[Fact]
	public void IgnoresStaleAndUnknownBreaksAndAcknowledgesOnlyWhenAsked()
	{
		LeaseManager manager = new LeaseManager();
		LeaseEntry entry = Entry(manager, "\\a", 10, Read | Handle);
		java.io.ByteArrayOutputStream wire = new java.io.ByteArrayOutputStream();
		entry.setOwner(new Session(new Connection(wire), 1), 1, SMB2Dialect.SMB_3_0);

		manager.dispatchBreak(Break(entry.getLeaseKey().getBytes(), 10, Read | Handle, 0, true));
		manager.dispatchBreak(Break(entry.getLeaseKey().getBytes(), 5, Read | Handle, 0, true));
		manager.dispatchBreak(Break(ParentKey, 11, Read | Handle, 0, true));
		// Epoch 0 is "not advertised": applied, stored epoch kept; no AckRequired, so nothing is sent.
		manager.dispatchBreak(Break(entry.getLeaseKey().getBytes(), 0, Read | Handle, Read, false));
		AwaitBreaks(manager, 1);

		Assert.Equal((long)Read, entry.getGrantedState());
		Assert.Equal(10, entry.getEpoch());
		Assert.Equal(0, wire.size());
		manager.close();
	}

	[Fact]
	public void EpochThatWrappedPastSixteenBitsCountsAsNewer()
	{
		LeaseManager manager = new LeaseManager();
		LeaseEntry entry = Entry(manager, "\\w", 65530, Read | Handle);

		manager.dispatchBreak(Break(entry.getLeaseKey().getBytes(), 3, Read | Handle, Read, false));
		AwaitBreaks(manager, 1);

		Assert.Equal(3, entry.getEpoch());
		Assert.Equal((long)Read, entry.getGrantedState());
		manager.close();
	}
}
