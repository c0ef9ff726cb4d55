/*
 * Wraps BlockBlobsImpl operations as java.util.function.Function objects, using two kinds of
 * private nested class. The first kind captures a BlockBlobsImpl client, or other stored values,
 * together with a full set of request arguments; its apply receives only a Context and forwards
 * everything to a method in one call. The second kind has no fields, exists as a single shared
 * instance, and its apply casts a ResponseBase and hands it to a static BlockBlobsImpl method.
 * Arguments are therefore fixed when the Function is created, while the Context is chosen later by
 * whoever calls apply.
 */
using System.Runtime.CompilerServices;
using com.azure.core.http.rest;
using com.azure.core.util;
using com.azure.storage.blob.implementation.models;
using com.azure.storage.blob.models;
using IKVM.Attributes;
using java.lang;
using java.time;
using java.util;
using java.util.function;

namespace com.azure.storage.blob.implementation
{
	public sealed partial class BlockBlobsImpl : Object
	{
		private sealed partial class les : Function
		{
			/// <summary>
			/// Builds a new les from all 23 arguments in the order given. Each call returns a
			/// separate object, unlike the singleton getters further down, which return one shared
			/// instance.
			/// </summary>
			internal static Function btci(BlockBlobsImpl client, string containerName, string blob, string blockId, long contentLength, string sourceUrl, string sourceRange, byte[] sourceContentMd5, byte[] sourceContentCrc64, Integer timeout, string leaseId, OffsetDateTime sourceIfModifiedSince, OffsetDateTime sourceIfUnmodifiedSince, string sourceIfMatch, string sourceIfNoneMatch, string requestId, string copySourceAuthorization, FileShareTokenIntent fileRequestIntent, string encryptionKey, string encryptionKeySha256, EncryptionAlgorithmType encryptionAlgorithm, CpkInfo cpkInfo, EncryptionScope encryptionScope)
			{
				return new les(client, containerName, blob, blockId, contentLength, sourceUrl, sourceRange, sourceContentMd5, sourceContentCrc64, timeout, leaseId, sourceIfModifiedSince, sourceIfUnmodifiedSince, sourceIfMatch, sourceIfNoneMatch, requestId, copySourceAuthorization, fileRequestIntent, encryptionKey, encryptionKeySha256, encryptionAlgorithm, cpkInfo, encryptionScope);
			}

			/// <summary>
			/// IKVM's HideFromJava attribute keeps this apply out of the Java-visible view of the
			/// type while still implementing Function for .NET callers.
			/// </summary>
			[HideFromJava]
			public object apply(object context)
			{
				// Calls aeom on btbl and passes the other captured values in order, with the
				// context appended last. The cast throws ClassCastException for any argument that
				// is not a Context, but a null context passes the cast and reaches aeom as null.
				return btbl.aeom(btbm, btbn, btbo, btbp, btbq, btbr, btbs, btbt, btbu, btbv, btbw, btbx, btby, btbz, btca, btcb, btcc, btcd, btce, btcf, btcg, btch, (Context)context);
			}
		}

		/// <summary>
		/// A stateless adapter from ResponseBase to the result of aeon. It has no fields, so one
		/// shared instance can serve every caller at the same time.
		/// </summary>
		[SpecialName]
		private sealed class leu : Function
		{
			/// <summary>
			/// The constructor does nothing. Within this class it is only used by the static
			/// initializer of inst.
			/// </summary>
			internal leu()
			{
			}

			[SpecialName]
			internal static Function btcj()
			{
				// Returns the same leu on every call, so callers never allocate a new adapter.
				return inst;
			}

			/// <summary>
			/// Created once, when the class is initialized, and never reassigned.
			/// </summary>
			private static leu inst = new leu();

			[HideFromJava]
			public object apply(object response)
			{
				// The cast throws ClassCastException if the argument is not a ResponseBase. A null
				// response passes the cast and is handed to aeon as null.
				return BlockBlobsImpl.aeon((ResponseBase)response);
			}
		}

		/// <summary>
		/// Has the same singleton shape as leu, but forwards the cast ResponseBase to aeoo instead.
		/// </summary>
		[SpecialName]
		private sealed class lev : Function
		{
			internal lev()
			{
			}

			[SpecialName]
			internal static Function btck()
			{
				return inst;
			}

			private static lev inst = new lev();

			[HideFromJava]
			public object apply(object response)
			{
				return BlockBlobsImpl.aeoo((ResponseBase)response);
			}
		}

		/// <summary>
		/// Holds one complete argument set covering a block id, a source URL and range, source
		/// checksums, source conditional headers, copy-source authorization and encryption
		/// settings. apply later replays this set against client.aeop.
		/// </summary>
		[SpecialName]
		private sealed class lew : Function
		{
			private readonly BlockBlobsImpl client;

			private readonly string containerName;

			private readonly string blob;

			private readonly string blockId;

			/// <summary>
			/// contentLength is a primitive long, so it always holds a value. Boxed fields such as
			/// timeout can be null.
			/// </summary>
			private readonly long contentLength;

			private readonly string sourceUrl;

			private readonly string sourceRange;

			/// <summary>
			/// The checksum arrays are kept by reference. If the caller changes an array after
			/// creating this object, apply sees the changed bytes.
			/// </summary>
			private readonly byte[] sourceContentMd5;

			private readonly byte[] sourceContentCrc64;

			private readonly Integer timeout;

			private readonly string leaseId;

			private readonly OffsetDateTime sourceIfModifiedSince;

			private readonly OffsetDateTime sourceIfUnmodifiedSince;

			private readonly string sourceIfMatch;

			private readonly string sourceIfNoneMatch;

			private readonly string requestId;

			private readonly string copySourceAuthorization;

			private readonly FileShareTokenIntent fileRequestIntent;

			private readonly string encryptionKey;

			private readonly string encryptionKeySha256;

			private readonly EncryptionAlgorithmType encryptionAlgorithm;

			private readonly CpkInfo cpkInfo;

			private readonly EncryptionScope encryptionScope;

			/// <summary>
			/// Copies each argument into the matching readonly field without validating it, so null
			/// values are stored as they are.
			/// </summary>
			internal lew(BlockBlobsImpl client, string containerName, string blob, string blockId, long contentLength, string sourceUrl, string sourceRange, byte[] sourceContentMd5, byte[] sourceContentCrc64, Integer timeout, string leaseId, OffsetDateTime sourceIfModifiedSince, OffsetDateTime sourceIfUnmodifiedSince, string sourceIfMatch, string sourceIfNoneMatch, string requestId, string copySourceAuthorization, FileShareTokenIntent fileRequestIntent, string encryptionKey, string encryptionKeySha256, EncryptionAlgorithmType encryptionAlgorithm, CpkInfo cpkInfo, EncryptionScope encryptionScope)
			{
				this.client = client;
				this.containerName = containerName;
				this.blob = blob;
				this.blockId = blockId;
				this.contentLength = contentLength;
				this.sourceUrl = sourceUrl;
				this.sourceRange = sourceRange;
				this.sourceContentMd5 = sourceContentMd5;
				this.sourceContentCrc64 = sourceContentCrc64;
				this.timeout = timeout;
				this.leaseId = leaseId;
				this.sourceIfModifiedSince = sourceIfModifiedSince;
				this.sourceIfUnmodifiedSince = sourceIfUnmodifiedSince;
				this.sourceIfMatch = sourceIfMatch;
				this.sourceIfNoneMatch = sourceIfNoneMatch;
				this.requestId = requestId;
				this.copySourceAuthorization = copySourceAuthorization;
				this.fileRequestIntent = fileRequestIntent;
				this.encryptionKey = encryptionKey;
				this.encryptionKeySha256 = encryptionKeySha256;
				this.encryptionAlgorithm = encryptionAlgorithm;
				this.cpkInfo = cpkInfo;
				this.encryptionScope = encryptionScope;
			}

			/// <summary>
			/// Factory that returns a new lew. Its parameter list matches the constructor in both
			/// order and type.
			/// </summary>
			[SpecialName]
			internal static Function btdi(BlockBlobsImpl client, string containerName, string blob, string blockId, long contentLength, string sourceUrl, string sourceRange, byte[] sourceContentMd5, byte[] sourceContentCrc64, Integer timeout, string leaseId, OffsetDateTime sourceIfModifiedSince, OffsetDateTime sourceIfUnmodifiedSince, string sourceIfMatch, string sourceIfNoneMatch, string requestId, string copySourceAuthorization, FileShareTokenIntent fileRequestIntent, string encryptionKey, string encryptionKeySha256, EncryptionAlgorithmType encryptionAlgorithm, CpkInfo cpkInfo, EncryptionScope encryptionScope)
			{
				return new lew(client, containerName, blob, blockId, contentLength, sourceUrl, sourceRange, sourceContentMd5, sourceContentCrc64, timeout, leaseId, sourceIfModifiedSince, sourceIfUnmodifiedSince, sourceIfMatch, sourceIfNoneMatch, requestId, copySourceAuthorization, fileRequestIntent, encryptionKey, encryptionKeySha256, encryptionAlgorithm, cpkInfo, encryptionScope);
			}

			[HideFromJava]
			public object apply(object context)
			{
				// Passes the fields in the same order the constructor received them, then adds the
				// context. Many of these values are strings, so reordering them here or in the
				// constructor would still compile but would send values to the wrong parameters.
				return client.aeop(containerName, blob, blockId, contentLength, sourceUrl, sourceRange, sourceContentMd5, sourceContentCrc64, timeout, leaseId, sourceIfModifiedSince, sourceIfUnmodifiedSince, sourceIfMatch, sourceIfNoneMatch, requestId, copySourceAuthorization, fileRequestIntent, encryptionKey, encryptionKeySha256, encryptionAlgorithm, cpkInfo, encryptionScope, (Context)context);
			}
		}

		/// <summary>
		/// Captures the arguments for an aeoq call: a BlockLookupList, transactional checksums,
		/// metadata, lease, tier, conditional headers, tags, immutability settings, legal hold,
		/// HTTP headers and encryption settings.
		/// </summary>
		[SpecialName]
		private sealed class ley : Function
		{
			private readonly BlockBlobsImpl client;

			private readonly string containerName;

			private readonly string blob;

			private readonly BlockLookupList blocks;

			private readonly Integer timeout;

			private readonly byte[] transactionalContentMd5;

			private readonly byte[] transactionalContentCrc64;

			/// <summary>
			/// The metadata Map is stored by reference, not copied. Entries added or removed before
			/// apply runs are visible to aeoq.
			/// </summary>
			private readonly Map metadata;

			private readonly string leaseId;

			private readonly AccessTier tier;

			private readonly OffsetDateTime ifModifiedSince;

			private readonly OffsetDateTime ifUnmodifiedSince;

			private readonly string ifMatch;

			private readonly string ifNoneMatch;

			private readonly string ifTags;

			private readonly string requestId;

			private readonly string blobTags;

			private readonly OffsetDateTime immutabilityPolicyExpiry;

			private readonly BlobImmutabilityPolicyMode immutabilityPolicyMode;

			/// <summary>
			/// legalHold is a boxed java.lang.Boolean, so null is a separate state from false and
			/// reaches aeoq unchanged.
			/// </summary>
			private readonly Boolean legalHold;

			private readonly BlobHttpHeaders blobHttpHeaders;

			private readonly CpkInfo cpkInfo;

			private readonly EncryptionScope encryptionScope;

			internal ley(BlockBlobsImpl client, string containerName, string blob, BlockLookupList blocks, Integer timeout, byte[] transactionalContentMd5, byte[] transactionalContentCrc64, Map metadata, string leaseId, AccessTier tier, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId, string blobTags, OffsetDateTime immutabilityPolicyExpiry, BlobImmutabilityPolicyMode immutabilityPolicyMode, Boolean legalHold, BlobHttpHeaders blobHttpHeaders, CpkInfo cpkInfo, EncryptionScope encryptionScope)
			{
				this.client = client;
				this.containerName = containerName;
				this.blob = blob;
				this.blocks = blocks;
				this.timeout = timeout;
				this.transactionalContentMd5 = transactionalContentMd5;
				this.transactionalContentCrc64 = transactionalContentCrc64;
				this.metadata = metadata;
				this.leaseId = leaseId;
				this.tier = tier;
				this.ifModifiedSince = ifModifiedSince;
				this.ifUnmodifiedSince = ifUnmodifiedSince;
				this.ifMatch = ifMatch;
				this.ifNoneMatch = ifNoneMatch;
				this.ifTags = ifTags;
				this.requestId = requestId;
				this.blobTags = blobTags;
				this.immutabilityPolicyExpiry = immutabilityPolicyExpiry;
				this.immutabilityPolicyMode = immutabilityPolicyMode;
				this.legalHold = legalHold;
				this.blobHttpHeaders = blobHttpHeaders;
				this.cpkInfo = cpkInfo;
				this.encryptionScope = encryptionScope;
			}

			/// <summary>
			/// Returns a new ley for each call, with the arguments in the same order as the
			/// constructor.
			/// </summary>
			[SpecialName]
			internal static Function bteg(BlockBlobsImpl client, string containerName, string blob, BlockLookupList blocks, Integer timeout, byte[] transactionalContentMd5, byte[] transactionalContentCrc64, Map metadata, string leaseId, AccessTier tier, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId, string blobTags, OffsetDateTime immutabilityPolicyExpiry, BlobImmutabilityPolicyMode immutabilityPolicyMode, Boolean legalHold, BlobHttpHeaders blobHttpHeaders, CpkInfo cpkInfo, EncryptionScope encryptionScope)
			{
				return new ley(client, containerName, blob, blocks, timeout, transactionalContentMd5, transactionalContentCrc64, metadata, leaseId, tier, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, blobTags, immutabilityPolicyExpiry, immutabilityPolicyMode, legalHold, blobHttpHeaders, cpkInfo, encryptionScope);
			}

			[HideFromJava]
			public object apply(object context)
			{
				// Forwards all 22 captured values and then the Context to aeoq. A non-Context
				// argument fails the cast before aeoq is ever called.
				return client.aeoq(containerName, blob, blocks, timeout, transactionalContentMd5, transactionalContentCrc64, metadata, leaseId, tier, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, blobTags, immutabilityPolicyExpiry, immutabilityPolicyMode, legalHold, blobHttpHeaders, cpkInfo, encryptionScope, (Context)context);
			}
		}

		/// <summary>
		/// A shared stateless adapter that sends a cast ResponseBase to aeor.
		/// </summary>
		[SpecialName]
		private sealed class lez : Function
		{
			internal lez()
			{
			}

			[SpecialName]
			internal static Function bteh()
			{
				return inst;
			}

			private static lez inst = new lez();

			[HideFromJava]
			public object apply(object response)
			{
				return BlockBlobsImpl.aeor((ResponseBase)response);
			}
		}

		/// <summary>
		/// A shared stateless adapter that sends a cast ResponseBase to aeos.
		/// </summary>
		[SpecialName]
		private sealed class lfa : Function
		{
			internal lfa()
			{
			}

			[SpecialName]
			internal static Function btei()
			{
				return inst;
			}

			private static lfa inst = new lfa();

			[HideFromJava]
			public object apply(object response)
			{
				return BlockBlobsImpl.aeos((ResponseBase)response);
			}
		}

		/// <summary>
		/// Captures exactly the same fields as ley, but apply targets aeot instead of aeoq. A
		/// change to the parameter list of one of these two closures usually needs the same change
		/// in the other.
		/// </summary>
		[SpecialName]
		private sealed class lfb : Function
		{
			private readonly BlockBlobsImpl client;
			private readonly string containerName;
			private readonly string blob;
			private readonly BlockLookupList blocks;
			private readonly Integer timeout;
			private readonly byte[] transactionalContentMd5;
			private readonly byte[] transactionalContentCrc64;
			private readonly Map metadata;
			private readonly string leaseId;
			private readonly AccessTier tier;
			private readonly OffsetDateTime ifModifiedSince;
			private readonly OffsetDateTime ifUnmodifiedSince;
			private readonly string ifMatch;
			private readonly string ifNoneMatch;
			private readonly string ifTags;
			private readonly string requestId;
			private readonly string blobTags;
			private readonly OffsetDateTime immutabilityPolicyExpiry;
			private readonly BlobImmutabilityPolicyMode immutabilityPolicyMode;
			private readonly Boolean legalHold;
			private readonly BlobHttpHeaders blobHttpHeaders;
			private readonly CpkInfo cpkInfo;
			private readonly EncryptionScope encryptionScope;

			/// <summary>
			/// Stores each argument as given. The byte arrays, Map and header objects are shared
			/// with the caller, not duplicated.
			/// </summary>
			internal lfb(BlockBlobsImpl client, string containerName, string blob, BlockLookupList blocks, Integer timeout, byte[] transactionalContentMd5, byte[] transactionalContentCrc64, Map metadata, string leaseId, AccessTier tier, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId, string blobTags, OffsetDateTime immutabilityPolicyExpiry, BlobImmutabilityPolicyMode immutabilityPolicyMode, Boolean legalHold, BlobHttpHeaders blobHttpHeaders, CpkInfo cpkInfo, EncryptionScope encryptionScope)
			{
				this.client = client;
				this.containerName = containerName;
				this.blob = blob;
				this.blocks = blocks;
				this.timeout = timeout;
				this.transactionalContentMd5 = transactionalContentMd5;
				this.transactionalContentCrc64 = transactionalContentCrc64;
				this.metadata = metadata;
				this.leaseId = leaseId;
				this.tier = tier;
				this.ifModifiedSince = ifModifiedSince;
				this.ifUnmodifiedSince = ifUnmodifiedSince;
				this.ifMatch = ifMatch;
				this.ifNoneMatch = ifNoneMatch;
				this.ifTags = ifTags;
				this.requestId = requestId;
				this.blobTags = blobTags;
				this.immutabilityPolicyExpiry = immutabilityPolicyExpiry;
				this.immutabilityPolicyMode = immutabilityPolicyMode;
				this.legalHold = legalHold;
				this.blobHttpHeaders = blobHttpHeaders;
				this.cpkInfo = cpkInfo;
				this.encryptionScope = encryptionScope;
			}

			/// <summary>
			/// Factory returning a new lfb, mirroring bteg parameter for parameter.
			/// </summary>
			[SpecialName]
			internal static Function btfh(BlockBlobsImpl client, string containerName, string blob, BlockLookupList blocks, Integer timeout, byte[] transactionalContentMd5, byte[] transactionalContentCrc64, Map metadata, string leaseId, AccessTier tier, OffsetDateTime ifModifiedSince, OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, string ifTags, string requestId, string blobTags, OffsetDateTime immutabilityPolicyExpiry, BlobImmutabilityPolicyMode immutabilityPolicyMode, Boolean legalHold, BlobHttpHeaders blobHttpHeaders, CpkInfo cpkInfo, EncryptionScope encryptionScope)
			{
				return new lfb(client, containerName, blob, blocks, timeout, transactionalContentMd5, transactionalContentCrc64, metadata, leaseId, tier, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, blobTags, immutabilityPolicyExpiry, immutabilityPolicyMode, legalHold, blobHttpHeaders, cpkInfo, encryptionScope);
			}

			[HideFromJava]
			public object apply(object context)
			{
				// Replays the captured arguments against aeot with the supplied Context last, in
				// the same order as the call in ley.
				return client.aeot(containerName, blob, blocks, timeout, transactionalContentMd5, transactionalContentCrc64, metadata, leaseId, tier, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, ifTags, requestId, blobTags, immutabilityPolicyExpiry, immutabilityPolicyMode, legalHold, blobHttpHeaders, cpkInfo, encryptionScope, (Context)context);
			}
		}

		/// <summary>
		/// Captures the nine values for an aeou call: the client, container and blob names, a
		/// BlockListType, a snapshot, timeout, lease id, tag condition and request id.
		/// </summary>
		[SpecialName]
		private sealed class lfc : Function
		{
			private readonly BlockBlobsImpl client;

			private readonly string containerName;

			private readonly string blob;

			private readonly BlockListType listType;

			/// <summary>
			/// snapshot is passed through as a string without being checked here. A null snapshot
			/// is forwarded as null.
			/// </summary>
			private readonly string snapshot;

			private readonly Integer timeout;

			private readonly string leaseId;

			private readonly string ifTags;

			private readonly string requestId;

			internal lfc(BlockBlobsImpl client, string containerName, string blob, BlockListType listType, string snapshot, Integer timeout, string leaseId, string ifTags, string requestId)
			{
				this.client = client;
				this.containerName = containerName;
				this.blob = blob;
				this.listType = listType;
				this.snapshot = snapshot;
				this.timeout = timeout;
				this.leaseId = leaseId;
				this.ifTags = ifTags;
				this.requestId = requestId;
			}

			[SpecialName]
			internal static Function btfr(BlockBlobsImpl client, string containerName, string blob, BlockListType listType, string snapshot, Integer timeout, string leaseId, string ifTags, string requestId)
			{
				// Each call allocates a new lfc, so two Functions built from different arguments
				// never share state.
				return new lfc(client, containerName, blob, listType, snapshot, timeout, leaseId, ifTags, requestId);
			}

			[HideFromJava]
			public object apply(object context)
			{
				// Forwards the eight captured request values and then the context to aeou. The
				// cast rejects any argument that is not a Context.
				return client.aeou(containerName, blob, listType, snapshot, timeout, leaseId, ifTags, requestId, (Context)context);
			}
		}

		/// <summary>
		/// A singleton adapter that casts the response to ResponseBase and returns whatever aeov
		/// produces.
		/// </summary>
		[SpecialName]
		private sealed class lfd : Function
		{
			internal lfd()
			{
			}

			[SpecialName]
			internal static Function btfs()
			{
				return inst;
			}

			private static lfd inst = new lfd();

			[HideFromJava]
			public object apply(object response)
			{
				return BlockBlobsImpl.aeov((ResponseBase)response);
			}
		}

		/// <summary>
		/// A singleton adapter that casts the response to ResponseBase and returns whatever aeow
		/// produces.
		/// </summary>
		[SpecialName]
		private sealed class lfe : Function
		{
			internal lfe()
			{
			}

			[SpecialName]
			internal static Function btft()
			{
				return inst;
			}

			private static lfe inst = new lfe();

			[HideFromJava]
			public object apply(object response)
			{
				return BlockBlobsImpl.aeow((ResponseBase)response);
			}
		}

		/// <summary>
		/// Has the same capture list as lfc, but forwards to aeox. Keep the two field lists in step
		/// when either one changes.
		/// </summary>
		[SpecialName]
		private sealed class lfg : Function
		{
			private readonly BlockBlobsImpl client;

			private readonly string containerName;

			private readonly string blob;

			private readonly BlockListType listType;

			private readonly string snapshot;

			private readonly Integer timeout;

			private readonly string leaseId;

			private readonly string ifTags;

			private readonly string requestId;

			internal lfg(BlockBlobsImpl client, string containerName, string blob, BlockListType listType, string snapshot, Integer timeout, string leaseId, string ifTags, string requestId)
			{
				this.client = client;
				this.containerName = containerName;
				this.blob = blob;
				this.listType = listType;
				this.snapshot = snapshot;
				this.timeout = timeout;
				this.leaseId = leaseId;
				this.ifTags = ifTags;
				this.requestId = requestId;
			}

			[SpecialName]
			internal static Function btgd(BlockBlobsImpl client, string containerName, string blob, BlockListType listType, string snapshot, Integer timeout, string leaseId, string ifTags, string requestId)
			{
				return new lfg(client, containerName, blob, listType, snapshot, timeout, leaseId, ifTags, requestId);
			}

			[HideFromJava]
			public object apply(object context)
			{
				// Calls aeox with the fields in constructor order and the context last. A null
				// context is accepted by the cast and passed on as null.
				return client.aeox(containerName, blob, listType, snapshot, timeout, leaseId, ifTags, requestId, (Context)context);
			}
		}
	}
}
