/*
 * Stores a request's files as block blobs in Azure Storage, in a container named by the execution
 * context that the service provider supplies. Each property access below reparses the connection
 * string and builds a fresh client and container reference, so nothing is cached between calls.
 * Every upload overload ends in UploadText(string, string), which writes the blob and appends an
 * entry to FilesProcess. Uploads here do not create the container, so CreateContainer has to run
 * first.
 */
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Storage
{
    public class CloudBlob : IFile
    {
        #region Propriedades

        /// <summary>
        /// Gains one entry per upload made through this instance and is never cleared here.
        /// </summary>
        public List<FileProcess> FilesProcess { get; set; }

        /// <summary>
        /// Set once in the constructor; it is null if the provider returns nothing of type
        /// IFileExecutionContext.
        /// </summary>
        private IFileExecutionContext Context { get; set; }

        // Parse the connection string and return a reference to the storage account.
        private CloudStorageAccount StorageAAccountConnection
        {
            get
            {
                return CloudStorageAccount.Parse(Context.StorageConnectionString);
            }
        }
        /// Returns the blob client.
        private CloudBlobClient BlobClient
        {
            get
            {
                return StorageAAccountConnection.CreateCloudBlobClient();
            }
        }

        // Returns a reference to the blob container.
        private CloudBlobContainer Blobcontainer
        {
            get
            {
                // ContainerName includes the request Guid, so each request gets its own container.
                return BlobClient.GetContainerReference(Context.ContainerName);
            }
        }

        #endregion

        public CloudBlob(IServiceProvider serviceProvider)
        {
            this.FilesProcess = new List<FileProcess>();

            this.Context = serviceProvider.GetService(typeof(IFileExecutionContext)) as IFileExecutionContext;
        }
        public void CreateContainer()
        {
            // Permissions are set only when the container was just created, so an existing
            // container keeps its access level.
            if (Blobcontainer.CreateIfNotExists())
                Blobcontainer.SetPermissions(new BlobContainerPermissions { PublicAccess = BlobContainerPublicAccessType.Off });
        }

        public void UploadText(string fileName, StringBuilder content)
        {
            UploadText(fileName, content.ToString());
        }

        /// <summary>
        /// The bytes are decoded with the platform default encoding, and the resulting text is what
        /// gets uploaded, not the raw bytes.
        /// </summary>
        public void UploadFromStream(string fileName, MemoryStream content)
        {
            //similar ao save as do stream writter 
            UploadText(fileName, Encoding.Default.GetString(content.ToArray()));
        }

        public void UploadText(string fileName, string content)
        {
            //Criando um objeto de blob.
            CloudBlockBlob blob = Blobcontainer.GetBlockBlobReference(fileName);

            //chama o metodo de upload do azure que salva os arquivos
            //mesmo metodo pode ser aplicado para salvar arquivos gravados com streamwritter
            blob.UploadText(content);

            // Size and last-modified are read from the blob's properties after the upload; .Date
            // drops the time of day, so LastWriteTime holds midnight of the modification day.
            FilesProcess.Add(new FileProcess()
            {
                NameFile = blob.Name,
                URI = blob.Uri.ToString(),
                Length = blob.Properties.Length,
                LastWriteTime = blob.Properties.LastModified.Value.Date
            });
        }

        public MemoryStream DownloadToStream(string fileName)
        {

            MemoryStream msDownload = new MemoryStream();
            CloudBlockBlob blob = Blobcontainer.GetBlockBlobReference(fileName);
            // Copies the blob's content into the new stream; if the blob is missing, the storage
            // library throws.
            blob.DownloadToStream(msDownload);
            return msDownload;
        }

        /// <summary>
        /// Removes the current request's container with all its blobs and raises no error if it is
        /// absent.
        /// </summary>
        public void DeleteContainer()
        {
            //deleta toda o container referente ao request
            Blobcontainer.DeleteIfExists();
        }

        public void DeleteAllContainers()
        {

            // Only containers whose names start with "request-{IdBeltaro}-{IdLoja}-" are listed, so
            // other stores' requests are untouched.
            foreach (CloudBlobContainer c in BlobClient.ListContainers(Context.LeasingPrefix))
            {
                c.FetchAttributesAsync();
                DateTimeOffset dtNow = DateTimeOffset.Now;
                // Age is measured from the container's last-modified time: one changed 45 minutes
                // ago gives 45 > 30 and is removed, while one changed exactly 30 minutes ago is
                // kept.
                if (dtNow.Subtract(c.Properties.LastModified.Value).TotalMinutes > 30)
                {
                    // Breaking the lease with a zero period ends it at once, so the Delete below
                    // is not refused because of a lease.
                    if (c.Properties.LeaseState == LeaseState.Leased || c.Properties.LeaseState == LeaseState.Breaking)
                    {
                        c.BreakLease(new TimeSpan(0));
                    }
                    c.Delete();
                }
            }

            DirectoryInfo dir = new DirectoryInfo(Context.PathFiles);
            // StoreDB files for this IdBeltaro and IdLoja in PathFiles that are older than 30
            // minutes are deleted by the same rule.
            foreach (FileInfo f in dir.GetFiles(string.Format("StoreDB-{0}-{1}-*.*", Context.IdBeltaro, Context.IdLoja)).ToList().Where(it => DateTime.Now.Subtract(it.LastWriteTime).TotalMinutes > 30)) f.Delete();
        }

        public List<FileProcess> GetListFiles(string fileName)
        {
            List<FileProcess> GetFiles = new List<FileProcess>();

            // A non-empty fileName is used as a blob-name prefix; otherwise every blob in the
            // container is listed.
            if (!fileName.IsNullOrEmpty())
            {
                GetFiles = Blobcontainer.ListBlobs(fileName)
                    .Cast<CloudBlockBlob>()
                    .Select
                    (
                        sl =>
                            new FileProcess()
                            {
                                NameFile = sl.Name,
                                URI = sl.Uri.ToString(),
                                Length = sl.Properties.Length,
                                LastWriteTime = sl.Properties.LastModified.Value.Date
                            }
                    ).ToList();
            }
            else
            {
                GetFiles = Blobcontainer.ListBlobs()
                    .Cast<CloudBlockBlob>()
                    .Select
                    (
                        sl =>
                            new FileProcess()
                            {
                                NameFile = sl.Name,
                                URI = sl.Uri.ToString(),
                                Length = sl.Properties.Length,
                                LastWriteTime = sl.Properties.LastModified.Value.Date
                            }
                    ).ToList();
            }

            return GetFiles;
        }
    }
}
