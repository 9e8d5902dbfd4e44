using System;

namespace Beltaro.Operacional.Loja.Carga.BV.Storage
{
    /// <summary>
    /// Container name example: IdBeltaro 7, IdLoja 12 and a request Guid give "request-7-12-" plus
    /// the lower-case Guid.
    /// </summary>
    public class FileContext : IFileExecutionContext, IFileContext
    {
        #region IFileExecutionContext Members

        public int IdBeltaro { get; set; }
        public int IdLoja { get; set; }
        public Guid IdRequest { get; set; }
        public string PathFiles { get; set; }
        public string StorageConnectionString { get; set; }

        //monta o nome do container disco/blob
        public string ContainerName
        {
            get
            {
                // Lower-case is required because blob container names may not contain upper-case
                // letters.
                return String.Format("request-{0}-{1}-{2}", IdBeltaro, IdLoja, this.IdRequest.ToString().ToLower());
            }
        }

        //monta o prefixo disco/blob
        public string LeasingPrefix
        {
            get
            {
                // Shared start of every container name of one store, used to find leftovers from
                // all of its requests.
                return String.Format("request-{0}-{1}-", IdBeltaro, IdLoja);
            }
        }
        #endregion
    }
}
