namespace Amz.AWS.Tests
{
    using System;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Text;
    using S3Stub;
    using Xunit;

    // Starts the stand-in on a free loopback port and opens a channel to it, as a caller does.
    public class StandIn : IDisposable
    {
        readonly S3Service service = new S3Service();
        public readonly AmazonS3 S3;

        public StandIn()
        {
            // Binding to port 0 lets the system pick a free port; the probe is stopped at once so
            // the HTTP listener can take that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/soap/";
            probe.Stop();
            service.Start(url);
            S3 = new ChannelFactory<AmazonS3>(new BasicHttpBinding(), new EndpointAddress(url)).CreateChannel();
        }

        public void Dispose()
        {
            service.Stop();
        }
    }

    public class AmazonS3Tests : IClassFixture<StandIn>
    {
        const string Key = "TESTKEY";
        readonly AmazonS3 s3;

        public AmazonS3Tests(StandIn standIn)
        {
            s3 = standIn.S3;
        }

        [Fact]
        public void CreatesListsAndDeletesABucket()
        {
            var made = s3.EndCreateBucket(s3.BeginCreateBucket(new CreateBucketRequest("made", null, Key, DateTime.UtcNow, null), null, null));
            Assert.Equal("made", made.CreateBucketReturn.BucketName);

            var all = s3.EndListAllMyBuckets(s3.BeginListAllMyBuckets(Key, DateTime.UtcNow, null, null, null));
            Assert.Equal(Key, all.Owner.DisplayName);
            var entry = Assert.Single(all.Buckets, b => b.Name == "made");
            Assert.InRange(entry.CreationDate.ToUniversalTime(), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow);
            // Buckets are listed only for their own owner, so a different key must not see "made".
            var others = s3.EndListAllMyBuckets(s3.BeginListAllMyBuckets("OTHERKEY", DateTime.UtcNow, null, null, null));
            // An empty Buckets list can come back as null, hence the empty-array fallback here and
            // below.
            Assert.DoesNotContain(others.Buckets ?? new ListAllMyBucketsEntry[0], b => b.Name == "made");

            var status = s3.EndDeleteBucket(s3.BeginDeleteBucket("made", Key, DateTime.UtcNow, null, null, null, null));
            Assert.Equal(204, status.Code);
            all = s3.EndListAllMyBuckets(s3.BeginListAllMyBuckets(Key, DateTime.UtcNow, null, null, null));
            Assert.DoesNotContain(all.Buckets ?? new ListAllMyBucketsEntry[0], b => b.Name == "made");
        }

        [Fact]
        public void StoresAnObjectInlineAndReadsItBack()
        {
            MakeBucket("inline");
            var data = Encoding.UTF8.GetBytes("hello, world");
            var put = Put("inline", "greeting", data, new MetadataEntry { Name = "Content-Type", Value = "text/plain" });
            // The ETag is the quoted lowercase hex MD5 of the stored bytes, which the test
            // recomputes from the same data.
            Assert.Equal("\"" + Convert.ToHexStringLower(MD5.HashData(data)) + "\"", put.ETag);

            var got = Get("inline", "greeting");
            Assert.Equal(200, got.Status.Code);
            Assert.Equal(data, got.Data);
            Assert.Equal(put.ETag, got.ETag);
            // GetObject reports the LastModified that was stamped at put time, so both replies
            // must match.
            Assert.Equal(put.LastModified, got.LastModified);
            var entry = Assert.Single(got.Metadata);
            Assert.Equal(("Content-Type", "text/plain"), (entry.Name, entry.Value));
        }

        [Fact]
        public void StoresAnObjectWithoutDataButNotOneThatNeedsAnAttachment()
        {
            MakeBucket("nodata");
            // ContentLength 0 with no attachment is accepted and stores an empty object.
            var request = new PutObjectRequest("nodata", "empty", new[] { new MetadataEntry { Name = "Note", Value = "none" } }, 0, null, StorageClass.STANDARD, Key, DateTime.UtcNow, null, null);
            var put = s3.EndPutObject(s3.BeginPutObject(request, null, null)).PutObjectResponse1;
            var got = Get("nodata", "empty");
            // With no data, the ETag is the MD5 of zero bytes, and a read returns an empty array.
            Assert.Equal(put.ETag, got.ETag);
            Assert.Empty(got.Data);
            Assert.Equal("none", Assert.Single(got.Metadata).Value);

            request.ContentLength = 5;
            Assert.Equal("MissingAttachment", FaultCode(() => s3.EndPutObject(s3.BeginPutObject(request, null, null))));
        }

        [Fact]
        public void ReadsARangeOnConditions()
        {
            MakeBucket("ranges");
            var put = Put("ranges", "digits", Encoding.ASCII.GetBytes("0123456789"));

            // Range 2..4 is inclusive, so bytes 2, 3 and 4 give "234" with status 206; the ETag
            // matches, and IfUnmodifiedSince equals LastModified, so neither condition fails.
            var part = GetExtended(new GetObjectExtendedRequest { ByteRangeStart = 2, ByteRangeEnd = 4, IfMatch = new[] { put.ETag }, IfUnmodifiedSince = put.LastModified });
            Assert.Equal(206, part.Status.Code);
            Assert.Equal("234", Encoding.ASCII.GetString(part.Data));
            // An end past the object is clipped to its length: 7..99 on ten bytes yields "789".
            Assert.Equal("789", Encoding.ASCII.GetString(GetExtended(new GetObjectExtendedRequest { ByteRangeStart = 7, ByteRangeEnd = 99 }).Data));

            // IfNoneMatch on the object's own ETag raises NotModified, but
            // ReturnCompleteObjectOnConditionFailure turns it into a whole-object read with status
            // 200, ignoring the range.
            var whole = GetExtended(new GetObjectExtendedRequest { ByteRangeStart = 2, ByteRangeEnd = 4, IfNoneMatch = new[] { put.ETag }, ReturnCompleteObjectOnConditionFailure = true });
            Assert.Equal(200, whole.Status.Code);
            Assert.Equal("0123456789", Encoding.ASCII.GetString(whole.Data));
        }

        [Fact]
        public void FailedConditionsReachTheCaller()
        {
            MakeBucket("conditions");
            var put = Put("conditions", "k", new byte[] { 1 });
            Assert.Equal("PreconditionFailed", FaultCode(() => GetExtended(new GetObjectExtendedRequest { Bucket = "conditions", Key = "k", IfMatch = new[] { "\"other\"" } })));
            // LastModified is later than a time one hour before it, so IfUnmodifiedSince fails.
            Assert.Equal("PreconditionFailed", FaultCode(() => GetExtended(new GetObjectExtendedRequest { Bucket = "conditions", Key = "k", IfUnmodifiedSince = put.LastModified.AddHours(-1) })));
            Assert.Equal("NotModified", FaultCode(() => GetExtended(new GetObjectExtendedRequest { Bucket = "conditions", Key = "k", IfNoneMatch = new[] { put.ETag } })));
            // LastModified is not after IfModifiedSince when the two are equal, so the object
            // counts as not modified.
            Assert.Equal("NotModified", FaultCode(() => GetExtended(new GetObjectExtendedRequest { Bucket = "conditions", Key = "k", IfModifiedSince = put.LastModified })));
            // Byte 5 lies beyond the one-byte object, so the range cannot be served.
            Assert.Equal("InvalidRange", FaultCode(() => GetExtended(new GetObjectExtendedRequest { Bucket = "conditions", Key = "k", ByteRangeStart = 5, ByteRangeEnd = 9 })));
        }

        [Fact]
        public void ListsABucketByPrefixMarkerMaxKeysAndDelimiter()
        {
            MakeBucket("listed");
            foreach (var key in new[] { "a/1", "a/2", "b", "c/1", "d" })
            {
                Put("listed", key, Encoding.ASCII.GetBytes(key));
            }

            // With MaxKeys 2 and delimiter "/", "a/1" becomes the prefix "a/", "a/2" folds into
            // it, and "b" is a key; at "c/1" the list is full, so it is truncated with NextMarker
            // "b".
            var first = s3.EndListBucket(s3.BeginListBucket("listed", null, null, 2, "/", Key, DateTime.UtcNow, null, null, null, null));
            Assert.True(first.IsTruncated);
            Assert.Equal("a/", Assert.Single(first.CommonPrefixes).Prefix);
            Assert.Equal("b", Assert.Single(first.Contents).Key);
            Assert.Equal(1, first.Contents[0].Size);
            Assert.Equal("b", first.NextMarker);

            // Keys up to "b" are skipped, so "c/1" gives the prefix "c/" and "d" is listed, which
            // stays within 10 entries.
            var rest = s3.EndListBucket(s3.BeginListBucket("listed", "", first.NextMarker, 10, "/", Key, DateTime.UtcNow, null, null, null, null));
            Assert.False(rest.IsTruncated);
            Assert.Equal("c/", Assert.Single(rest.CommonPrefixes).Prefix);
            Assert.Equal("d", Assert.Single(rest.Contents).Key);

            // Prefix "a/" with marker "a/1" and no delimiter leaves only "a/2"; no common prefixes
            // means the list arrives as null rather than empty.
            var under = s3.EndListBucket(s3.BeginListBucket("listed", "a/", "a/1", 10, null, Key, DateTime.UtcNow, null, null, null, null));
            Assert.Equal(new[] { "a/2" }, under.Contents.Select(c => c.Key));
            Assert.Null(under.CommonPrefixes);
        }

        [Fact]
        public void CopiesAnObjectKeepingOrReplacingItsMetadata()
        {
            MakeBucket("copies");
            var put = Put("copies", "source", Encoding.ASCII.GetBytes("copied"), new MetadataEntry { Name = "From", Value = "source" });
            var replaced = new[] { new MetadataEntry { Name = "From", Value = "request" } };

            // The request carries replacement metadata both times; only REPLACE uses it, while
            // COPY keeps the source's metadata.
            foreach (var (directive, expected) in new[] { (MetadataDirective.COPY, "source"), (MetadataDirective.REPLACE, "request") })
            {
                var request = new CopyObjectRequest("copies", "source", "copies", "copy-" + directive, directive, replaced, null, StorageClass.STANDARD, Key, DateTime.UtcNow, null, null);
                var copied = s3.EndCopyObject(s3.BeginCopyObject(request, null, null)).CopyObjectResult;
                // A copy keeps the source's ETag because the bytes are the same.
                Assert.Equal(put.ETag, copied.ETag);
                var got = Get("copies", "copy-" + directive);
                Assert.Equal("copied", Encoding.ASCII.GetString(got.Data));
                Assert.Equal(expected, Assert.Single(got.Metadata).Value);
            }
        }

        [Fact]
        public void DeletesAnObject()
        {
            MakeBucket("deletes");
            Put("deletes", "gone", new byte[] { 1, 2 });
            Assert.Equal(204, s3.EndDeleteObject(s3.BeginDeleteObject("deletes", "gone", Key, DateTime.UtcNow, null, null, null, null)).Code);
            Assert.Equal("NoSuchKey", FaultCode(() => Get("deletes", "gone")));
        }

        [Fact]
        public void ReadsAndReplacesABucketsGrants()
        {
            MakeBucket("granted");
            var policy = s3.EndGetBucketAccessControlPolicy(s3.BeginGetBucketAccessControlPolicy("granted", Key, DateTime.UtcNow, null, null, null, null));
            // The default grant gives FULL_CONTROL to a CanonicalUser whose ID is the owner's ID.
            var owner = Assert.IsType<CanonicalUser>(Assert.Single(policy.AccessControlList).Grantee);
            Assert.Equal(policy.Owner.ID, owner.ID);
            Assert.Equal(Permission.FULL_CONTROL, policy.AccessControlList[0].Permission);

            var everyone = new Grant { Grantee = new Group { URI = "http://acs.amazonaws.com/groups/global/AllUsers" }, Permission = Permission.READ };
            // Setting a policy replaces the whole list, so afterwards the AllUsers group grant is
            // the only one.
            s3.EndSetBucketAccessControlPolicy(s3.BeginSetBucketAccessControlPolicy(new SetBucketAccessControlPolicyRequest("granted", new[] { everyone }, Key, DateTime.UtcNow, null, null), null, null));
            policy = s3.EndGetBucketAccessControlPolicy(s3.BeginGetBucketAccessControlPolicy("granted", Key, DateTime.UtcNow, null, null, null, null));
            Assert.Equal("http://acs.amazonaws.com/groups/global/AllUsers", Assert.IsType<Group>(Assert.Single(policy.AccessControlList).Grantee).URI);
            Assert.Equal(Permission.READ, policy.AccessControlList[0].Permission);
        }

        [Fact]
        public void ReadsAndReplacesAnObjectsGrants()
        {
            MakeBucket("objectgrants");
            Put("objectgrants", "k", new byte[] { 1 });
            var reader = new Grant { Grantee = new CanonicalUser { ID = "abc", DisplayName = "reader" }, Permission = Permission.READ_ACP };
            // The grantee's ID and DisplayName come back exactly as sent, while the policy owner
            // stays the key that put the object.
            s3.EndSetObjectAccessControlPolicy(s3.BeginSetObjectAccessControlPolicy(new SetObjectAccessControlPolicyRequest("objectgrants", "k", new[] { reader }, Key, DateTime.UtcNow, null, null), null, null));
            var policy = s3.EndGetObjectAccessControlPolicy(s3.BeginGetObjectAccessControlPolicy("objectgrants", "k", Key, DateTime.UtcNow, null, null, null, null));
            Assert.Equal(Key, policy.Owner.DisplayName);
            var grantee = Assert.IsType<CanonicalUser>(Assert.Single(policy.AccessControlList).Grantee);
            Assert.Equal(("abc", "reader"), (grantee.ID, grantee.DisplayName));
            Assert.Equal(Permission.READ_ACP, policy.AccessControlList[0].Permission);
        }

        [Fact]
        public void SetsAndReadsABucketsLogging()
        {
            MakeBucket("logged");
            var on = new BucketLoggingStatus { LoggingEnabled = new LoggingSettings { TargetBucket = "logs", TargetPrefix = "logged/" } };
            s3.EndSetBucketLoggingStatus(s3.BeginSetBucketLoggingStatus("logged", Key, DateTime.UtcNow, null, null, on, null, null));
            var status = s3.EndGetBucketLoggingStatus(s3.BeginGetBucketLoggingStatus("logged", Key, DateTime.UtcNow, null, null, null, null));
            Assert.Equal(("logs", "logged/"), (status.LoggingEnabled.TargetBucket, status.LoggingEnabled.TargetPrefix));

            // A status without LoggingEnabled clears logging, and the next read returns no
            // LoggingEnabled.
            s3.EndSetBucketLoggingStatus(s3.BeginSetBucketLoggingStatus("logged", Key, DateTime.UtcNow, null, null, new BucketLoggingStatus(), null, null));
            Assert.Null(s3.EndGetBucketLoggingStatus(s3.BeginGetBucketLoggingStatus("logged", Key, DateTime.UtcNow, null, null, null, null)).LoggingEnabled);
        }

        [Fact]
        public void MissingBucketsAndKeysReachTheCallerAsFaults()
        {
            Assert.Equal("NoSuchBucket", FaultCode(() => Get("nowhere", "k")));
            Assert.Equal("NoSuchBucket", FaultCode(() => s3.EndDeleteBucket(s3.BeginDeleteBucket("nowhere", Key, DateTime.UtcNow, null, null, null, null))));
            MakeBucket("missing");
            Assert.Equal("NoSuchKey", FaultCode(() => Get("missing", "k")));
            var copy = new CopyObjectRequest("missing", "k", "missing", "copy", MetadataDirective.COPY, null, null, StorageClass.STANDARD, Key, DateTime.UtcNow, null, null);
            // The bucket exists but the source key does not, so the copy fails on the key, not the
            // bucket.
            Assert.Equal("NoSuchKey", FaultCode(() => s3.EndCopyObject(s3.BeginCopyObject(copy, null, null))));
        }

        [Fact]
        public void ABucketIsNotMadeTwiceNorDeletedWhileItHoldsObjects()
        {
            MakeBucket("full");
            Assert.Equal("BucketAlreadyExists", FaultCode(() => MakeBucket("full")));
            // An empty name is refused before any duplicate check.
            Assert.Equal("InvalidBucketName", FaultCode(() => MakeBucket("")));
            Put("full", "k", new byte[] { 1 });
            Assert.Equal("BucketNotEmpty", FaultCode(() => s3.EndDeleteBucket(s3.BeginDeleteBucket("full", Key, DateTime.UtcNow, null, null, null, null))));
        }

        void MakeBucket(string name)
        {
            s3.EndCreateBucket(s3.BeginCreateBucket(new CreateBucketRequest(name, null, Key, DateTime.UtcNow, null), null, null));
        }

        PutObjectResult Put(string bucket, string key, byte[] data, params MetadataEntry[] metadata)
        {
            // The object's bytes travel inside the request body, with ContentLength set to their
            // count.
            var request = new PutObjectInlineRequest(bucket, key, metadata, data, data.Length, null, StorageClass.STANDARD, Key, DateTime.UtcNow, null, null);
            return s3.EndPutObjectInline(s3.BeginPutObjectInline(request, null, null)).PutObjectInlineResponse1;
        }

        GetObjectResult Get(string bucket, string key)
        {
            return s3.EndGetObject(s3.BeginGetObject(bucket, key, true, true, true, Key, DateTime.UtcNow, null, null, null, null));
        }

        GetObjectResult GetExtended(GetObjectExtendedRequest request)
        {
            // Requests that name no bucket or key read the "digits" object that
            // ReadsARangeOnConditions creates in "ranges".
            request.Bucket ??= "ranges";
            request.Key ??= "digits";
            request.GetData = request.InlineData = true;
            request.AWSAccessKeyId = Key;
            return s3.EndGetObjectExtended(s3.BeginGetObjectExtended(request, null, null)).GetObjectResponse;
        }

        static string FaultCode(Action call)
        {
            var fault = Assert.Throws<FaultException>(call);
            return fault.Code.Name.Split('.').Last();
        }
    }
}
