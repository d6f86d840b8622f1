/*
 * Result holder that pairs a message and a field name with a result code and an HTTP status code.
 */
namespace BulkAttachmentImporter
{
    public class MessageView
    {
        public long ResultCode { get; set; }
        public string Message { get; set; }
        public long HttpStatusCode { get; set; }
        public string FieldName { get; set; }
    }
}
