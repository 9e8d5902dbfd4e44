/*
 * Returns one page of multimedia document links for a single fixed table identifier, and a count
 * of such rows. Both methods deserialize the caller's filter list, adjust it with
 * GetExcludedFilters and map its fields for DocMultimidiaTabelaSku, then turn it into a
 * parameterized Entity SQL predicate on DOC_MULTIMIDIA_TABELA. Each matching row is joined to its
 * DOC_MULTIMIDIA document. The paged method can also append a predicate built from jEntitySearch,
 * while the counting method builds its predicate from the serialized filters only.
 */
#pragma warning disable 1591


namespace Beltaro.Operacional.Loja.Carga.BV.Multimidia
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Transactions;
    using Beltaro.Data;
    using Beltaro.Operacional.BM;    
    using Beltaro.Tools;
    using Beltaro.Administrativo.BM;

    /// <summary>
    /// Summary description for MultimidiaDomainService
    /// </summary>
    [EnableClientAccess]
    [DomainIdentifier("ProcessorOverviewMultimidiaDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class MultimidiaDomainService : DomainService, IDataServiceContext
    {

        #region PagedQuery

        [IgnoreAttribute]
        public IQueryable<DocMultimidiaTabelaSku> GetPagedDocMultimidiaTabelaSku(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // A null or empty string gives an empty list, so no filter conditions are generated.
            List<EntitySearch> sFE = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String strEntitySql = String.Empty;
            List<ObjectParameter> lobParametros = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(sFE, GetExcludedFilters());
            sFE = EntitySearch.ReplaceFieldToFilterDataKey(sFE, typeof(DocMultimidiaTabelaSku), true);
            
            // Fills strEntitySql and lobParametros together, using "it" as the alias, which is
            // Entity SQL's default alias inside Where.
            DbContextExtensions.GetEntityQueryExpression(sFE, ref strEntitySql, lobParametros, "", "it", 0);

            if (!jEntitySearch.IsNullOrEmpty())
            {
                // Any parameters this call produces go into the same lobParametros list, so the
                // combined predicate and its parameters reach Where together.
                string filtroGeradoJinqToEntitySql = EntityFilterHelper.JExpressionToEntitySql((DbContext)this.GetEDM(), jEntitySearch, lobParametros);
                // The extra predicate is joined with And only when one already exists, so the text
                // never starts with a bare And.
                if (!filtroGeradoJinqToEntitySql.IsNullOrEmpty())
                    strEntitySql += (strEntitySql.IsNullOrEmpty() ? "" : " And ") + filtroGeradoJinqToEntitySql;
            }

            // An empty predicate becomes "true", so Where still gets valid Entity SQL that matches
            // every row.
            if (strEntitySql.IsNullOrEmpty())
                strEntitySql = "true";

            // The ordering by key columns and document id gives Skip and Take a fixed sequence to
            // page through, so pages do not overlap. The table-identifier condition is added on
            // top of the dynamic predicate.
            return (from doc in DbContext.DOC_MULTIMIDIA_TABELA.Where(strEntitySql, lobParametros.ToArray())
                    let docMult = doc.DOC_MULTIMIDIA
                    orderby doc.ID_CHAVE, doc.UID_CHAVE, doc.UID_TABELA, docMult.UID_DOCUMENTO
                    where doc.UID_TABELA == new Guid("016F991E-3295-4E61-8C9C-9335E5068AD4")
                    select new DocMultimidiaTabelaSku
                    {
                        // LxTipoDocumentoName maps codes 1 to 5 to display names, and any other
                        // code gives an empty string; for example code 4 yields "360°".
                        DescDocumento = docMult.DESC_DOCUMENTO,
                        IdChave = doc.ID_CHAVE,
                        LxTipoDocumento = docMult.LX_TIPO_DOCUMENTO,
                        LxTipoDocumentoName = docMult.LX_TIPO_DOCUMENTO == 3 ? "Detalhe/Estampa" : (docMult.LX_TIPO_DOCUMENTO == 4 ? "360°" : (docMult.LX_TIPO_DOCUMENTO == 2 ? "Matriz Para Transformação" : (docMult.LX_TIPO_DOCUMENTO == 1 ? "Normal" : (docMult.LX_TIPO_DOCUMENTO == 5 ? "Vídeos" : "")))),
                        OrdemApresentacao = doc.ORDEM_APRESENTACAO,
                        UidChave = doc.UID_CHAVE,
                        UidDocumento = docMult.UID_DOCUMENTO,
                        UidTabela=doc.UID_TABELA,
                        Url = docMult.URL
                    }).Skip(skip).Take(take)
                ;

            
        }

        [IgnoreAttribute]
        public int GetDocMultimidiaTabelaSkuCounting(string serializedEntitySearch)
        {

            List<EntitySearch> sFE = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

            String strEntitySql = String.Empty;
            List<ObjectParameter> lobParametros = new List<ObjectParameter>();
            EntitySearch.AdjustExcludedFilters(sFE, GetExcludedFilters());
            sFE = EntitySearch.ReplaceFieldToFilterDataKey(sFE, typeof(DocMultimidiaTabelaSku), true);
            
            DbContextExtensions.GetEntityQueryExpression(sFE, ref strEntitySql, lobParametros, "", "it", 0);

            // As in the paged query, an empty predicate becomes "true" so every row matches.
            if (strEntitySql.IsNullOrEmpty())
                strEntitySql = "true";

            // Uses the same serialized filters and table-identifier condition as the paged query
            // but without ordering or paging, so it returns the total across all pages.
            return (from doc in DbContext.DOC_MULTIMIDIA_TABELA.Where(strEntitySql, lobParametros.ToArray())
                    let docMult = doc.DOC_MULTIMIDIA
                    where doc.UID_TABELA == new Guid("016F991E-3295-4E61-8C9C-9335E5068AD4")
                    select 1).Count()
                    ;


        }

       

        #endregion

    }
}
