/*
 * Builds server-side lookup queries: each three-argument Get method turns an optional serialized
 * EntitySearch, plus an optional property name and serialized value, into a dynamic string
 * condition with ObjectParameter values. It applies that condition to one DbContext entity set and
 * projects the rows into a LookUp type. The GetAll and ByEntitySearch overloads only forward to
 * the matching three-argument method with empty strings, so every lookup follows the same path.
 * Each method returns the IQueryable without running it, so the caller's enumeration sends the
 * query to the database. The LjvLoja lookup builds a placeholder projection and passes it by ref
 * to LnfNotaFiscalEntrada.OnLookingUpLookUpLjvLoja.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using Beltaro.Administrativo.BM;
using Beltaro.Data;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity.Core.Objects;

namespace Beltaro.Adm.NF.BV.MonitorRecebimentoNF
{
    public partial class MonitorRecebimentoNFDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Busca LookUp TbcFilial
        /// </summary>
        [Ignore]
        public IQueryable<LookUpTbcFilial> GetLookUpTbcFilial(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The search comes either from the caller's serialized string or from a new instance
            // that names the entity set; in both cases EntityName is overwritten just below.
            EntitySearch search;

            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                // A caller-supplied search keeps the expressions it already has, and any
                // property/value filter below is appended after them.
                search = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                search = new EntitySearch { EdmEntityName = "TBC_FILIAL" };
            }

            // EntityName is set to the lookup type name whatever the serialized search carried, so
            // the same search object is always tagged with this lookup.
            search.EntityName = "LookUpTbcFilial";

            // The value is deserialized only when both propertyName and serializedPropertyValue
            // are non-empty; otherwise value is null and the block below adds no filter.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!value.IsNullOrEmpty())
            {

                // The "&&" Condition expression goes in only when earlier expressions exist, so
                // the list stays as Field/Operator/Value groups joined by Condition entries, with
                // no leading joiner.
                if (search.Expressions.Count > 0)
                    search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                search.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // The operator is Like only for a string value containing '%', and "==" otherwise.
                // For example, "12%" gives Like, "12" gives "==", and a deserialized number such
                // as 42 gives "==".
                search.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
                search.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            // condition and parameters are filled together by GetEntityQueryExpression and passed
            // together to Where, so placeholders in the condition text line up with the entries in
            // this list.
            string condition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<ObjectParameter>();

            // With no expressions there is nothing to translate, condition stays empty, and the
            // fallback below applies.
            if (search.Expressions.Count > 0)
            {

                var searchesList = new List<EntitySearch>();
                searchesList.Add(search);
                // The search is wrapped in a one-item list and rewritten against
                // typeof(LookUpTbcFilial). The returned list, not the original, is what the
                // expression builder reads.
                var searchesToQuery = EntitySearch.ReplaceFieldToFilterDataKey(searchesList, typeof(LookUpTbcFilial), true);
                // condition is passed by ref and receives the generated text, while parameters
                // receives the ObjectParameter values it refers to.
                DbContextExtensions.GetEntityQueryExpression(searchesToQuery, ref condition, parameters);
            }

            // The literal "true" makes the dynamic Where match every row, which is what happens
            // for the GetAll-style call with all three strings empty.
            if (condition.IsNullOrEmpty())
                condition = "true";

            // The condition filters TBC_FILIAL rows before any projection. The intermediate
            // anonymous type pairs each row with its TBC_PFJ navigation, and all four
            // LookUpTbcFilial fields are read from that related TBC_PFJ row.
            var query = DbContext
                .TBC_FILIAL
                .Where(condition, parameters.ToArray())
                .Select(entity => new
                {
                    entity,
                    entityAl1 = entity.TBC_PFJ
                })
                .Select(entity => new LookUpTbcFilial
                {
                    CodigoPfj = entity.entityAl1.CODIGO_PFJ,
                    CnpjCpfFilial = entity.entityAl1.CNPJ_CPF,
                    NomeFantasiaApelidoFilial = entity.entityAl1.NOME_FANTASIA_APELIDO,
                    IdPfjFilial = entity.entityAl1.ID_PFJ
                });

            // When propertyName is one of the four projected names, the query is projected again
            // onto the same four fields and made Distinct. Several filial rows that point at
            // identical TBC_PFJ data then come back as one lookup row. With an empty propertyName,
            // duplicates are kept.
            if (propertyName.InList(new string[] { "CodigoPfj", "CnpjCpfFilial", "NomeFantasiaApelidoFilial", "IdPfjFilial"}))
            {
                query = query.Select(r => new LookUpTbcFilial
                {
                    CodigoPfj = r.CodigoPfj,
                    CnpjCpfFilial = r.CnpjCpfFilial,
                    NomeFantasiaApelidoFilial = r.NomeFantasiaApelidoFilial,
                    IdPfjFilial = r.IdPfjFilial
                }).Distinct();
            }
            



            // The query is returned unexecuted, so callers can still compose paging or ordering
            // before it reaches the database.
            return query;
        }

        /// <summary>
        /// Busca LookUp LookUpEmissor
        /// </summary>
        [Ignore]
        public IQueryable<LookUpEmissor> GetAllLookUpEmissor()
        {
            // Three empty strings select the default search with no value filter, so the condition
            // becomes "true" and every TBC_PFJ row is projected.
            return GetLookUpEmissor(string.Empty, string.Empty, string.Empty);
        }

        /// <summary>
        /// Busca LookUp LookUpEmissor
        /// </summary>
        [Ignore]
        public IQueryable<LookUpEmissor> GetLookUpEmissorByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The value is passed as empty, so propertyName adds no filter here and only the
            // expressions inside serializedEntitySearch restrict the rows.
            return GetLookUpEmissor(propertyName, string.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Busca LookUp LookUpEmissor
        /// </summary>
        [Ignore]
        public IQueryable<LookUpEmissor> GetLookUpEmissor(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The pattern matches the filial lookup, but it reads TBC_PFJ directly, with no
            // navigation join and no Distinct step.
            EntitySearch search;

            if (!serializedEntitySearch.IsNullOrEmpty())
            {
                search = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            }
            else
            {
                search = new EntitySearch { EdmEntityName = "TBC_PFJ" };
            }

            search.EntityName = "LookUpEmissor";

            // A value is deserialized only when propertyName is also given, since the Field
            // expression below needs a name to filter on.
            object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                    SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

            if (!value.IsNullOrEmpty())
            {

                if (search.Expressions.Count > 0)
                    search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));

                search.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                search.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
                search.Expressions.Add(new EntitySearchExpression("Value", value));
            }

            string condition = string.Empty;
            List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<ObjectParameter>();

            if (search.Expressions.Count > 0)
            {

                var searchesList = new List<EntitySearch>();
                searchesList.Add(search);
                var searchesToQuery = EntitySearch.ReplaceFieldToFilterDataKey(searchesList, typeof(LookUpEmissor), true);
                DbContextExtensions.GetEntityQueryExpression(searchesToQuery, ref condition, parameters);
            }

            if (condition.IsNullOrEmpty())
                condition = "true";

            // The filter is applied to TBC_PFJ columns, and each row maps one-to-one onto the
            // Emissor-suffixed properties, so duplicates in the table are kept.
            var query = DbContext
                .TBC_PFJ
                .Where(condition, parameters.ToArray())
                .Select(entity => new LookUpEmissor
                {
                    CodigoPfjEmissor = entity.CODIGO_PFJ,
                    CnpjCpfEmissor = entity.CNPJ_CPF,
                    NomeFantasiaApelidoEmissor = entity.NOME_FANTASIA_APELIDO,
                    IdPfjEmissor = entity.ID_PFJ
                });

            // The query is returned unexecuted, and no hook adjusts it afterwards, unlike the
            // LjvLoja lookup.
            return query;
        }
          /// <summary>
          /// Busca LookUp LookUpLcfOperacaoFinalidade
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLcfOperacaoFinalidade> GetAllLookUpLcfOperacaoFinalidade() {
              // Empty arguments give an unfiltered query over LCF_OPERACAO_FINALIDADE.
              return GetLookUpLcfOperacaoFinalidade(string.Empty, string.Empty, string.Empty);
          }
          
          /// <summary>
          /// Busca LookUp LookUpLcfOperacaoFinalidade
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidadeByEntitySearch(string propertyName, string serializedEntitySearch) {
              // With an empty value, only the serialized search's own expressions filter the rows.
              return GetLookUpLcfOperacaoFinalidade(propertyName, string.Empty, serializedEntitySearch);
          }

          /// <summary>
          /// Busca LookUp LookUpLcfOperacaoFinalidade
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLcfOperacaoFinalidade> GetLookUpLcfOperacaoFinalidade(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
              // The same build sequence as the other lookups: resolve the search, append an
              // optional Field/Operator/Value group, translate it, fall back to "true", then
              // project.
              EntitySearch search;

              if (!serializedEntitySearch.IsNullOrEmpty()) {
                  search = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
              } else {
                  search = new EntitySearch { EdmEntityName = "LCF_OPERACAO_FINALIDADE" };
              }
              
              search.EntityName = "LookUpLcfOperacaoFinalidade";

              object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                      SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

              if (!value.IsNullOrEmpty()) {
                  
                  if (search.Expressions.Count > 0) 
                      search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                  
                  search.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                  // '%' in a string value switches to Like. Any other value, including a string
                  // without '%', is compared with "==".
                  search.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
                  search.Expressions.Add(new EntitySearchExpression("Value", value));
              }

              string condition = string.Empty;
              List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<ObjectParameter>();

              if (search.Expressions.Count > 0) {
                  
                  var searchesList = new List<EntitySearch>();
                  searchesList.Add(search);
                  var searchesToQuery = EntitySearch.ReplaceFieldToFilterDataKey(searchesList, typeof(LookUpLcfOperacaoFinalidade), true);
                  DbContextExtensions.GetEntityQueryExpression(searchesToQuery, ref condition, parameters);
              }

              if (condition.IsNullOrEmpty())
                  condition = "true";

              // The three projected fields come straight from LCF_OPERACAO_FINALIDADE columns,
              // with no join and no deduplication.
              var query = DbContext
                  .LCF_OPERACAO_FINALIDADE
                  .Where(condition, parameters.ToArray())
                  .Select(entity => new LookUpLcfOperacaoFinalidade {
                      IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE, 
                      DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE, 
                      IndicaFinanceiro = entity.INDICA_FINANCEIRO 
               });

              return query;
          }
          /// <summary>
          /// Busca LookUp LookUpLnfCondicaoPagamento
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLnfCondicaoPagamento> GetAllLookUpLnfCondicaoPagamento() {
              // Empty arguments give an unfiltered query over LNF_CONDICAO_PAGAMENTO.
              return GetLookUpLnfCondicaoPagamento(string.Empty, string.Empty, string.Empty);
          }
          
          /// <summary>
          /// Busca LookUp LookUpLnfCondicaoPagamento
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamentoByEntitySearch(string propertyName, string serializedEntitySearch) {
              // propertyName is forwarded but has no effect here, because the value argument is
              // empty.
              return GetLookUpLnfCondicaoPagamento(propertyName, string.Empty, serializedEntitySearch);
          }

          /// <summary>
          /// Busca LookUp LookUpLnfCondicaoPagamento
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLnfCondicaoPagamento> GetLookUpLnfCondicaoPagamento(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
              // Same skeleton as the lookups above, aimed at LNF_CONDICAO_PAGAMENTO.
              EntitySearch search;

              if (!serializedEntitySearch.IsNullOrEmpty()) {
                  search = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
              } else {
                  search = new EntitySearch { EdmEntityName = "LNF_CONDICAO_PAGAMENTO" };
              }
              
              search.EntityName = "LookUpLnfCondicaoPagamento";

              object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                      SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

              if (!value.IsNullOrEmpty()) {
                  
                  if (search.Expressions.Count > 0) 
                      search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                  
                  search.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                  search.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
                  search.Expressions.Add(new EntitySearchExpression("Value", value));
              }

              string condition = string.Empty;
              List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<ObjectParameter>();

              if (search.Expressions.Count > 0) {
                  
                  var searchesList = new List<EntitySearch>();
                  searchesList.Add(search);
                  var searchesToQuery = EntitySearch.ReplaceFieldToFilterDataKey(searchesList, typeof(LookUpLnfCondicaoPagamento), true);
                  DbContextExtensions.GetEntityQueryExpression(searchesToQuery, ref condition, parameters);
              }

              if (condition.IsNullOrEmpty())
                  condition = "true";

              // IdNotaFiscalEntrada is not read from the table: every projected row carries the
              // constant 0, whatever the filter matched.
              var query = DbContext
                  .LNF_CONDICAO_PAGAMENTO
                  .Where(condition, parameters.ToArray())
                  .Select(entity => new LookUpLnfCondicaoPagamento {
                      CodigoCondPagto = entity.CODIGO_COND_PAGTO, 
                      DescCondicaoPgto = entity.DESC_CONDICAO_PGTO, 
                      IdCondicaoPagamento = entity.ID_CONDICAO_PAGAMENTO, 
                      IdNotaFiscalEntrada = 0//default 
               });

              return query;
          }
          /// <summary>
          /// Busca LookUp LookUpLjvLoja
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLjvLoja> GetAllLookUpLjvLoja() {
              // Empty arguments leave the condition at "true", so the hook below receives a query
              // over every TBC_PFJ row.
              return GetLookUpLjvLoja(string.Empty, string.Empty, string.Empty);
          }
          
          /// <summary>
          /// Busca LookUp LookUpLjvLoja
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLjvLoja> GetLookUpLjvLojaByEntitySearch(string propertyName, string serializedEntitySearch) {
              // propertyName still reaches OnLookingUpLookUpLjvLoja even though the empty value
              // means no Field/Operator/Value group is added.
              return GetLookUpLjvLoja(propertyName, string.Empty, serializedEntitySearch);
          }

          /// <summary>
          /// Busca LookUp LookUpLjvLoja
          /// </summary>
          [Ignore]
          public IQueryable<LookUpLjvLoja> GetLookUpLjvLoja(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
              // The default search names TBC_PFJ, the same entity set the Emissor lookup uses, but
              // the projection below keeps no column from it.
              EntitySearch search;

              if (!serializedEntitySearch.IsNullOrEmpty()) {
                  search = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
              } else {
                  search = new EntitySearch { EdmEntityName = "TBC_PFJ" };
              }
              
              search.EntityName = "LookUpLjvLoja";

              object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                      SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

              if (!value.IsNullOrEmpty()) {
                  
                  if (search.Expressions.Count > 0) 
                      search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                  
                  search.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                  search.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
                  search.Expressions.Add(new EntitySearchExpression("Value", value));
              }

              string condition = string.Empty;
              List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<ObjectParameter>();

              if (search.Expressions.Count > 0) {
                  
                  var searchesList = new List<EntitySearch>();
                  searchesList.Add(search);
                  var searchesToQuery = EntitySearch.ReplaceFieldToFilterDataKey(searchesList, typeof(LookUpLjvLoja), true);
                  DbContextExtensions.GetEntityQueryExpression(searchesToQuery, ref condition, parameters);
              }

              if (condition.IsNullOrEmpty())
                  condition = "true";

              // The condition still restricts which TBC_PFJ rows are selected, but every
              // LookUpLjvLoja field is set to null, so the rows have no data of their own until
              // the hook reshapes the query.
              var query = DbContext
                  .TBC_PFJ
                  .Where(condition, parameters.ToArray())
                  .Select(entity => new LookUpLjvLoja {
                      CodigoLoja = null,
                      IdLoja = null,
                      DescricaoLoja = null,
                      CnpjFilial = null
               });

              // The query is passed by ref so the hook can replace it entirely. The hook also
              // receives propertyName and the final search, including any value filter appended
              // above.
              LnfNotaFiscalEntrada.OnLookingUpLookUpLjvLoja(ref query, propertyName, search);

              return query;
          }

        [Ignore]
        public IQueryable<LookUpPrdItemFiscal> GetAllLookUpPrdItemFiscal() {
              // Empty arguments give an unfiltered query over PRD_ITEM_FISCAL.
              return GetLookUpPrdItemFiscal(string.Empty, string.Empty, string.Empty);
          }
          
          /// <summary>
          /// Busca LookUp LookUpPrdItemFiscal
          /// </summary>
          [Ignore]
          public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscalByEntitySearch(string propertyName, string serializedEntitySearch) {
              // Only the expressions carried in serializedEntitySearch filter the rows, because
              // the value is passed as empty.
              return GetLookUpPrdItemFiscal(propertyName, string.Empty, serializedEntitySearch);
          }

          /// <summary>
          /// Busca LookUp LookUpPrdItemFiscal
          /// </summary>
          [Ignore]
          public IQueryable<LookUpPrdItemFiscal> GetLookUpPrdItemFiscal(string propertyName, string serializedPropertyValue, string serializedEntitySearch) {
              // Same skeleton as the other lookups, aimed at PRD_ITEM_FISCAL.
              EntitySearch search;

              if (!serializedEntitySearch.IsNullOrEmpty()) {
                  search = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
              } else {
                  search = new EntitySearch { EdmEntityName = "PRD_ITEM_FISCAL" };
              }
              
              search.EntityName = "LookUpPrdItemFiscal";

              object value = !propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty() ?
                      SerializationManager<object>.StringToObject(serializedPropertyValue) : null;

              if (!value.IsNullOrEmpty()) {
                  
                  if (search.Expressions.Count > 0) 
                      search.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                  
                  search.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                  search.Expressions.Add(new EntitySearchExpression("Operator", value != null && value is string && ((string)value).Contains("%") ? "Like" : "=="));
                  search.Expressions.Add(new EntitySearchExpression("Value", value));
              }

              string condition = string.Empty;
              List<System.Data.Entity.Core.Objects.ObjectParameter> parameters = new List<ObjectParameter>();

              if (search.Expressions.Count > 0) {
                  
                  var searchesList = new List<EntitySearch>();
                  searchesList.Add(search);
                  var searchesToQuery = EntitySearch.ReplaceFieldToFilterDataKey(searchesList, typeof(LookUpPrdItemFiscal), true);
                  DbContextExtensions.GetEntityQueryExpression(searchesToQuery, ref condition, parameters);
              }

              if (condition.IsNullOrEmpty())
                  condition = "true";

              // Only the item id and the serial-number indicator are projected, so filters can
              // still use other PRD_ITEM_FISCAL columns, but callers only see these two fields.
              var query = DbContext
                  .PRD_ITEM_FISCAL
                  .Where(condition, parameters.ToArray())
                  .Select(entity => new LookUpPrdItemFiscal {
                      IdItemFiscal = entity.ID_ITEM_FISCAL, 
                      IndicaNumeroSerie = entity.INDICA_NUMERO_SERIE 
               });

              return query;
          }
          /// <summary>
          /// Busca LookUp LookUpTbcUnidadeMedida
          /// </summary>
          [Ignore]
          public IQueryable<LookUpTbcUnidadeMedida> GetAllLookUpTbcUnidadeMedida() {
              // Forwards with three empty strings to the three-argument GetLookUpTbcUnidadeMedida,
              // so the default search and the "true" fallback apply.
              return GetLookUpTbcUnidadeMedida(string.Empty, string.Empty, string.Empty);
          }
          
          /// <summary>
          /// Busca LookUp LookUpTbcUnidadeMedida
          /// </summary>
          [Ignore]
          public IQueryable<LookUpTbcUnidadeMedida> GetLookUpTbcUnidadeMedidaByEntitySearch(string propertyName, string serializedEntitySearch) {
              // Forwards with an empty value, so only the serialized search's expressions narrow
              // the result.
              return GetLookUpTbcUnidadeMedida(propertyName, string.Empty, serializedEntitySearch);
          }
    }
}
