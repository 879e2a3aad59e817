/*
 * Defines the SOAP message contracts and XML data types for a WCF client of Amazon S3, covering
 * bucket creation, access-control updates, extended object reads, object writes and copies. Each
 * operation pairs a request class with a response class. In the request, the public fields become
 * children of one wrapper element, in the sequence set by their Order values. The response wraps
 * one result object or nothing. The result and data classes further down are plain field holders
 * that XmlSerializer maps to and from elements, and Grant, Grantee with its two subclasses, and
 * MetadataEntry are shared by several messages. No type holds logic or shared state: constructors
 * only copy arguments into fields, so any validation, signing or timestamping lies with whoever
 * fills a request.
 */
namespace Amz.AWS {
    /// <summary>
    /// Request body for bucket creation. Because IsWrapped is true, its five fields are written as
    /// children of a single CreateBucket element rather than loose in the SOAP body.
    /// DebuggerStepThrough makes the debugger step over its constructors.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBucket", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class CreateBucketRequest {
        
        /// <summary>
        /// Order fixes each element's position on the wire: Bucket first, then the grant list, key
        /// id, timestamp and signature. Renumbering one member moves it relative to all the others.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public string Bucket;
        
        /// <summary>
        /// XmlArrayItem turns this array into an AccessControlList wrapper element with one child
        /// per Grant, named after the type. With IsNullable false, null entries are left out
        /// instead of being written as nil elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Amz.AWS.Grant[] AccessControlList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=2)]
        public string AWSAccessKeyId;
        
        /// <summary>
        /// DateTime is a value type, so a Timestamp that is never assigned holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=3)]
        public System.DateTime Timestamp;
        
        /// <summary>
        /// Kept as a plain string. Nothing in this class computes it or checks it against the other
        /// fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=4)]
        public string Signature;
        
        /// <summary>
        /// Parameterless constructor that lets the serializer create an empty instance and then
        /// fill its fields one by one.
        /// </summary>
        public CreateBucketRequest() {
        }
        
        /// <summary>
        /// Copies each argument into the field of the same name; the parameters shadow the fields,
        /// hence the this. prefix. The Grant array is stored by reference, so later changes the
        /// caller makes to it show up in the request.
        /// </summary>
        public CreateBucketRequest(string Bucket, Amz.AWS.Grant[] AccessControlList, string AWSAccessKeyId, System.DateTime Timestamp, string Signature) {
            this.Bucket = Bucket;
            this.AccessControlList = AccessControlList;
            this.AWSAccessKeyId = AWSAccessKeyId;
            this.Timestamp = Timestamp;
            this.Signature = Signature;
        }
    }

    /// <summary>
    /// Reply wrapper for bucket creation. Its one member is read from inside the
    /// CreateBucketResponse element.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateBucketResponse", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class CreateBucketResponse {
        
        /// <summary>
        /// Stays null when the reply has no such child element, so check it before reading
        /// BucketName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public Amz.AWS.CreateBucketResult CreateBucketReturn;
        
        public CreateBucketResponse() {
        }
        
        public CreateBucketResponse(Amz.AWS.CreateBucketResult CreateBucketReturn) {
            this.CreateBucketReturn = CreateBucketReturn;
        }
    }

    /// <summary>
    /// Carries a grant list for one object, located by Bucket and then Key. Unlike
    /// CreateBucketRequest, it ends with a Credential field as its seventh element.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetObjectAccessControlPolicy", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class SetObjectAccessControlPolicyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public string Bucket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=1)]
        public string Key;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Amz.AWS.Grant[] AccessControlList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=3)]
        public string AWSAccessKeyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=4)]
        public System.DateTime Timestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=5)]
        public string Signature;
        
        /// <summary>
        /// Order 6 places Credential after Signature. It is a separate string and is not combined
        /// into Signature anywhere in this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=6)]
        public string Credential;
        
        public SetObjectAccessControlPolicyRequest() {
        }
        
        /// <summary>
        /// Seven-argument form that assigns the fields in declaration order. No argument is
        /// checked, so nulls are stored as given.
        /// </summary>
        public SetObjectAccessControlPolicyRequest(string Bucket, string Key, Amz.AWS.Grant[] AccessControlList, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential) {
            this.Bucket = Bucket;
            this.Key = Key;
            this.AccessControlList = AccessControlList;
            this.AWSAccessKeyId = AWSAccessKeyId;
            this.Timestamp = Timestamp;
            this.Signature = Signature;
            this.Credential = Credential;
        }
    }

    /// <summary>
    /// Has no body members, so the reply carries only the empty wrapper element and there is no
    /// data to read from it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetObjectAccessControlPolicyResponse", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class SetObjectAccessControlPolicyResponse {
        
        public SetObjectAccessControlPolicyResponse() {
        }
    }

    /// <summary>
    /// Same shape as the object version without Key, so from the grant list onward each Order value
    /// is one lower.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBucketAccessControlPolicy", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class SetBucketAccessControlPolicyRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public string Bucket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Amz.AWS.Grant[] AccessControlList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=2)]
        public string AWSAccessKeyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=3)]
        public System.DateTime Timestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=4)]
        public string Signature;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=5)]
        public string Credential;
        
        public SetBucketAccessControlPolicyRequest() {
        }
        
        /// <summary>
        /// Six-argument form. As in the other request types, the arrays are kept by reference and
        /// nothing is validated.
        /// </summary>
        public SetBucketAccessControlPolicyRequest(string Bucket, Amz.AWS.Grant[] AccessControlList, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential) {
            this.Bucket = Bucket;
            this.AccessControlList = AccessControlList;
            this.AWSAccessKeyId = AWSAccessKeyId;
            this.Timestamp = Timestamp;
            this.Signature = Signature;
            this.Credential = Credential;
        }
    }

    /// <summary>
    /// Empty reply wrapper, like the object-level one: no fields to read.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBucketAccessControlPolicyResponse", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class SetBucketAccessControlPolicyResponse {
        
        public SetBucketAccessControlPolicyResponse() {
        }
    }

    /// <summary>
    /// The largest request here. Its sixteen fields, at Order 0 to 15, hold the object's bucket and
    /// key, three bool flags, a byte range, two dates, two tag lists, a fallback flag, and the same
    /// key id, timestamp, signature and credential tail as the other requests.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetObjectExtended", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class GetObjectExtendedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public string Bucket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=1)]
        public string Key;
        
        /// <summary>
        /// The three flags are bools, so any flag the caller never sets holds false rather than
        /// being absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=2)]
        public bool GetMetadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=3)]
        public bool GetData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=4)]
        public bool InlineData;
        
        /// <summary>
        /// Both range ends are longs that default to 0, so an unset range reads as start 0 and end
        /// 0. For example, a caller that fills only ByteRangeEnd = 99 still leaves ByteRangeStart
        /// at 0 in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=5)]
        public long ByteRangeStart;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=6)]
        public long ByteRangeEnd;
        
        /// <summary>
        /// Like Timestamp, both condition dates hold DateTime.MinValue when they are not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=7)]
        public System.DateTime IfModifiedSince;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=8)]
        public System.DateTime IfUnmodifiedSince;
        
        /// <summary>
        /// XmlElement on an array removes the wrapper. Each string becomes its own IfMatch element,
        /// so two tags produce two sibling IfMatch elements, and a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IfMatch")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=9)]
        public string[] IfMatch;
        
        /// <summary>
        /// Flattened the same way as IfMatch: one IfNoneMatch element per string, with no enclosing
        /// list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IfNoneMatch")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=10)]
        public string[] IfNoneMatch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=11)]
        public bool ReturnCompleteObjectOnConditionFailure;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=12)]
        public string AWSAccessKeyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=13)]
        public System.DateTime Timestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=14)]
        public string Signature;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=15)]
        public string Credential;
        
        public GetObjectExtendedRequest() {
        }
        
        /// <summary>
        /// Takes sixteen parameters in the same sequence as the Order values. Positional calls are
        /// easy to misalign: swapping GetMetadata and GetData, the two dates, or the two tag arrays
        /// still compiles, and the values end up in the wrong elements.
        /// </summary>
        public GetObjectExtendedRequest(string Bucket, string Key, bool GetMetadata, bool GetData, bool InlineData, long ByteRangeStart, long ByteRangeEnd, System.DateTime IfModifiedSince, System.DateTime IfUnmodifiedSince, string[] IfMatch, string[] IfNoneMatch, bool ReturnCompleteObjectOnConditionFailure, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential) {
            this.Bucket = Bucket;
            this.Key = Key;
            this.GetMetadata = GetMetadata;
            this.GetData = GetData;
            this.InlineData = InlineData;
            this.ByteRangeStart = ByteRangeStart;
            this.ByteRangeEnd = ByteRangeEnd;
            this.IfModifiedSince = IfModifiedSince;
            this.IfUnmodifiedSince = IfUnmodifiedSince;
            this.IfMatch = IfMatch;
            this.IfNoneMatch = IfNoneMatch;
            this.ReturnCompleteObjectOnConditionFailure = ReturnCompleteObjectOnConditionFailure;
            this.AWSAccessKeyId = AWSAccessKeyId;
            this.Timestamp = Timestamp;
            this.Signature = Signature;
            this.Credential = Credential;
        }
    }

    /// <summary>
    /// The result field is named GetObjectResponse but typed GetObjectResult, which inherits Status
    /// from Result.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetObjectExtendedResponse", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class GetObjectExtendedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public Amz.AWS.GetObjectResult GetObjectResponse;
        
        public GetObjectExtendedResponse() {
        }
        
        public GetObjectExtendedResponse(Amz.AWS.GetObjectResult GetObjectResponse) {
            this.GetObjectResponse = GetObjectResponse;
        }
    }

    /// <summary>
    /// Describes an object write whose bytes are not part of this message. There is a ContentLength
    /// but no Data field, in contrast to PutObjectInlineRequest.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutObject", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class PutObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public string Bucket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=1)]
        public string Key;
        
        /// <summary>
        /// Flattened like IfMatch: each MetadataEntry is written as its own Metadata element with
        /// Name and Value children and no enclosing list. AccessControlList below works differently
        /// and keeps a wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Metadata")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=2)]
        public Amz.AWS.MetadataEntry[] Metadata;
        
        /// <summary>
        /// Set separately. Nothing in this class ties it to any byte count.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=3)]
        public long ContentLength;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=4)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Amz.AWS.Grant[] AccessControlList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=5)]
        public Amz.AWS.StorageClass StorageClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=6)]
        public string AWSAccessKeyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=7)]
        public System.DateTime Timestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=8)]
        public string Signature;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=9)]
        public string Credential;
        
        public PutObjectRequest() {
        }
        
        /// <summary>
        /// Ten arguments copied in Order sequence. The Metadata and AccessControlList arrays are
        /// stored by reference, not copied.
        /// </summary>
        public PutObjectRequest(string Bucket, string Key, Amz.AWS.MetadataEntry[] Metadata, long ContentLength, Amz.AWS.Grant[] AccessControlList, Amz.AWS.StorageClass StorageClass, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential) {
            this.Bucket = Bucket;
            this.Key = Key;
            this.Metadata = Metadata;
            this.ContentLength = ContentLength;
            this.AccessControlList = AccessControlList;
            this.StorageClass = StorageClass;
            this.AWSAccessKeyId = AWSAccessKeyId;
            this.Timestamp = Timestamp;
            this.Signature = Signature;
            this.Credential = Credential;
        }
    }

    /// <summary>
    /// Reply wrapper for PutObject, holding a PutObjectResult.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutObjectResponse", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class PutObjectResponse {
        
        /// <summary>
        /// C# forbids a member with the same name as its enclosing type, so the field is named
        /// PutObjectResponse1 and Name restores PutObjectResponse as the element name. Renaming the
        /// field alone leaves the XML unchanged, but changing Name alters the element that replies
        /// are read from.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PutObjectResponse", Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public Amz.AWS.PutObjectResult PutObjectResponse1;
        
        public PutObjectResponse() {
        }
        
        public PutObjectResponse(Amz.AWS.PutObjectResult PutObjectResponse1) {
            this.PutObjectResponse1 = PutObjectResponse1;
        }
    }

    /// <summary>
    /// Inserts Data between Metadata and ContentLength, so every later Order value is one higher
    /// than in PutObjectRequest.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutObjectInline", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class PutObjectInlineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public string Bucket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=1)]
        public string Key;
        
        [System.Xml.Serialization.XmlElementAttribute("Metadata")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=2)]
        public Amz.AWS.MetadataEntry[] Metadata;
        
        /// <summary>
        /// DataType base64Binary makes the serializer write the bytes as one base64 text element;
        /// three bytes, for example, become four characters. ContentLength is a separate field and
        /// is not derived from Data.Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=3)]
        public byte[] Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=4)]
        public long ContentLength;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=5)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Amz.AWS.Grant[] AccessControlList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=6)]
        public Amz.AWS.StorageClass StorageClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=7)]
        public string AWSAccessKeyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=8)]
        public System.DateTime Timestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=9)]
        public string Signature;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=10)]
        public string Credential;
        
        public PutObjectInlineRequest() {
        }
        
        /// <summary>
        /// Eleven parameters, assigned in Order sequence. Data is stored by reference, so changing
        /// the buffer before the message is sent changes what is sent.
        /// </summary>
        public PutObjectInlineRequest(string Bucket, string Key, Amz.AWS.MetadataEntry[] Metadata, byte[] Data, long ContentLength, Amz.AWS.Grant[] AccessControlList, Amz.AWS.StorageClass StorageClass, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential) {
            this.Bucket = Bucket;
            this.Key = Key;
            this.Metadata = Metadata;
            this.Data = Data;
            this.ContentLength = ContentLength;
            this.AccessControlList = AccessControlList;
            this.StorageClass = StorageClass;
            this.AWSAccessKeyId = AWSAccessKeyId;
            this.Timestamp = Timestamp;
            this.Signature = Signature;
            this.Credential = Credential;
        }
    }

    /// <summary>
    /// Same renaming pattern as PutObjectResponse. Both replies carry the shared PutObjectResult
    /// type.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutObjectInlineResponse", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class PutObjectInlineResponse {
        
        /// <summary>
        /// Field named PutObjectInlineResponse1 for the same reason as PutObjectResponse1; Name
        /// keeps the element PutObjectInlineResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="PutObjectInlineResponse", Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public Amz.AWS.PutObjectResult PutObjectInlineResponse1;
        
        public PutObjectInlineResponse() {
        }
        
        public PutObjectInlineResponse(Amz.AWS.PutObjectResult PutObjectInlineResponse1) {
            this.PutObjectInlineResponse1 = PutObjectInlineResponse1;
        }
    }

    /// <summary>
    /// Names a source and a destination by bucket and key at Order 0 to 3. These are followed by a
    /// MetadataDirective, metadata entries, grants and a storage class, then the usual key id,
    /// timestamp, signature and credential.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyObject", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class CopyObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public string SourceBucket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=1)]
        public string SourceKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=2)]
        public string DestinationBucket;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=3)]
        public string DestinationKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=4)]
        public Amz.AWS.MetadataDirective MetadataDirective;
        
        /// <summary>
        /// Flattened into repeated Metadata elements, as in the put requests.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Metadata")]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=5)]
        public Amz.AWS.MetadataEntry[] Metadata;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=6)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public Amz.AWS.Grant[] AccessControlList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=7)]
        public Amz.AWS.StorageClass StorageClass;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=8)]
        public string AWSAccessKeyId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=9)]
        public System.DateTime Timestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=10)]
        public string Signature;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=11)]
        public string Credential;
        
        public CopyObjectRequest() {
        }
        
        /// <summary>
        /// Twelve parameters. The four leading strings share one type, so swapping source and
        /// destination compiles and silently exchanges them in the message.
        /// </summary>
        public CopyObjectRequest(string SourceBucket, string SourceKey, string DestinationBucket, string DestinationKey, Amz.AWS.MetadataDirective MetadataDirective, Amz.AWS.MetadataEntry[] Metadata, Amz.AWS.Grant[] AccessControlList, Amz.AWS.StorageClass StorageClass, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential) {
            this.SourceBucket = SourceBucket;
            this.SourceKey = SourceKey;
            this.DestinationBucket = DestinationBucket;
            this.DestinationKey = DestinationKey;
            this.MetadataDirective = MetadataDirective;
            this.Metadata = Metadata;
            this.AccessControlList = AccessControlList;
            this.StorageClass = StorageClass;
            this.AWSAccessKeyId = AWSAccessKeyId;
            this.Timestamp = Timestamp;
            this.Signature = Signature;
            this.Credential = Credential;
        }
    }

    /// <summary>
    /// Here the field and its type share the name CopyObjectResult. C# allows this because only the
    /// enclosing class's own name is reserved for its members.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CopyObjectResponse", WrapperNamespace="http://s3.amazonaws.com/doc/2006-03-01/", IsWrapped=true)]
    public class CopyObjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/", Order=0)]
        public Amz.AWS.CopyObjectResult CopyObjectResult;
        
        public CopyObjectResponse() {
        }
        
        public CopyObjectResponse(Amz.AWS.CopyObjectResult CopyObjectResult) {
            this.CopyObjectResult = CopyObjectResult;
        }
    }

    /// <summary>
    /// Plain XmlSerializer type: its public fields map to child elements of the same names, written
    /// in declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class Status {
        
        /// <summary>
        /// An int, so a reply with no Code element leaves it at 0, which cannot be told apart from
        /// an explicit 0.
        /// </summary>
        public int Code;
        
        public string Description;
    }

    /// <summary>
    /// Base class holding only Status. GetObjectResult extends it, and the serializer handles the
    /// inherited Status element before the derived fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class Result {
        
        public Amz.AWS.Status Status;
    }

    /// <summary>
    /// Adds flattened Metadata elements, base64 Data and two reply fields to the inherited Status.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class GetObjectResult : Amz.AWS.Result {
        
        [System.Xml.Serialization.XmlElementAttribute("Metadata")]
        public Amz.AWS.MetadataEntry[] Metadata;
        
        /// <summary>
        /// Null when the reply has no Data element, so test for null before using its Length.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data;
        
        /// <summary>
        /// A value type, so it reads as DateTime.MinValue when the element is missing.
        /// </summary>
        public System.DateTime LastModified;
        
        public string ETag;
    }

    /// <summary>
    /// Name and value pair used by PutObjectRequest, PutObjectInlineRequest, CopyObjectRequest and
    /// GetObjectResult. Neither field is checked, so duplicate names or nulls pass through
    /// unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class MetadataEntry {
        
        public string Name;
        
        public string Value;
    }

    /// <summary>
    /// Single-field result carried by CreateBucketResponse.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class CreateBucketResult {
        
        public string BucketName;
    }

    /// <summary>
    /// Shared by both put replies. It has the same two fields as CopyObjectResult but in the
    /// opposite order, and the element order written follows declaration order.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class PutObjectResult {
        
        public string ETag;
        
        public System.DateTime LastModified;
    }

    /// <summary>
    /// Result type for CopyObjectResponse, with LastModified declared before ETag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class CopyObjectResult {
        
        public System.DateTime LastModified;
        
        public string ETag;
    }

    /// <summary>
    /// Abstract and empty. XmlInclude lists CanonicalUser and Group so the serializer can write and
    /// read either one through a Grantee field, marking the element with xsi:type. A new subclass
    /// needs its own XmlInclude here, or serializing it fails.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Amz.AWS.CanonicalUser))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Amz.AWS.Group))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public abstract class Grantee {
    }

    /// <summary>
    /// One of the two Grantee forms, holding ID and DisplayName strings.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class CanonicalUser : Amz.AWS.Grantee {
        
        public string ID;
        
        public string DisplayName;
    }

    /// <summary>
    /// The other Grantee form, which holds only a URI string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class Group : Amz.AWS.Grantee {
        
        public string URI;
    }

    /// <summary>
    /// Pairs a Grantee with a Permission. Because Grantee is declared as the abstract base, the
    /// field holds a CanonicalUser, a Group or null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class Grant {
        
        public Amz.AWS.Grantee Grantee;
        
        public Amz.AWS.Permission Permission;
    }

    /// <summary>
    /// Owner is typed CanonicalUser rather than Grantee, so a Group cannot be placed there. The
    /// grant list is wrapped in an AccessControlList element whose children are named Grant.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class AccessControlPolicy {
        
        public Amz.AWS.CanonicalUser Owner;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Grant", IsNullable=false)]
        public Amz.AWS.Grant[] AccessControlList;
    }

    /// <summary>
    /// Scalar fields come first, and Contents and CommonPrefixes are flattened into repeated
    /// elements. MaxKeys and IsTruncated are value types, so they read as 0 and false when their
    /// elements are missing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class ListBucketResult {
        
        public string Name;
        
        public string Prefix;
        
        /// <summary>
        /// Marker and NextMarker are plain strings. Nothing here links IsTruncated to whether
        /// NextMarker is set.
        /// </summary>
        public string Marker;
        
        public string NextMarker;
        
        public int MaxKeys;
        
        public string Delimiter;
        
        public bool IsTruncated;
        
        [System.Xml.Serialization.XmlElementAttribute("Contents")]
        public Amz.AWS.ListEntry[] Contents;
        
        [System.Xml.Serialization.XmlElementAttribute("CommonPrefixes")]
        public Amz.AWS.PrefixEntry[] CommonPrefixes;
    }

    /// <summary>
    /// One entry in Contents. Size is a long, so sizes above int's limit of 2,147,483,647 fit
    /// without overflow.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class ListEntry {
        
        public string Key;
        
        public System.DateTime LastModified;
        
        public string ETag;
        
        public long Size;
        
        public Amz.AWS.StorageClass StorageClass;
    }

    /// <summary>
    /// One CommonPrefixes entry, holding a single Prefix string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class PrefixEntry {
        
        public string Prefix;
    }

    /// <summary>
    /// XmlArrayItem("Bucket") names each child Bucket rather than ListAllMyBucketsEntry, inside a
    /// Buckets wrapper element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class ListAllMyBucketsResult {
        
        public Amz.AWS.CanonicalUser Owner;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Bucket", IsNullable=false)]
        public Amz.AWS.ListAllMyBucketsEntry[] Buckets;
    }

    /// <summary>
    /// CreationDate is a value type and holds DateTime.MinValue when its element is missing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class ListAllMyBucketsEntry {
        
        public string Name;
        
        public System.DateTime CreationDate;
    }

    /// <summary>
    /// A single reference field. When it is null, the serializer writes no LoggingEnabled element,
    /// so whether that element is present is the only signal this type carries.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class BucketLoggingStatus {
        
        public Amz.AWS.LoggingSettings LoggingEnabled;
    }

    /// <summary>
    /// Target bucket and prefix strings held by BucketLoggingStatus. Neither value is checked.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public class LoggingSettings {
        
        public string TargetBucket;
        
        public string TargetPrefix;
    }
}
