/*
 * Stores, lists and deletes block blobs in one storage container named by the parameter
 * UX_INTEGRA_ZENRATIX_CONTAINER_BLOB, connecting with the connection string held by the shared
 * ControlesZenratix. Each blob method builds its own client and container reference, and throws
 * when that string cannot be parsed. RemoveCargas and GetProcessedCargas ask
 * ControlesZenratix.StatusFile about each load id. RemoveCargas deletes the blobs of processed
 * loads and returns the rest, while GetProcessedCargas returns only the processed ones and deletes
 * nothing.
 */
using System;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.Framework.BV;
using Beltaro.Business.Tools;
using System.Linq;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;

namespace Beltaro.Opl.Integracao.Zenratix.BV.Common
{
    /// <summary>
    /// Blob operations against the container named by the parameter
    /// UX_INTEGRA_ZENRATIX_CONTAINER_BLOB, using the connection string held by ControlesZenratix.
    /// </summary>
    public class ControlesAzure
    {
        private readonly ControlesZenratix _controlesZenratix;

        public ControlesAzure(ControlesZenratix controlesZenratix)
        {
            _controlesZenratix = controlesZenratix;
        }

        /// <summary>
        /// Carrega o arquivo no BLOB.
        /// </summary>
        public bool UploadBlob(byte[] blob, string blobName)
        {
            CloudStorageAccount storageAccount = null;

            #region Controle BLOB
            string containerName = BeltaroParameters.GetParameter<String>("UX_INTEGRA_ZENRATIX_CONTAINER_BLOB", null, BeltaroOperationOrigin.Zenratix);
            #endregion

            // TryParse only checks the format of the connection string, so a bad account or key
            // surfaces later, at the storage call.
            if (CloudStorageAccount.TryParse(_controlesZenratix._connectionString, out storageAccount))
            {
                CloudBlobClient cloudBlobClient = storageAccount.CreateCloudBlobClient();
                CloudBlobContainer container = cloudBlobClient.GetContainerReference(containerName);
                CloudBlockBlob blockBlob = container.GetBlockBlobReference(blobName);

                // Writes the whole array as one block blob, replacing any blob of the same name in
                // the container.
                blockBlob.UploadFromByteArray(blob, 0, blob.Length);
                return true;
            }
            else
            {
                throw new Exception("Conexão com o Azure inválida.");
            }
        }

        /// <summary>
        /// Lista as informações do blob.
        /// </summary>
        public List<string> ListBlob(string type)
        {
            // Maps the type code to a name fragment: "1" gives Customer, "2" gives Product, and
            // any other value, null included, gives Sale.
            string typeDesc = (type == "1" ? "Customer" : (type == "2" ? "Product" : "Sale"));
            CloudStorageAccount storageAccount = null;
            #region Controle BLOB
            string containerName = BeltaroParameters.GetParameter<String>("UX_INTEGRA_ZENRATIX_CONTAINER_BLOB", null, BeltaroOperationOrigin.Zenratix);
            #endregion
            List<string> listBlob = new List<string>();

            if (CloudStorageAccount.TryParse(_controlesZenratix._connectionString, out storageAccount))
            {
                CloudBlobClient cloudBlobClient = storageAccount.CreateCloudBlobClient();
                CloudBlobContainer container = cloudBlobClient.GetContainerReference(containerName);

                // The default listing is not flat, so entries under virtual folders come back as
                // directories and OfType drops them. Names are matched case-sensitively: type "2"
                // keeps "UploadProduct_01" but not "uploadproduct_01".
                listBlob = container.ListBlobs()
                                        .ToList()
                                        .OfType<CloudBlockBlob>()
                                        .Where(w => w.Name.Contains(typeDesc))
                                        .Select(b => b.Name).ToList();

                return listBlob;
            }
            else
            {
                throw new Exception("Conexão com o Azure inválida.");
            }
        }

        public bool DeleteBlob(string blobName)
        {
            // This one name is never deleted, and false is returned before any storage access.
            if (blobName == "UploadCustomer_backup") return false;

            CloudStorageAccount storageAccount = null;

            #region Controle BLOB
            string containerName = BeltaroParameters.GetParameter<String>("UX_INTEGRA_ZENRATIX_CONTAINER_BLOB", null, BeltaroOperationOrigin.Zenratix);
            #endregion

            if (CloudStorageAccount.TryParse(_controlesZenratix._connectionString, out storageAccount))
            {
                CloudBlobClient cloudBlobClient = storageAccount.CreateCloudBlobClient();
                CloudBlobContainer container = cloudBlobClient.GetContainerReference(containerName);

                CloudBlockBlob blockBlob = container.GetBlockBlobReference(blobName);

                // DeleteIfExists turns a missing blob into a no-op, so true is returned whether or
                // not anything was removed.
                blockBlob.DeleteIfExists();

                return true;
            }
            else
            {
                throw new Exception("Conexão com o Azure inválida.");
            }
        }

        /// <summary>
        /// Remove as cargas caso elas ainda estejam sendo processadas.
        /// </summary>
        /// <param name="cargas">Lista de cargas que será avaliada com Id e blobname</param>
        public Dictionary<long, string> RemoveCargas(Dictionary<long, string> cargas, string token)
        {
            Dictionary<long, string> cargasListar = new Dictionary<long, string>();
            // StatusFile is called once per load with the id as a string; dictionary keys are
            // unique, so the Add below cannot collide.
            foreach (var item in cargas)
            {
                if (_controlesZenratix.StatusFile(item.Key.ToString(), token).Process)
                {
                    // The return value is ignored, so a load named UploadCustomer_backup leaves
                    // the result even though its blob stays.
                    DeleteBlob(item.Value);
                }
                else
                {
                    cargasListar.Add(item.Key, item.Value);
                }
            }
            return cargasListar;
        }

        /// <summary>
        /// Keeps only the entries whose StatusFile reports Process, without deleting anything: ids
        /// {10 processed, 11 pending} give {10}.
        /// </summary>
        public Dictionary<long, string> GetProcessedCargas(Dictionary<long, string> cargas, string token)
        {
            Dictionary<long, string> cargasListar = new Dictionary<long, string>();
            foreach (var item in cargas)
            {
                if (_controlesZenratix.StatusFile(item.Key.ToString(), token).Process)
                {
                    cargasListar.Add(item.Key, item.Value);
                }
            }
            return cargasListar;
        }
    }
}
