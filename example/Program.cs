/*
 * Runs an S3 SOAP service through a WCF channel in a fixed order: create bucket "example", upload
 * two small UTF-8 text objects with a text/plain content type, list the bucket, then read
 * hello.txt back and print its data, metadata and ETag. Each Begin call is handed straight to its
 * End call, so every step finishes before the next starts. A SOAP fault ends the run with exit
 * code 1.
 */
namespace Amz.AWS.Example
{
    using System;
    using System.ServiceModel;
    using System.Text;

    // Usage: Example <endpoint address> <access key id>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // Fewer than two arguments throw here, outside the fault handler.
            string url = args[0], key = args[1];
            AmazonS3 s3 = new ChannelFactory<AmazonS3>(new BasicHttpBinding(), new EndpointAddress(url)).CreateChannel();
            try
            {
                var made = s3.EndCreateBucket(s3.BeginCreateBucket(new CreateBucketRequest("example", null, key, DateTime.UtcNow, null), null, null));
                Console.WriteLine("Created bucket " + made.CreateBucketReturn.BucketName);

                foreach (var (name, text) in new[] { ("hello.txt", "Hello, S3!"), ("notes/today.txt", "Store, list, read.") })
                {
                    var data = Encoding.UTF8.GetBytes(text);
                    var metadata = new[] { new MetadataEntry { Name = "Content-Type", Value = "text/plain" } };
                    // The length is the byte count, not the character count; "Hello, S3!" encodes
                    // to 10 bytes.
                    var put = new PutObjectInlineRequest("example", name, metadata, data, data.Length, null, StorageClass.STANDARD, key, DateTime.UtcNow, null, null);
                    s3.EndPutObjectInline(s3.BeginPutObjectInline(put, null, null));
                }

                var listing = s3.EndListBucket(s3.BeginListBucket("example", null, null, 100, null, key, DateTime.UtcNow, null, null, null, null));
                Console.WriteLine("Bucket " + listing.Name + " holds:");
                foreach (var entry in listing.Contents)
                {
                    Console.WriteLine("  " + entry.Key + "  " + entry.Size + " bytes  " + entry.ETag);
                }

                var got = s3.EndGetObject(s3.BeginGetObject("example", "hello.txt", true, true, true, key, DateTime.UtcNow, null, null, null, null));
                Console.WriteLine("hello.txt reads: " + Encoding.UTF8.GetString(got.Data));
                foreach (var entry in got.Metadata)
                {
                    Console.WriteLine("  metadata " + entry.Name + ": " + entry.Value);
                }
                Console.WriteLine("  ETag " + got.ETag);
                return 0;
            }
            catch (FaultException fault)
            {
                // The fault code name and message come from the SOAP fault the service returned.
                Console.Error.WriteLine("S3 fault " + fault.Code.Name + ": " + fault.Message);
                return 1;
            }
        }
    }
}
