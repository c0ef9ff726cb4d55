/*
 * Stores fifteen values in a java.util.function.Function object so that a call to the owner's aeko
 * method can be made later, once a Context is supplied. Create passes the owner and fourteen
 * arguments to the constructor, which copies them into readonly fields. apply treats its one input
 * as the Context and calls aeko with the stored values plus that Context, returning aeko's result
 * unchanged. Because the fields never change, repeated apply calls differ only in the Context they
 * pass.
 */
using System;
using java.lang;
using java.io;
using java.util;
using javax.xml.crypto;
using javax.xml.crypto.dsig;
using reactor.core.publisher;
using java.time;
using java.nio;
using com.azure.storage.blob.implementation.models;
using com.azure.core.http.rest;
using com.azure.core.util;
using IKVM.Runtime;

namespace com.azure.storage.blob.implementation
{
    public sealed partial class BlobsImpl : java.lang.Object
    {
        [global::System.Runtime.CompilerServices.SpecialName]
        private sealed class SetTagsFunction : java.util.function.Function
        {
            /// <summary>
            /// The instance whose aeko method apply calls; every apply on this object goes to that
            /// same instance.
            /// </summary>
            private readonly BlobsImpl owner;

            private readonly string containerName;

            private readonly string blob;

            private readonly java.lang.Integer timeout;

            private readonly string versionId;

            /// <summary>
            /// Only the array reference is stored, so changes the caller makes to this array after
            /// Create are seen by later apply calls; the same holds for the CRC64 array below.
            /// </summary>
            private readonly byte[] transactionalContentMd5;

            private readonly byte[] transactionalContentCrc64;

            private readonly string requestId;

            private readonly string ifTags;

            private readonly string leaseId;

            private readonly java.time.OffsetDateTime ifModifiedSince;

            private readonly java.time.OffsetDateTime ifUnmodifiedSince;

            private readonly string ifMatch;

            private readonly string ifNoneMatch;

            private readonly com.azure.storage.blob.implementation.models.BlobTags tags;

            internal SetTagsFunction(com.azure.storage.blob.implementation.BlobsImpl owner, string containerName, string blob, java.lang.Integer timeout, string versionId, byte[] transactionalContentMd5, byte[] transactionalContentCrc64, string requestId, string ifTags, string leaseId, java.time.OffsetDateTime ifModifiedSince, java.time.OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, com.azure.storage.blob.implementation.models.BlobTags tags)
            {
                this.owner = owner;
                this.containerName = containerName;
                this.blob = blob;
                this.timeout = timeout;
                this.versionId = versionId;
                this.transactionalContentMd5 = transactionalContentMd5;
                this.transactionalContentCrc64 = transactionalContentCrc64;
                this.requestId = requestId;
                this.ifTags = ifTags;
                this.leaseId = leaseId;
                this.ifModifiedSince = ifModifiedSince;
                this.ifUnmodifiedSince = ifUnmodifiedSince;
                this.ifMatch = ifMatch;
                this.ifNoneMatch = ifNoneMatch;
                this.tags = tags;
            }

            /// <summary>
            /// Returns the new object typed as the Function interface, so callers can use it
            /// without knowing this private type.
            /// </summary>
            internal static java.util.function.Function Create(com.azure.storage.blob.implementation.BlobsImpl owner, string containerName, string blob, java.lang.Integer timeout, string versionId, byte[] transactionalContentMd5, byte[] transactionalContentCrc64, string requestId, string ifTags, string leaseId, java.time.OffsetDateTime ifModifiedSince, java.time.OffsetDateTime ifUnmodifiedSince, string ifMatch, string ifNoneMatch, com.azure.storage.blob.implementation.models.BlobTags tags)
            {
                return new com.azure.storage.blob.implementation.BlobsImpl.SetTagsFunction(owner, containerName, blob, timeout, versionId, transactionalContentMd5, transactionalContentCrc64, requestId, ifTags, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, tags);
            }

            [global::IKVM.Attributes.HideFromJava]
            public object apply(object o)
            {
                // The input must be null or a Context: null reaches aeko as a null Context, and
                // any other type makes the cast throw InvalidCastException before aeko is called.
                return owner.aeko(containerName, blob, timeout, versionId, transactionalContentMd5, transactionalContentCrc64, requestId, ifTags, leaseId, ifModifiedSince, ifUnmodifiedSince, ifMatch, ifNoneMatch, tags, (com.azure.core.util.Context)o);
            }
        }
    }
}
