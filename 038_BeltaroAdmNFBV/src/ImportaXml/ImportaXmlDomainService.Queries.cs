/*
 * Serves every query on LnfNotaFiscalXmlImpDireta through one private builder. The builder
 * authorizes the call unless the service is already marked secure. It then turns the serialized
 * search list and the optional JSON search into one Entity SQL filter with parameters and applies
 * it to the table. Each matching row is projected into the view with its branch, person and series
 * values, and the result goes through the business filter. The paged and counting forms compose
 * ordering, Skip/Take or Count on that same query, so they see the same rows as the plain search.
 */
namespace Beltaro.Adm.NF.BV.ImportaXml
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// The queries of the imported XMLs (LnfNotaFiscalXmlImpDireta) that the service's own methods, its controller and
    /// its feed call, in the shape of the log's queries beside them: the search (minus the fields the service excludes)
    /// filters the table, the view is projected from it and its branch, and the business filter applies the fields that
    /// are no columns.
    /// </summary>
    public partial class ImportaXmlDomainService
    {
        [LnfNotaFiscalXmlImpDiretaQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDireta()
        {
            // A null search and an empty JSON search leave no conditions, so the filter falls back
            // to "true" and every row matches before the business filter.
            return this.QueryLnfNotaFiscalXmlImpDireta("GetLnfNotaFiscalXmlImpDireta", null, "");
        }

        [LnfNotaFiscalXmlImpDiretaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaNoAssociations()
        {
            // Runs the same query as the plain form. Only the operation name differs, and the
            // authorization check compares that name with the running operation.
            return this.QueryLnfNotaFiscalXmlImpDireta("GetLnfNotaFiscalXmlImpDiretaNoAssociations", null, "");
        }

        [LnfNotaFiscalXmlImpDiretaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryLnfNotaFiscalXmlImpDireta("GetLnfNotaFiscalXmlImpDiretaByEntitySearch", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalXmlImpDiretaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.QueryLnfNotaFiscalXmlImpDireta("GetLnfNotaFiscalXmlImpDiretaByEntitySearchNoAssociations", serializedEntitySearch, jEntitySearch);
        }

        [LnfNotaFiscalXmlImpDiretaQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LnfNotaFiscalXmlImpDireta> GetPagedLnfNotaFiscalXmlImpDireta(string serializedEntitySearch, int skip, int take, string jEntitySearch = "")
        {
            // Ordering by the key before Skip/Take keeps pages stable. For example, skip 20 and
            // take 10 return the 21st to 30th rows by id.
            return this.QueryLnfNotaFiscalXmlImpDireta("GetPagedLnfNotaFiscalXmlImpDireta", serializedEntitySearch, jEntitySearch).OrderBy(e => e.IdNotaFiscalXmlImpDireta).Skip(skip).Take(take);
        }

        [Ignore()]
        public int GetLnfNotaFiscalXmlImpDiretaCounting(string serializedEntitySearch)
        {
            // Count runs on the composed query, so the business filter also applies to the total.
            // No JSON search can be passed here.
            return this.QueryLnfNotaFiscalXmlImpDireta("GetLnfNotaFiscalXmlImpDiretaCounting", serializedEntitySearch, "").Count();
        }

        private IQueryable<LnfNotaFiscalXmlImpDireta> QueryLnfNotaFiscalXmlImpDireta(string operation, string serializedEntitySearch, string jEntitySearch)
        {
            // The check is skipped once the service is secure, or when the running operation
            // already carries this name, since its attribute then covered it. It runs again when
            // any context is missing or another operation calls in.
            if (!this.IsSecure && (this.AuthorizationContext == null || this.ServiceContext == null || this.ServiceContext.Operation == null || this.ServiceContext.Operation.Name != operation))
            {
                var authResult = new LnfNotaFiscalXmlImpDiretaQueryCustomAuthorizationAutoAttribute().Authorize(this);
                if (authResult != AuthorizationResult.Allowed) throw new DomainException(authResult.ErrorMessage);
                // Marks the service instance as authorized, so later queries on it skip the check.
                this.IsSecure = true;
            }
            // A null or empty string gives an empty list, and therefore no conditions.
            List<EntitySearch> entitySearchList = ObjectExtension.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string sqlFilter = string.Empty;
            List<ObjectParameter> filterParameters = new List<ObjectParameter>();
            // Applies the service's excluded filters to the list before field names are mapped to
            // their filter keys.
            EntitySearch.AdjustExcludedFilters(entitySearchList, this.GetExcludedFilters());
            // Field names are replaced by their FilterDataKey paths, so conditions reach the table
            // and its related branch and series columns.
            List<EntitySearch> changedList = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LnfNotaFiscalXmlImpDireta));
            changedList.GetEntityQueryExpression(ref sqlFilter, filterParameters);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                string jExpressionSql = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, filterParameters);
                // The JSON condition is joined with " And ", or stands alone when the list
                // produced none. Its parameters go into the same parameter list.
                if (!jExpressionSql.IsNullOrEmpty()) sqlFilter += (sqlFilter.IsNullOrEmpty() ? "" : " And ") + jExpressionSql;
            }
            // "true" keeps the Where call valid when there are no conditions at all.
            if (sqlFilter.IsNullOrEmpty()) sqlFilter = "true";

            // The issuer of a directly imported invoice is the branch it is issued under (its person's code, name and
            // CNPJ); inferred from the import, which numbers the XML in the branch's series.
            IQueryable<LnfNotaFiscalXmlImpDireta> query = this.DbContext.LNF_NOTA_FISCAL_XML_IMP_DIRETA.Where(sqlFilter, filterParameters.ToArray()).Select(e => new LnfNotaFiscalXmlImpDireta
            {
                IdNotaFiscalXmlImpDireta = e.ID_NOTA_FISCAL_XML_IMP_DIRETA,
                IdGpecon = e.ID_GPECON,
                IdFilialPfj = e.ID_FILIAL_PFJ,
                CodigoFilial = e.TBC_FILIAL.CODIGO_FILIAL,
                NomeFilial = e.TBC_FILIAL.NOME_FILIAL,
                CnpjFilial = e.TBC_FILIAL.TBC_PFJ.CNPJ_CPF,
                CodigoEmissor = e.TBC_FILIAL.TBC_PFJ.CODIGO_PFJ,
                Emissor = e.TBC_FILIAL.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO,
                IdDocSerie = e.ID_DOC_SERIE,
                CodSerie = e.MVD_DOCUMENTO_SERIE.COD_SERIE,
                LxStatusRecebimentoImpFake = e.LX_STATUS_XML_NFE,
                NfNumero = e.NF_NUMERO,
                NfSerie = e.NF_SERIE,
                NfDanfeChave = e.NF_DANFE_CHAVE,
                DataEmissao = e.DATA_EMISSAO,
                DataEnvio = e.DATA_ENVIO,
                DataHoraAutorizacao = e.DATA_HORA_AUTORIZACAO,
                ProtocoloAutorizacao = e.PROTOCOLO_AUTORIZACAO,
                DataHoraCancelamento = e.DATA_HORA_CANCELAMENTO,
                ProtocoloCancelamento = e.PROTOCOLO_CANCELAMENTO,
                IndicaCancInut = e.INDICA_CANC_INUT,
                JustificativaInutilizacao = null,
                Erro = e.ERRO,
                NfNumeroArquivoOrig = e.NF_NUMERO_ARQUIVO_ORIG,
                NfSerieArquivoOrig = e.NF_SERIE_ARQUIVO_ORIG,
                NfDanfeChaveArquivoOrig = e.NF_DANFE_CHAVE_ARQUIVO_ORIG,
                DataEmissaoArquivoOrig = e.DATA_EMISSAO_ARQUIVO_ORIG,
                XmlArquivoOrig = e.XML_ARQUIVO_ORIG,
                XmlGerado = e.XML_GERADO,
                XmlDistribuicao = e.XML_DISTRIBUICAO
            });
            // The business filter gets entitySearchList, not the key-mapped changedList. It may
            // replace the query through ref. The projection fills LxStatusRecebimentoImpFake from
            // LX_STATUS_XML_NFE and always sets JustificativaInutilizacao to null.
            this.SetLnfNotaFiscalXmlImpDiretaBusinessFilter(ref query, entitySearchList);
            // Nothing has run yet. The query executes only when the caller enumerates, counts or
            // pages it.
            return query;
        }
    }
}
