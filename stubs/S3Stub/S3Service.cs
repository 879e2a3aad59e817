// Stand-in for Amazon S3's SOAP service (2006-03-01), so that the library can be tried and tested here.
// It keeps buckets and objects in memory and listens on loopback only. It checks no signature and carries
// no SOAP attachment; it reads and writes the XML itself, without the library's types.
namespace S3Stub
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Xml.Linq;

    public class S3Service
    {
        static readonly XNamespace S3 = "http://s3.amazonaws.com/doc/2006-03-01/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, Bucket> buckets = new Dictionary<string, Bucket>();

        public static void Main(string[] args)
        {
            new S3Service().Start(args[0]);
            Console.WriteLine("S3 stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(string prefix)
        {
            // Grants are stored and returned but never checked: any access key can read, change or
            // delete any bucket or object here, where Amazon S3 refuses a caller that the access
            // control list does not permit.
            if (!new Uri(prefix).IsLoopback)
            {
                throw new ArgumentException("The stand-in listens on loopback only: " + prefix);
            }
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            XElement reply;
            try
            {
                var request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                reply = Dispatch(request.Name.LocalName, request);
            }
            catch (Exception e)
            {
                var code = e is S3Error error ? "Client." + error.Code : "Server.InternalError";
                context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:" + code), new XElement("faultstring", e.Message));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap),
                new XAttribute("xmlns", S3), new XAttribute(XNamespace.Xmlns + "xsi", Xsi), new XElement(Soap + "Body", reply));
            var bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes);
            context.Response.Close();
        }

        XElement Dispatch(string operation, XElement request)
        {
            var caller = Text(request, "AWSAccessKeyId");
            object content = operation switch
            {
                "CreateBucket" => CreateBucket(request, caller),
                "ListAllMyBuckets" => new object[] { Owner(caller), new XElement(S3 + "Buckets",
                    buckets.Values.Where(b => b.Owner == caller).OrderBy(b => b.Name, StringComparer.Ordinal).Select(b =>
                        new XElement(S3 + "Bucket", new XElement(S3 + "Name", b.Name), new XElement(S3 + "CreationDate", b.Created)))) },
                "DeleteBucket" => DeleteBucket(FindBucket(request)),
                "PutObjectInline" => PutObject(request, caller, Convert.FromBase64String(Text(request, "Data") ?? "")),
                "PutObject" => PutObject(request, caller, Number(request, "ContentLength") > 0
                    ? throw new S3Error("MissingAttachment", "A SOAP attachment was expected, but none were found.") : new byte[0]),
                "GetObject" => GetObject(request, FindObject(request)),
                "GetObjectExtended" => GetObject(request, FindObject(request)),
                "ListBucket" => ListBucket(request, FindBucket(request)),
                "CopyObject" => CopyObject(request, caller),
                "DeleteObject" => DeleteObject(request, FindBucket(request)),
                "GetBucketAccessControlPolicy" => Policy(FindBucket(request)),
                "GetObjectAccessControlPolicy" => Policy(FindObject(request)),
                "SetBucketAccessControlPolicy" => SetPolicy(request, FindBucket(request)),
                "SetObjectAccessControlPolicy" => SetPolicy(request, FindObject(request)),
                "GetBucketLoggingStatus" => FindBucket(request).Logging,
                "SetBucketLoggingStatus" => SetLogging(request, FindBucket(request)),
                _ => throw new S3Error("NotImplemented", "The stand-in does not know " + operation + "."),
            };
            var member = operation switch
            {
                "CreateBucket" => "CreateBucketReturn",
                "GetObjectExtended" => "GetObjectResponse",
                "CopyObject" => "CopyObjectResult",
                _ => operation + "Response",
            };
            var reply = new XElement(S3 + (operation + "Response"));
            if (!operation.StartsWith("Set"))
            {
                reply.Add(new XElement(S3 + member, content));
            }
            return reply;
        }

        object CreateBucket(XElement request, string caller)
        {
            var name = Text(request, "Bucket");
            // Only a missing or empty name is refused here; Amazon S3 also rejects names that
            // break its bucket naming rules, such as names shorter than three characters.
            if (string.IsNullOrEmpty(name))
            {
                throw new S3Error("InvalidBucketName", "The specified bucket is not valid.");
            }
            if (buckets.ContainsKey(name))
            {
                throw new S3Error("BucketAlreadyExists", "The requested bucket name is not available.");
            }
            buckets[name] = new Bucket { Name = name, Owner = caller, Created = DateTime.UtcNow, Grants = Grants(request, caller) };
            return new XElement(S3 + "BucketName", name);
        }

        object DeleteBucket(Bucket bucket)
        {
            if (bucket.Objects.Count > 0)
            {
                throw new S3Error("BucketNotEmpty", "The bucket you tried to delete is not empty.");
            }
            buckets.Remove(bucket.Name);
            return Status(HttpStatusCode.NoContent, "No Content");
        }

        object PutObject(XElement request, string caller, byte[] data)
        {
            var stored = new Entry
            {
                Owner = caller,
                Data = data,
                ETag = ETagOf(data),
                LastModified = DateTime.UtcNow,
                StorageClass = Text(request, "StorageClass") ?? "STANDARD",
                Metadata = Metadata(request),
                Grants = Grants(request, caller),
            };
            FindBucket(request).Objects[Text(request, "Key")] = stored;
            return new[] { new XElement(S3 + "ETag", stored.ETag), new XElement(S3 + "LastModified", stored.LastModified) };
        }

        object GetObject(XElement request, Entry entry)
        {
            long start = Number(request, "ByteRangeStart"), end = Number(request, "ByteRangeEnd");
            var status = Status(HttpStatusCode.OK, "OK");
            var whole = start == 0 && end == 0;
            try
            {
                var ifMatch = request.Elements(S3 + "IfMatch").Select(e => e.Value).ToList();
                var ifNoneMatch = request.Elements(S3 + "IfNoneMatch").Select(e => e.Value).ToList();
                if ((ifMatch.Count > 0 && !ifMatch.Contains(entry.ETag)) || entry.LastModified > Date(request, "IfUnmodifiedSince", DateTime.MaxValue))
                {
                    throw new S3Error("PreconditionFailed", "At least one of the preconditions you specified did not hold.");
                }
                if (ifNoneMatch.Contains(entry.ETag) || entry.LastModified <= Date(request, "IfModifiedSince", DateTime.MinValue))
                {
                    throw new S3Error("NotModified", "Not Modified");
                }
            }
            catch (S3Error) when (Flag(request, "ReturnCompleteObjectOnConditionFailure"))
            {
                whole = true;
            }
            var data = entry.Data;
            if (!whole)
            {
                if (start >= data.Length || start > end)
                {
                    throw new S3Error("InvalidRange", "The requested range cannot be satisfied.");
                }
                data = data[(int)start..(int)Math.Min(end + 1, data.Length)];
                status = Status(HttpStatusCode.PartialContent, "Partial Content");
            }
            return new object[]
            {
                new XElement(S3 + "Status", status),
                Flag(request, "GetMetadata") ? entry.Metadata : null,
                Flag(request, "GetData") && Flag(request, "InlineData") ? new XElement(S3 + "Data", Convert.ToBase64String(data)) : null,
                new XElement(S3 + "LastModified", entry.LastModified),
                new XElement(S3 + "ETag", entry.ETag),
            };
        }

        object ListBucket(XElement request, Bucket bucket)
        {
            string prefix = Text(request, "Prefix") ?? "", marker = Text(request, "Marker") ?? "", delimiter = Text(request, "Delimiter") ?? "";
            // An unset MaxKeys becomes 0 here, so a listing with any matching key comes back empty
            // and truncated, with an empty NextMarker; Amazon S3 treats an unset MaxKeys as 1000.
            var maxKeys = (int)Number(request, "MaxKeys");
            var contents = new List<XElement>();
            var prefixes = new List<XElement>();
            string last = null;
            var truncated = false;
            foreach (var (key, entry) in bucket.Objects)
            {
                if (string.CompareOrdinal(key, marker) <= 0 || !key.StartsWith(prefix, StringComparison.Ordinal))
                {
                    continue;
                }
                var at = delimiter == "" ? -1 : key.IndexOf(delimiter, prefix.Length, StringComparison.Ordinal);
                var common = at < 0 ? null : key[..(at + delimiter.Length)];
                if (common != null && (common == last || string.CompareOrdinal(common, marker) <= 0))
                {
                    continue;
                }
                if (contents.Count + prefixes.Count == maxKeys)
                {
                    truncated = true;
                    break;
                }
                if (common != null)
                {
                    prefixes.Add(new XElement(S3 + "CommonPrefixes", new XElement(S3 + "Prefix", common)));
                }
                else
                {
                    contents.Add(new XElement(S3 + "Contents", new XElement(S3 + "Key", key), new XElement(S3 + "LastModified", entry.LastModified),
                        new XElement(S3 + "ETag", entry.ETag), new XElement(S3 + "Size", entry.Data.Length), new XElement(S3 + "StorageClass", entry.StorageClass)));
                }
                last = common ?? key;
            }
            return new object[]
            {
                new XElement(S3 + "Name", bucket.Name),
                new XElement(S3 + "Prefix", prefix),
                new XElement(S3 + "Marker", marker),
                truncated ? new XElement(S3 + "NextMarker", last) : null,
                new XElement(S3 + "MaxKeys", maxKeys),
                delimiter == "" ? null : new XElement(S3 + "Delimiter", delimiter),
                new XElement(S3 + "IsTruncated", truncated),
                contents,
                prefixes,
            };
        }

        object CopyObject(XElement request, string caller)
        {
            var source = FindObject(request, "SourceBucket", "SourceKey");
            var copy = new Entry
            {
                Owner = caller,
                Data = source.Data,
                ETag = source.ETag,
                LastModified = DateTime.UtcNow,
                StorageClass = Text(request, "StorageClass") ?? source.StorageClass,
                Metadata = Text(request, "MetadataDirective") == "REPLACE"
                    ? Metadata(request) : source.Metadata,
                Grants = Grants(request, caller),
            };
            FindBucket(request, "DestinationBucket").Objects[Text(request, "DestinationKey")] = copy;
            return new[] { new XElement(S3 + "LastModified", copy.LastModified), new XElement(S3 + "ETag", copy.ETag) };
        }

        object DeleteObject(XElement request, Bucket bucket)
        {
            bucket.Objects.Remove(Text(request, "Key"));
            return Status(HttpStatusCode.NoContent, "No Content");
        }

        object Policy(Owned owned)
        {
            return new object[] { Owner(owned.Owner), new XElement(S3 + "AccessControlList", owned.Grants) };
        }

        object SetPolicy(XElement request, Owned owned)
        {
            owned.Grants = request.Element(S3 + "AccessControlList")?.Elements(S3 + "Grant").Select(Grant).ToList() ?? new List<XElement>();
            return null;
        }

        object SetLogging(XElement request, Bucket bucket)
        {
            var enabled = request.Element(S3 + "BucketLoggingStatus")?.Element(S3 + "LoggingEnabled");
            bucket.Logging = enabled == null ? null
                : new XElement(S3 + "LoggingEnabled", new XElement(S3 + "TargetBucket", Text(enabled, "TargetBucket")), new XElement(S3 + "TargetPrefix", Text(enabled, "TargetPrefix")));
            return null;
        }

        Bucket FindBucket(XElement request, string member = "Bucket")
        {
            return buckets.TryGetValue(Text(request, member) ?? "", out var bucket) ? bucket
                : throw new S3Error("NoSuchBucket", "The specified bucket does not exist.");
        }

        Entry FindObject(XElement request, string bucketMember = "Bucket", string keyMember = "Key")
        {
            return FindBucket(request, bucketMember).Objects.TryGetValue(Text(request, keyMember) ?? "", out var entry) ? entry
                : throw new S3Error("NoSuchKey", "The specified key does not exist.");
        }

        static List<XElement> Metadata(XElement request)
        {
            return request.Elements(S3 + "Metadata").Select(m => new XElement(m)).ToList();
        }

        static List<XElement> Grants(XElement request, string caller)
        {
            var grants = request.Element(S3 + "AccessControlList")?.Elements(S3 + "Grant").Select(Grant).ToList();
            return grants?.Count > 0 ? grants : new List<XElement>
            {
                new XElement(S3 + "Grant", new XElement(S3 + "Grantee", new XAttribute(Xsi + "type", "CanonicalUser"),
                    Owner(caller).Elements()), new XElement(S3 + "Permission", "FULL_CONTROL")),
            };
        }

        // A grantee's xsi:type is a qualified name: it is written again here under this reply's own prefixes.
        static XElement Grant(XElement grant)
        {
            var grantee = grant.Element(S3 + "Grantee");
            var type = ((string)grantee.Attribute(Xsi + "type")).Split(':').Last();
            return new XElement(S3 + "Grant",
                new XElement(S3 + "Grantee", new XAttribute(Xsi + "type", type), grantee.Elements().Select(e => new XElement(S3 + e.Name.LocalName, e.Value))),
                new XElement(S3 + "Permission", Text(grant, "Permission")));
        }

        static XElement Owner(string caller)
        {
            // The owner ID is a SHA-256 of the access key, so one key always gets the same ID, but
            // Amazon S3 reports the account's canonical user ID, which this does not look up.
            var id = Convert.ToHexStringLower(SHA256.HashData(Encoding.UTF8.GetBytes(caller ?? "")));
            return new XElement(S3 + "Owner", new XElement(S3 + "ID", id), new XElement(S3 + "DisplayName", caller));
        }

        static object Status(HttpStatusCode code, string description)
        {
            return new[] { new XElement(S3 + "Code", (int)code), new XElement(S3 + "Description", description) };
        }

        static string ETagOf(byte[] data)
        {
            return "\"" + Convert.ToHexStringLower(MD5.HashData(data)) + "\"";
        }

        static string Text(XElement request, string member)
        {
            return (string)request.Element(S3 + member);
        }

        static bool Flag(XElement request, string member)
        {
            return (bool?)request.Element(S3 + member) ?? false;
        }

        static long Number(XElement request, string member)
        {
            return (long?)request.Element(S3 + member) ?? 0;
        }

        // DateTime.MinValue, which the contract sends for a date the caller left unset, stands for unset.
        static DateTime Date(XElement request, string member, DateTime unset)
        {
            var date = (DateTime?)request.Element(S3 + member) ?? DateTime.MinValue;
            return date == DateTime.MinValue ? unset : date.ToUniversalTime();
        }

        class Owned
        {
            public string Owner;
            public List<XElement> Grants;
        }

        class Bucket : Owned
        {
            public string Name;
            public DateTime Created;
            public XElement Logging;
            public readonly SortedDictionary<string, Entry> Objects = new SortedDictionary<string, Entry>(StringComparer.Ordinal);
        }

        class Entry : Owned
        {
            public byte[] Data;
            public string ETag;
            public DateTime LastModified;
            public string StorageClass;
            public List<XElement> Metadata;
        }

        class S3Error : Exception
        {
            public readonly string Code;

            public S3Error(string code, string message) : base(message)
            {
                Code = code;
            }
        }
    }
}
