/*
 * Checks that a record's file survives a round trip through the application server. After signing
 * in, the test file's extension must be among the document types in the application settings. The
 * file is then uploaded under the record key GR2, listed, downloaded and compared byte for byte,
 * and deleted until the listing is empty.
 */
using System.Data;
using System.IO;
using System.Linq;
using Evtaren.G8FAS.Proxy.FileTransfer;
using Evtaren.G8FAS.Proxy.Server;
using Xunit;

namespace G8FAS.Tests
{
    // The Attachment window's calls of clsFileTransfer for a record's files.
    [Collection("AppServer")]
    public class AttachmentTests : IClassFixture<AppServerFixture>
    {
        [Fact]
        public void AnUploadedFileIsListedDownloadsTheSameAndIsGoneAfterDelete()
        {
            string upload = Path.Combine(Path.GetTempPath(), "receipt-scan.pdf"), download = upload + ".down";
            byte[] content = new byte[5000];
            // The fixed seed 7 gives the same 5000 bytes on every run, so a mismatch points at the
            // transfer rather than the data.
            new System.Random(7).NextBytes(content);
            File.WriteAllBytes(upload, content);
            string status;
            string[] result;

            // Window_Loaded: the file types a record may have attached come with the signed-in
            // user's application settings, and BtnUpload_Click takes only those
            clsServerSettings server = new clsServerSettings(AppServerFixture.Info("ADMIN", "FGL0101R1V1"));
            server.ValidateLogin("ADMIN", "Admin#1", out status, out result);
            DataTable types = server.ApplicationSettings_804("windows", null, out status, out result).Tables["DocumentAttachments"];
            // Each docType becomes a pattern, e.g. pdf gives "*.pdf", and the joined patterns must
            // contain the upload's own extension.
            Assert.Contains("*" + Path.GetExtension(upload), string.Join(";", types.Rows.Cast<DataRow>().Select(r => "*." + r["docType"])));

            clsFileTransfer transfer = new clsFileTransfer();
            transfer.ExportintoServer("ADMIN", null, "WINDOWS", upload, "GR2");
            // Files are listed by bare name, without the GR2 folder, while the download and delete
            // name the folder separately or in the path.
            Assert.Equal(new[] { "receipt-scan.pdf" }, transfer.ListFiles("ADMIN", null, "WINDOWS", "GR2"));
            transfer.DownloadFromServer("ADMIN", null, "WINDOWS", "GR2\\receipt-scan.pdf", download);
            Assert.Equal(content, File.ReadAllBytes(download));
            transfer.DeleteFiles("ADMIN", null, "WINDOWS", "GR2", "receipt-scan.pdf");
            Assert.Empty(transfer.ListFiles("ADMIN", null, "WINDOWS", "GR2"));

            File.Delete(upload);
            File.Delete(download);
        }
    }
}
