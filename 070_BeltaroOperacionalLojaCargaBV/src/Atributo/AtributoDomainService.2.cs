/*
 * Exposes read-only queries that project attribute rows and their linked multimedia records from
 * the BeltaroOperacional database context into client-facing objects. Each method returns a
 * deferred IQueryable built on DbContext, so further filtering, paging and execution happen only
 * when the caller enumerates the result. The methods share no state beyond DbContext and can be
 * called in any order.
 */
namespace Beltaro.Operacional.Loja.Carga.BV.Atributo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.Composition;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq;
    using System.Web;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;
    using Beltaro.Tools;

    // Implements application logic using the BeltaroOperacional context.
    public partial class AtributoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Marked side-effect free so it can be issued as a plain read; each TCS_ATRIBUTO row maps
        /// to one TcsAtributo, with its columns copied field by field.
        /// </summary>
        [Query(HasSideEffects = false)]
        public IQueryable<TcsAtributo> GetTcsAtributo()
        {

            return from entity0 in this.DbContext.TCS_ATRIBUTO
                   select new TcsAtributo {
                        CodAtributo = entity0.COD_ATRIBUTO,
                        DescAtributo = entity0.DESC_ATRIBUTO,
                        DescAtributoResumido = entity0.DESC_ATRIBUTO_RESUMIDO,
                        IdAtributo = entity0.ID_ATRIBUTO,
                        IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                        IdAtributoSuperior = entity0.ID_ATRIBUTO_SUPERIOR,
                        OrdemVisualizacao = entity0.ORDEM_VISUALIZACAO
                    };
        }

        /// <summary>
        /// Same projection as GetTcsAtributo, but the Ignore attribute keeps it from being
        /// published as a domain operation, so only server code can call it.
        /// </summary>
        [Ignore()]
        public IQueryable<TcsAtributo> GetTcsAtributoNoAssociations()
        {

            return from entity0 in this.DbContext.TCS_ATRIBUTO
                   select new TcsAtributo {
                        CodAtributo = entity0.COD_ATRIBUTO,
                        DescAtributo = entity0.DESC_ATRIBUTO,
                        DescAtributoResumido = entity0.DESC_ATRIBUTO_RESUMIDO,
                        IdAtributo = entity0.ID_ATRIBUTO,
                        IdAtributoDefinicao = entity0.ID_ATRIBUTO_DEFINICAO,
                        IdAtributoSuperior = entity0.ID_ATRIBUTO_SUPERIOR,
                        OrdemVisualizacao = entity0.ORDEM_VISUALIZACAO
                    };
        }
   

        [Query(HasSideEffects = false)]
        public IQueryable<DocMultimidiaAtributo> GetDocMultimidiaAtributo()
        {
            return
                this.DbContext.DOC_MULTIMIDIA_TABELA.Select(entity0 => new { entity0, entity0.DOC_MULTIMIDIA})
                    .Where(
                        h__TransparentIdentifier0 =>
                        (h__TransparentIdentifier0.entity0.UID_TABELA == new Guid("A2B1E600-31B5-4E93-83EB-743B716DB02E"))).GroupBy(
                            p0 => new {IdChave = p0.entity0.ID_CHAVE, UidChave = p0.entity0.UID_CHAVE, UidTabela = p0.entity0.UID_TABELA},
                            h__TransparentIdentifier0 => h__TransparentIdentifier0.entity0).
                    Select(
                        rg0 =>
                        new DocMultimidiaAtributo
                        {
                            IdChave = rg0.Key.IdChave,
                            UidChave = rg0.Key.UidChave,
                            UidTabela = rg0.Key.UidTabela,
                            Url = rg0.Min(e => e.DOC_MULTIMIDIA.URL)
                        });
        }
    }
}
