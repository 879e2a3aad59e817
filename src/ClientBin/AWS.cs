/*
 * Declares the client contract for a SOAP storage service and the enums its messages carry. Each
 * operation on AmazonS3 is an asynchronous Begin/End pair: a proxy starts the call with BeginX and
 * collects the reply, or the fault, by passing the returned IAsyncResult to the matching EndX.
 * Some operations send one wrapped request object, others a flat argument list carrying bucket or
 * key values beside AWSAccessKeyId, Timestamp and Signature. The enums are serialized by member
 * name in the same XML namespace as the contract.
 */
namespace Amz.AWS
{
    using System;


    /// <summary>
    /// The contract's XML namespace is the same one declared on the enums below, so message bodies
    /// and enum values are read and written under a single namespace.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public interface AmazonS3
    {

        /// <summary>
        /// AsyncPattern=true makes WCF treat this Begin and End pair as a single CreateBucket
        /// operation. The empty Action sends no specific SOAPAction, and ReplyAction of * accepts a
        /// reply with any action. XmlSerializerFormat uses XmlSerializer instead of
        /// DataContractSerializer, and ServiceKnownType lets Result be read where a base type is
        /// declared; every operation repeats these attributes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCreateBucket(CreateBucketRequest request, System.AsyncCallback callback, object asyncState);
        /// <summary>
        /// Give it only the IAsyncResult returned by BeginCreateBucket, usually inside the
        /// callback; it blocks until the reply arrives, and service faults or transport errors are
        /// thrown here rather than from Begin.
        /// </summary>
        CreateBucketResponse EndCreateBucket(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginDeleteBucket(string Bucket, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential, System.AsyncCallback callback, object asyncState);
        /// <summary>
        /// Names the XML element the result is read from; without it WCF would expect the operation
        /// name followed by Result, and the reply would not bind.
        /// </summary>
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteBucketResponse")]
        Status EndDeleteBucket(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetObjectAccessControlPolicy(string Bucket, string Key, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential, System.AsyncCallback callback, object asyncState);
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetObjectAccessControlPolicyResponse")]
        AccessControlPolicy EndGetObjectAccessControlPolicy(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetBucketAccessControlPolicy(string Bucket, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential, System.AsyncCallback callback, object asyncState);
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetBucketAccessControlPolicyResponse")]
        AccessControlPolicy EndGetBucketAccessControlPolicy(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSetObjectAccessControlPolicy(SetObjectAccessControlPolicyRequest request, System.AsyncCallback callback, object asyncState);
        SetObjectAccessControlPolicyResponse EndSetObjectAccessControlPolicy(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSetBucketAccessControlPolicy(SetBucketAccessControlPolicyRequest request, System.AsyncCallback callback, object asyncState);
        SetBucketAccessControlPolicyResponse EndSetBucketAccessControlPolicy(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetObject(string Bucket, string Key, bool GetMetadata, bool GetData, bool InlineData, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential, System.AsyncCallback callback, object asyncState);
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetObjectResponse")]
        GetObjectResult EndGetObject(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetObjectExtended(GetObjectExtendedRequest request, System.AsyncCallback callback, object asyncState);
        GetObjectExtendedResponse EndGetObjectExtended(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginPutObject(PutObjectRequest request, System.AsyncCallback callback, object asyncState);
        PutObjectResponse EndPutObject(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginPutObjectInline(PutObjectInlineRequest request, System.AsyncCallback callback, object asyncState);
        PutObjectInlineResponse EndPutObjectInline(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginDeleteObject(string Bucket, string Key, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential, System.AsyncCallback callback, object asyncState);
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteObjectResponse")]
        Status EndDeleteObject(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListBucket(string Bucket, string Prefix, string Marker, int MaxKeys, string Delimiter, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential, System.AsyncCallback callback, object asyncState);
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListBucketResponse")]
        ListBucketResult EndListBucket(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListAllMyBuckets(string AWSAccessKeyId, System.DateTime Timestamp, string Signature, System.AsyncCallback callback, object asyncState);
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListAllMyBucketsResponse")]
        ListAllMyBucketsResult EndListAllMyBuckets(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetBucketLoggingStatus(string Bucket, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential, System.AsyncCallback callback, object asyncState);
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetBucketLoggingStatusResponse")]
        BucketLoggingStatus EndGetBucketLoggingStatus(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSetBucketLoggingStatus(string Bucket, string AWSAccessKeyId, System.DateTime Timestamp, string Signature, string Credential, BucketLoggingStatus BucketLoggingStatus, System.AsyncCallback callback, object asyncState);
        /// <summary>
        /// Returns nothing, but it must still be called to complete the operation, and it is where
        /// a fault from the service surfaces.
        /// </summary>
        void EndSetBucketLoggingStatus(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Result))]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCopyObject(CopyObjectRequest request, System.AsyncCallback callback, object asyncState);
        CopyObjectResponse EndCopyObject(System.IAsyncResult result);
    }
    
    
    /// <summary>
    /// XmlSerializer writes the member name itself as element text, so renaming COPY or REPLACE
    /// changes what is sent, and a reply value matching no member fails deserialization.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public enum MetadataDirective
    {
        
        COPY,
        
        REPLACE,
    }
    
    /// <summary>
    /// Names are written verbatim, underscores included, as in READ_ACP; the underlying numbers 0
    /// to 4 never appear on the wire.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public enum Permission
    {
        
        READ,
        
        WRITE,
        
        READ_ACP,
        
        WRITE_ACP,
        
        FULL_CONTROL,
    }

    /// <summary>
    /// UNKNOWN is an ordinary member, serialized like STANDARD rather than meaning an absent value;
    /// an unset StorageClass field holds STANDARD because it is member 0.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://s3.amazonaws.com/doc/2006-03-01/")]
    public enum StorageClass
    {
        
        STANDARD,
        
        UNKNOWN,
    }
}
