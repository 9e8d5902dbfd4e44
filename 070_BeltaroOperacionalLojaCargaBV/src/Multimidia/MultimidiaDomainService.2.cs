/*
 * Builds read-only, deferred queries over the domain service's DbContext, projecting database rows
 * into client-facing entities. One query joins document-table rows to their multimedia document
 * for one fixed table identifier and turns the numeric document type into a label. The other two
 * return only active articles.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    public partial class MultimidiaDomainService
    {
        /// <summary>
        /// Ignore keeps this method from being published as a client query operation.
        /// </summary>
        [Ignore]
        public IQueryable<DocMultimidiaTabelaSku> GetDocMultimidiaTabelaSkuNoAssociations()
        {
            return from entity0 in this.DbContext.DOC_MULTIMIDIA_TABELA
                   let entity0Al1 = entity0.DOC_MULTIMIDIA
                   where entity0.UID_TABELA == new Guid("016F991E-3295-4E61-8C9C-9335E5068AD4")
                   select new DocMultimidiaTabelaSku()
                   {
                       // Type codes 1 to 5 each map to a label, so code 4 becomes "360°"; any
                       // other code yields an empty string.
                       DescDocumento = entity0Al1.DESC_DOCUMENTO,
                       IdChave = entity0.ID_CHAVE,
                       LxTipoDocumento = entity0Al1.LX_TIPO_DOCUMENTO,
                       LxTipoDocumentoName = ((int)(entity0Al1.LX_TIPO_DOCUMENTO) == 3 ? "Detalhe/Estampa" : ((int)(entity0Al1.LX_TIPO_DOCUMENTO) == 4 ? "360°" : ((int)(entity0Al1.LX_TIPO_DOCUMENTO) == 2 ? "Matriz Para Transformação" : ((int)(entity0Al1.LX_TIPO_DOCUMENTO) == 1 ? "Normal" : ((int)(entity0Al1.LX_TIPO_DOCUMENTO) == 5 ? "Vídeos" : ""))))),
                       OrdemApresentacao = entity0.ORDEM_APRESENTACAO,
                       UidChave = entity0.UID_CHAVE,
                       UidDocumento = entity0Al1.UID_DOCUMENTO,
                       UidTabela = entity0.UID_TABELA,
                       Url = entity0Al1.URL
                   };
        }

        /// <summary>
        /// HasSideEffects = false declares the query a pure read.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<PrdArtigo> GetPrdArtigo()
        {
            // Inactive articles are filtered out, so Inativo in every result is false.
            return from entity0 in this.DbContext.PRD_ARTIGO
                   where !entity0.INATIVO
                   select new PrdArtigo()
                   {
                       IdArtigo = entity0.ID_ARTIGO,
                       Inativo = entity0.INATIVO
                   };
        }



        /// <summary>
        /// Same projection as GetPrdArtigo, but Ignore keeps it off the client surface.
        /// </summary>
        [Ignore]
        public IQueryable<PrdArtigo> GetPrdArtigoNoAssociations()
        {
            return from entity0 in this.DbContext.PRD_ARTIGO
                   where !entity0.INATIVO
                   select new PrdArtigo()
                   {
                       IdArtigo = entity0.ID_ARTIGO,
                       Inativo = entity0.INATIVO
                   };
        }
    }
}
