/*
 * Storage contract implemented by CloudBlob and FileDisk: a per-request container is created,
 * files are uploaded, listed or downloaded, and old containers are purged, while FilesProcess logs
 * each upload.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Beltaro.Operacional.Loja.Carga.BV.Storage
{
    public interface IFile
    {
        List<FileProcess> FilesProcess { get; set; }

        void CreateContainer();
        void UploadText(string fileName, StringBuilder content);

        void UploadFromStream(string fileName, MemoryStream content);

        void UploadText(string fileName, string content);

        MemoryStream DownloadToStream(string fileName);
        List<FileProcess> GetListFiles(string fileName);

        void DeleteContainer();
        void DeleteAllContainers();
    }
}
