/*
 * Plain settings holder for a connection string, server and database names, a form name, a
 * destination directory and a BCP directory.
 */
namespace BulkAttachmentImporter
{
    public class GenerateFilesModel
    {
        public string ConnectionString { get; set; }
        public string ServerName { get; set; }
        public string DestinationDirectory { get; set; }
        public string DatabaseName { get; set; }
        public string FormName { get; set; }
        public string BCPDirectory { get; set; }
    }
}
