/*
 * Builds the queries behind a set of lookup lists, one family per source table: FIN_ADM_CARTAO,
 * FIN_CONTA, MVD_DOCUMENTO_MOV_RESUMO, CTB_CENTRO_RESULTADO, LJV_TIPO_PGTO and TBC_FILIAL, plus
 * wrappers for LookUpFinContaCorrenteCaixa. Each three-argument method takes an optional
 * serialized EntitySearch and an optional property/value pair and turns them into a predicate
 * string with ObjectParameters. It runs that predicate against the matching DbContext set and
 * projects the rows into a LookUp type. The GetAll and ByEntitySearch wrappers call the
 * three-argument method with empty strings for the parts they don't have. Depending on
 * propertyName, some methods then collapse rows with Distinct or pass the query by ref to a
 * FinReceberAnalitico hook before returning it.
 */
using System;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;
using System.Collections.Generic;
using Beltaro.Financeiro.View.BM;
using Beltaro.Tools;
using Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;

using Beltaro.Data;

using Beltaro.Business.Tools;
namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaAnaliticaContaReceber
{
    public partial class ConsultaAnaliticaContaReceberDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Card administrator lookup. When propertyName and serializedPropertyValue are both given,
        /// the value becomes an extra condition on that field. propertyName alone still decides
        /// whether the result is reduced to distinct brand or network combinations. [Ignore] keeps
        /// the method out of the exposed domain operations.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinAdmCartao> GetLookUpFinAdmCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A caller-supplied search is deserialized and reused. Otherwise an empty search is
            // aimed at FIN_ADM_CARTAO. EntityName is overwritten in both cases, so a deserialized
            // search always ends up naming LookUpFinAdmCartao.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_ADM_CARTAO" };
            entitySearch.EntityName = "LookUpFinAdmCartao";
            // The value is deserialized only when there is also a field to compare it with. A
            // missing name or a missing value leaves propertyValue null, and no condition is added
            // for it.
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && connector is added only when the search already holds expressions, so a
                // search that starts empty begins directly with the Field entry.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like, and anything else by equality. For
                // example, "VI%" gives the triple Field, Like, "VI%", while 12 or "VISA" gives ==.
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            // where and parameters stay empty when there are no expressions. That happens for an
            // empty search with no property value.
            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // The search is wrapped in a list because ReplaceFieldToFilterDataKey takes a
                // list. Its result, built against LookUpFinAdmCartao, is what gets turned into the
                // predicate; the original list is not used again.
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch);
                //filtro de entidades que acrescentam nos filtro os dados de filiais permitidas
                List<EntitySearch> lstEntitySearchWith = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpFinAdmCartao), true);
                // GetEntityQueryExpression writes the predicate text into where through ref and
                // appends its ObjectParameters to parameters. "it" is the row alias written into
                // that text.
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearchWith, ref where, parameters, string.Empty, "it", 0);
            }

            // With no conditions the predicate becomes the literal true, so the Where below keeps
            // every row instead of receiving an empty string.
            if (where.IsNullOrEmpty())
                where = "true";

            // The table is filtered first. Then the navigation chain through FIN_TEF_REDE_BANDEIRA
            // to FIN_TEF_BANDEIRA and LJV_TEF_REDE flattens brand and network data into one row
            // per card administrator.
            IQueryable<LookUpFinAdmCartao> result = DbContext.FIN_ADM_CARTAO.Where(where, parameters.ToArray()).Select<FIN_ADM_CARTAO, LookUpFinAdmCartao>(entity => new LookUpFinAdmCartao()
            {
                DescAdmCartao = entity.DESC_ADM_CARTAO,
                IdCodTefBandeira = entity.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                Bandeira = entity.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA,
                LxCodTefRede = entity.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                Adquirente = entity.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE,
                IdAdmCartao = entity.ID_ADM_CARTAO
            });

            // Both branches set DescAdmCartao to "" and IdAdmCartao to 0, so Distinct compares
            // only the columns they keep. For example, three administrators sharing brand id 10,
            // spread over two networks, collapse to two rows in the first branch. In the second
            // branch, which also blanks the network columns, they collapse to one. The first
            // branch runs when InList() with no candidates returns true for propertyName.
            if (propertyName.InList())
            {
                // distinct
                result = result.Select(
                                       r => new LookUpFinAdmCartao
                                       {
                                           DescAdmCartao = "",
                                           IdCodTefBandeira = r.IdCodTefBandeira,
                                           Bandeira = r.Bandeira,
                                           LxCodTefRede = r.LxCodTefRede,
                                           Adquirente = r.Adquirente,
                                           IdAdmCartao = 0
                                       })
                               .Distinct();
            }
            else if (propertyName.InList("IdCodTefBandeira", "Bandeira"))
            {
                // distinct
                result = result.Select(
                                       r => new LookUpFinAdmCartao
                                       {
                                           DescAdmCartao = "",
                                           IdCodTefBandeira = r.IdCodTefBandeira,
                                           Bandeira = r.Bandeira,
                                           LxCodTefRede = "",
                                           Adquirente = "",
                                           IdAdmCartao = 0
                                       })
                               .Distinct();
            }


            // The hook receives the query by ref and can replace it, so the method returns
            // whatever the hook leaves in result. propertyName and the final entitySearch,
            // including any added condition, are passed along with it.
            FinReceberAnalitico.OnLookingUpLookUpFinAdmCartao(ref result, propertyName, entitySearch);
            return result;
        }
        /// <summary>
        /// Unfiltered FIN_CONTA list: all three arguments are empty, so nothing is deserialized and
        /// the predicate becomes true.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinConta> GetAllLookUpFinConta()
        {
            return GetLookUpFinConta(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// Applies a prepared search only. With serializedPropertyValue empty, propertyName never
        /// becomes a condition. It still drives the Distinct branch in GetLookUpFinConta, so
        /// passing "LxContaTipo" returns the distinct LxContaTipo values matching the search.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinConta> GetLookUpFinContaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpFinConta(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same search-to-predicate steps as the card administrator lookup, run over FIN_CONTA,
        /// with no hook call at the end.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpFinConta> GetLookUpFinConta(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "FIN_CONTA" };
            entitySearch.EntityName = "LookUpFinConta";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch);
                //filtro de entidades que acrescentam nos filtro os dados de filiais permitidas
                List<EntitySearch> lstEntitySearchWith = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpFinConta), true);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearchWith, ref where, parameters, string.Empty, "it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // LxContaTipo is read through the FIN_CONTA_TIPO navigation, and the other three
            // columns come straight from FIN_CONTA.
            IQueryable<LookUpFinConta> result = DbContext.FIN_CONTA.Where(where, parameters.ToArray()).Select<FIN_CONTA, LookUpFinConta>(entity => new LookUpFinConta()
            {
                LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                ContaFinanceira = entity.CONTA_FINANCEIRA,
                DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
                IdContaFinanceira = entity.ID_CONTA_FINANCEIRA,
              });

            // Asking for LxContaTipo reduces the list to distinct values of that column. The other
            // fields become constants, so accounts 1, 2 and 3 with type X yield a single row: type
            // X, two empty strings and id 0.
            if (propertyName.InList("LxContaTipo"))
            {
                result = result
                    .Select(r => new LookUpFinConta()
                    {
                        LxContaTipo = r.LxContaTipo,
                        ContaFinanceira = "",
                        DescContaFinanceira = "",
                        IdContaFinanceira = 0,
                    })
                    .Distinct();
            }


           
            return result;
        }
        /// <summary>
        /// Unfiltered MVD_DOCUMENTO_MOV_RESUMO list, built the same way as the other GetAll
        /// wrappers.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetAllLookUpMvdDocumentoMovResumo()
        {
            return GetLookUpMvdDocumentoMovResumo(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// propertyName is passed on but has no effect here. The target method uses it only to
        /// decide whether to deserialize a value, and that value is empty.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetLookUpMvdDocumentoMovResumoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpMvdDocumentoMovResumo(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// The same filter steps are followed by a plain projection, with no Distinct branch and no
        /// hook. A matching row always produces exactly one lookup row.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetLookUpMvdDocumentoMovResumo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_MOV_RESUMO" };
            entitySearch.EntityName = "LookUpMvdDocumentoMovResumo";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch);
                //filtro de entidades que acrescentam nos filtro os dados de filiais permitidas
                List<EntitySearch> lstEntitySearchWith = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpMvdDocumentoMovResumo), true);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearchWith, ref where, parameters, string.Empty, "it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // The five columns are copied one-to-one from MVD_DOCUMENTO_MOV_RESUMO, with no
            // navigation properties involved.
            IQueryable<LookUpMvdDocumentoMovResumo> result = DbContext.MVD_DOCUMENTO_MOV_RESUMO.Where(where, parameters.ToArray()).Select<MVD_DOCUMENTO_MOV_RESUMO, LookUpMvdDocumentoMovResumo>(entity => new LookUpMvdDocumentoMovResumo()
            {
                ExIdCtrlTipoPgto = entity.EX_ID_CTRL_TIPO_PGTO,
                IdDocMov = entity.ID_DOC_MOV,
                IdDocMovResumo = entity.ID_DOC_MOV_RESUMO,
                IndicaPartida = entity.INDICA_PARTIDA,
                ValorMovResumoPadrao = entity.VALOR_MOV_RESUMO_PADRAO,
              });
            return result;
        }
        /// <summary>
        /// Unfiltered CTB_CENTRO_RESULTADO list, except for the INATIVO condition applied inside
        /// the target method.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado()
        {
            return GetLookUpCtbCentroResultado(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// Search-only variant; propertyName is passed on but changes nothing without a serialized
        /// value.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpCtbCentroResultado(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Builds the predicate like the other lookups and then adds a fixed INATIVO condition.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultado(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "CTB_CENTRO_RESULTADO" };
            entitySearch.EntityName = "LookUpCtbCentroResultado";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch);
                //filtro de entidades que acrescentam nos filtro os dados de filiais permitidas
                List<EntitySearch> lstEntitySearchWith = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpCtbCentroResultado), true);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearchWith, ref where, parameters, string.Empty, "it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // INATIVO == false is applied after the dynamic predicate on every call and is
            // combined with it. No search the caller sends can return rows with INATIVO true.
            IQueryable<LookUpCtbCentroResultado> result = DbContext.CTB_CENTRO_RESULTADO.Where(where, parameters.ToArray()).Where<CTB_CENTRO_RESULTADO>(entity => entity.INATIVO == false).Select<CTB_CENTRO_RESULTADO, LookUpCtbCentroResultado>(entity => new LookUpCtbCentroResultado()
            {
                DescCentroResultado = entity.DESC_CENTRO_RESULTADO,
                IdCentroResultado = entity.ID_CENTRO_RESULTADO,
              });
            return result;
        }
        /// <summary>
        /// Unfiltered LJV_TIPO_PGTO list.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return GetLookUpLjvTipoPgto(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// Search-only variant; propertyName has no effect here for the same reason as the other
        /// wrappers without a Distinct branch or hook.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpLjvTipoPgto(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Same filter steps over LJV_TIPO_PGTO, returning every matching row without reduction.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "LJV_TIPO_PGTO" };
            entitySearch.EntityName = "LookUpLjvTipoPgto";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch);
                //filtro de entidades que acrescentam nos filtro os dados de filiais permitidas
                List<EntitySearch> lstEntitySearchWith = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpLjvTipoPgto), true);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearchWith, ref where, parameters, string.Empty, "it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // Only DESC_TIPO_PGTO and LX_ID_TIPO_PGTO are projected.
            IQueryable<LookUpLjvTipoPgto> result = DbContext.LJV_TIPO_PGTO.Where(where, parameters.ToArray()).Select<LJV_TIPO_PGTO, LookUpLjvTipoPgto>(entity => new LookUpLjvTipoPgto()
            {
                DescTipoPgto = entity.DESC_TIPO_PGTO,
                LxIdTipoPgto = entity.LX_ID_TIPO_PGTO,
              });
            return result;
        }
        /// <summary>
        /// Unfiltered TBC_FILIAL list, subject to whatever the hook at the end of the target method
        /// does.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetAllLookUpTbcFilialMatrizContabil()
        {
            return GetLookUpTbcFilialMatrizContabil(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// Search-only variant. Unlike the previous wrappers, propertyName does reach the hook in
        /// the target method.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetLookUpTbcFilialMatrizContabilByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpTbcFilialMatrizContabil(propertyName, string.Empty, serializedEntitySearch);
        }
        /// <summary>
        /// Branch lookup over TBC_FILIAL, projected under the LookUpTbcFilialMatrizContabil names.
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilialMatrizContabil> GetLookUpTbcFilialMatrizContabil(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search targets TBC_FILIAL while EntityName names
            // LookUpTbcFilialMatrizContabil. Field names in the search therefore follow the lookup
            // type, not the table.
            EntitySearch entitySearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch() { EdmEntityName = "TBC_FILIAL" };
            entitySearch.EntityName = "LookUpTbcFilialMatrizContabil";
            object propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }

            string where = string.Empty;
            List<ObjectParameter> parameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                List<EntitySearch> lstEntitySearch = new List<EntitySearch>();
                lstEntitySearch.Add(entitySearch);
                //filtro de entidades que acrescentam nos filtro os dados de filiais permitidas
                List<EntitySearch> lstEntitySearchWith = EntitySearch.ReplaceFieldToFilterDataKey(lstEntitySearch, typeof(LookUpTbcFilialMatrizContabil), true);
                DbContextExtensions.GetEntityQueryExpression(lstEntitySearchWith, ref where, parameters, string.Empty, "it", 0);
            }

            if (where.IsNullOrEmpty())
                where = "true";

            // Columns are renamed here: CODIGO_FILIAL becomes CodigoMatrizContabil and NOME_FILIAL
            // becomes MatrizContabil. Inactive rows are not filtered out; INATIVO is carried along
            // as Inativo instead.
            IQueryable<LookUpTbcFilialMatrizContabil> result = DbContext.TBC_FILIAL.Where(where, parameters.ToArray()).Select<TBC_FILIAL, LookUpTbcFilialMatrizContabil>(entity => new LookUpTbcFilialMatrizContabil()
            {
                CodigoMatrizContabil = entity.CODIGO_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IndicaMatrizContabil = entity.INDICA_MATRIZ_CONTABIL,
                MatrizContabil = entity.NOME_FILIAL,
                Inativo = entity.INATIVO,
              });


            // Same by-ref hook contract as the card administrator lookup. Whatever the hook sets
            // in result is returned.
            FinReceberAnalitico.OnLookingUpLookUpTbcFilialMatrizContabil(ref result, propertyName, entitySearch);
            return result;
        }
        /// <summary>
        /// Unlike the lookups above, this pair returns IEnumerable. GetAll passes three empty
        /// strings to the three-argument overload.
        /// </summary>
        [Ignore]
        public IEnumerable<LookUpFinContaCorrenteCaixa> GetAllLookUpFinContaCorrenteCaixa()
        {
            return GetLookUpFinContaCorrenteCaixa(String.Empty, String.Empty, String.Empty);
        }
        /// <summary>
        /// As with the other ByEntitySearch wrappers, the serialized value is passed as empty, so
        /// only propertyName and the search reach the overload.
        /// </summary>
        [Ignore]
        public IEnumerable<LookUpFinContaCorrenteCaixa> GetLookUpFinContaCorrenteCaixaByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return GetLookUpFinContaCorrenteCaixa(propertyName, string.Empty, serializedEntitySearch);
        }
    }
}
