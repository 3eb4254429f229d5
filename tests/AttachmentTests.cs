using System.IO;
using Evtaren.G8FAS.Proxy.FileTransfer;
using Xunit;

namespace G8FAS.Tests
{
    // Job 10: the Attachment window's calls of clsFileTransfer for a record's files.
    [Collection("AppServer")]
    public class AttachmentTests : IClassFixture<AppServerFixture>
    {
        [Fact]
        public void AnUploadedFileIsListedDownloadsTheSameAndIsGoneAfterDelete()
        {
            string upload = Path.Combine(Path.GetTempPath(), "receipt-scan.bin"), download = upload + ".down";
            byte[] content = new byte[5000];
            new System.Random(7).NextBytes(content);
            File.WriteAllBytes(upload, content);
            clsFileTransfer transfer = new clsFileTransfer();

            transfer.ExportintoServer("ADMIN", null, "WINDOWS", upload, "GR2");
            Assert.Equal(new[] { "receipt-scan.bin" }, transfer.ListFiles("ADMIN", null, "WINDOWS", "GR2"));
            transfer.DownloadFromServer("ADMIN", null, "WINDOWS", "GR2\\receipt-scan.bin", download);
            Assert.Equal(content, File.ReadAllBytes(download));
            transfer.DeleteFiles("ADMIN", null, "WINDOWS", "GR2", "receipt-scan.bin");
            Assert.Empty(transfer.ListFiles("ADMIN", null, "WINDOWS", "GR2"));

            File.Delete(upload);
            File.Delete(download);
        }
    }
}
