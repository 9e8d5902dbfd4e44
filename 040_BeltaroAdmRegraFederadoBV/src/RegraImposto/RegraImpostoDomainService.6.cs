/*
 * Builds read-only lookup queries for tax-rule screens, projecting five entity sets into six
 * lookup types, and also passes through entity property metadata and serialized metadata. Each
 * lookup has a full method that takes a property name, a serialized value and a serialized
 * EntitySearch. A GetAll variant calls it with three empty strings, and a ByEntitySearch variant
 * calls it with an empty value. The full method adds an equality or Like condition for the named
 * property, builds a string filter with ObjectParameter values through DbContext, and projects the
 * matching rows. Results are IQueryable, so the database runs only when the caller enumerates
 * them.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.Federado.BM;
using Beltaro.Tools;

// Implementação do DomainService RegraImpostoDomainService.

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto
{
    public partial class RegraImpostoDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Obtém a entidade LookUpLcfNaturezaReceita
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpLcfNaturezaReceita> GetLookUpLcfNaturezaReceita(String propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search, a new one is created for the LCF_NATUREZA_RECEITA set. A
            // deserialized search keeps whatever EdmEntityName it carries, so in that case the
            // caller's value is used.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_NATUREZA_RECEITA" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is set after deserialization, so in both branches any name sent by the
            // caller is replaced by the lookup type name.
            entitySearch.EntityName = "LookUpLcfNaturezaReceita";

            // The value is deserialized only when both the property name and its serialized value
            // are non-empty. Otherwise it stays null and no field condition is added, which is the
            // path the GetAll and ByEntitySearch variants take.
            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // What counts as empty here is decided by the IsNullOrEmpty helper rather than a plain
            // null check, and a value it treats as empty adds no condition.
            if (!propertyValue.IsNullOrEmpty())
            {
                // The "&&" connector is added only when the search already holds expressions, so a
                // search with no prior terms does not start with a connector. Example: a search
                // holding one Field, Operator, Value triple becomes that triple, then "&&", then
                // the new triple.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for a string value that contains "%"; any other value uses
                // "==". Example: "12%" gives Like, while "12" and the number 12 both give "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                // The deserialized value is stored as it is, so a "%" wildcard reaches the
                // expression builder unchanged.
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // Obtém a expressão de filtro do filterOperation
            String filterExpression = String.Empty;
            // GetEntityQueryExpression fills this list alongside filterExpression, and the list is
            // passed to Where as an array; it stays empty when the search has no expressions.
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            // With no expressions the builder is skipped entirely and the filter string stays
            // empty.
            if (entitySearch.Expressions.Count > 0)
            {
                // Substitui o nome do campo pelo campo com expressão na propriedade FilterDataKey, quando houver
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfNaturezaReceita), true);

                // Monta a expressão
                this.DbContext.GetEntityQueryExpression(entitySearchList, ref filterExpression, listParameters);
            }
            // An empty filter is replaced by the literal "true", so the string-based Where gets a
            // predicate that keeps every row, as happens in a GetAll call.
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            // This chain only composes a query. IdImposto is read through the LCF_IMPOSTO
            // navigation, so it comes from the related tax row within the same query.
            IQueryable<LookUpLcfNaturezaReceita> listResponse =
                DbContext.LCF_NATUREZA_RECEITA.Where(filterExpression, parameters: listParameters.ToArray()).Select(entity => new LookUpLcfNaturezaReceita
                                                                                                                     {
                                                                                                                         IdNaturezaReceita = entity.ID_NATUREZA_RECEITA,
                                                                                                                         IdImposto = entity.LCF_IMPOSTO.ID_IMPOSTO,
                                                                                                                         CodNaturezaReceita = entity.COD_NATUREZA_RECEITA,
                                                                                                                         DescNaturezaReceita = entity.DESC_NATUREZA_RECEITA
                                                                                                                     });

            // When the lookup is keyed on IdImposto, rows are reduced to one per tax. Example:
            // five natures, three under tax 1 and two under tax 2, yield two rows. The test
            // depends only on propertyName, so it applies whether or not a value was given.
            if (propertyName.InList(nameof(LookUpLcfNaturezaReceita.IdImposto)))
            {
                // The other members are set to fixed values, 0 and empty strings, so Distinct
                // compares rows by IdImposto alone. Keeping the real nature fields would leave
                // every row distinct.
                listResponse = listResponse.Select(r => new LookUpLcfNaturezaReceita
                                                  {
                                                      IdNaturezaReceita = 0,
                                                      IdImposto = r.IdImposto,
                                                      CodNaturezaReceita = "",
                                                      DescNaturezaReceita = ""
                                                  }).Distinct();
            }

            return listResponse;
        }
        /// <summary>
        /// Obtém todos regs da entidade LookUpLcfCodigoBeneficioFiscal
        /// </summary>
        [Ignore()]
    	public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetAllLookUpLcfCodigoBeneficioFiscal()
        {
            // Passes empty name, value and search, so no field condition is added and the filter
            // falls back to "true" when nothing else builds one.
            return this.GetLookUpLcfCodigoBeneficioFiscal(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Obtém somente os campos indicados de LookUpLcfCodigoBeneficioFiscal a partir de EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetLookUpLcfCodigoBeneficioFiscalByEntitySearch(String propertyName, string serializedEntitySearch)
        {
            // The value is passed empty, so propertyName adds no condition here. This lookup has
            // no Distinct step, so the name has no effect at all and only the serialized search
            // filters.
            return this.GetLookUpLcfCodigoBeneficioFiscal(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a entidade LookUpLcfCodigoBeneficioFiscal
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpLcfCodigoBeneficioFiscal> GetLookUpLcfCodigoBeneficioFiscal(String propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Follows the same flow as the nature lookup, for LCF_CODIGO_BENEFICIO_FISCAL; only
            // the default EdmEntityName and the projected columns differ.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_CODIGO_BENEFICIO_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfCodigoBeneficioFiscal";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            // A deserialized value that IsNullOrEmpty treats as empty skips the condition even
            // when a property name was given.
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // Obtém a expressão de filtro do filterOperation
            String filterExpression = String.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Substitui o nome do campo pelo campo com expressão na propriedade FilterDataKey, quando houver
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfCodigoBeneficioFiscal), true);

                // Monta a expressão
                this.DbContext.GetEntityQueryExpression(entitySearchList, ref filterExpression, listParameters);
            }
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            // Projects three columns with no grouping step, so each matching benefit-code row
            // gives one lookup row.
            IQueryable<LookUpLcfCodigoBeneficioFiscal> listResponse =
                DbContext.LCF_CODIGO_BENEFICIO_FISCAL.Where(filterExpression, parameters: listParameters.ToArray()).Select(entity => new LookUpLcfCodigoBeneficioFiscal
                                                                                                                                 {
                                                                                                                                     CodBeneficioFiscal = entity.COD_BENEFICIO_FISCAL,
                                                                                                                                     DescBeneficioFiscal = entity.DESC_BENEFICIO_FISCAL,
                                                                                                                                     IdCodigoBeneficioFiscal = entity.ID_CODIGO_BENEFICIO_FISCAL
                                                                                                                                 });

            return listResponse;
        }
        /// <summary>
        /// Obtém todos regs da entidade LookUpNtsClassifFiscalInicial
        /// </summary>
        [Ignore()]
    	public IQueryable<LookUpNtsClassifFiscalInicial> GetAllLookUpNtsClassifFiscalInicial()
        {
            // Returns every classification row shaped as the initial-classification lookup, using
            // the same empty-argument path as the other GetAll methods.
            return this.GetLookUpNtsClassifFiscalInicial(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Obtém somente os campos indicados de LookUpNtsClassifFiscalInicial a partir de EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpNtsClassifFiscalInicial> GetLookUpNtsClassifFiscalInicialByEntitySearch(String propertyName, string serializedEntitySearch)
        {
            // As in the benefit-code lookup, a property name without a value is not used by this
            // method.
            return this.GetLookUpNtsClassifFiscalInicial(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a entidade LookUpNtsClassifFiscalInicial
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpNtsClassifFiscalInicial> GetLookUpNtsClassifFiscalInicial(String propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The initial and final classification lookups both default to LCF_CLASSIF_FISCAL and
            // query the same set with the same projection. They differ only in EntityName and in
            // the type given to ReplaceFieldToFilterDataKey, so their FilterDataKey mappings can
            // differ.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_CLASSIF_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpNtsClassifFiscalInicial";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // Obtém a expressão de filtro do filterOperation
            String filterExpression = String.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            // Without expressions, neither the FilterDataKey replacement nor the expression
            // builder runs for this lookup.
            if (entitySearch.Expressions.Count > 0)
            {
                // Substitui o nome do campo pelo campo com expressão na propriedade FilterDataKey, quando houver
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpNtsClassifFiscalInicial), true);

                // Monta a expressão
                this.DbContext.GetEntityQueryExpression(entitySearchList, ref filterExpression, listParameters);
            }
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            // The explicit type argument LCF_CLASSIFICACAO_FISCAL fixes the element type for the
            // string-based Where on the LCF_CLASSIF_FISCAL set. IndicaSuperior is copied through
            // unchanged and is not used to filter.
            IQueryable<LookUpNtsClassifFiscalInicial> listResponse =
                DbContext.LCF_CLASSIF_FISCAL.Where<LCF_CLASSIFICACAO_FISCAL>(filterExpression, parameters: listParameters.ToArray()).
                Select(entity => new LookUpNtsClassifFiscalInicial
                              {
                                  CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                                  DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
                                  IdClassifFiscal = entity.ID_CLASSIF_FISCAL,
                                  IndicaSuperior = entity.INDICA_SUPERIOR
                              });

            return listResponse;
        }
        /// <summary>
        /// Obtém todos regs da entidade LookUpNtsClassifFiscalFinal
        /// </summary>
        [Ignore()]
    	public IQueryable<LookUpNtsClassifFiscalFinal> GetAllLookUpNtsClassifFiscalFinal()
        {
            // Returns the same rows as GetAllLookUpNtsClassifFiscalInicial, shaped as the
            // final-classification type.
            return this.GetLookUpNtsClassifFiscalFinal(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Obtém somente os campos indicados de LookUpNtsClassifFiscalFinal a partir de EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpNtsClassifFiscalFinal> GetLookUpNtsClassifFiscalFinalByEntitySearch(String propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpNtsClassifFiscalFinal(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a entidade LookUpNtsClassifFiscalFinal
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpNtsClassifFiscalFinal> GetLookUpNtsClassifFiscalFinal(String propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Uses the same defaults as the initial classification lookup. A change to one
            // method's query or projection does not reach the other, so both must be edited to
            // stay aligned.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_CLASSIF_FISCAL" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpNtsClassifFiscalFinal";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // Obtém a expressão de filtro do filterOperation
            String filterExpression = String.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Substitui o nome do campo pelo campo com expressão na propriedade FilterDataKey, quando houver
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpNtsClassifFiscalFinal), true);

                // Monta a expressão
                this.DbContext.GetEntityQueryExpression(entitySearchList, ref filterExpression, listParameters);
            }
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            IQueryable<LookUpNtsClassifFiscalFinal> listResponse =
                DbContext.LCF_CLASSIF_FISCAL.Where<LCF_CLASSIFICACAO_FISCAL>(filterExpression,listParameters.ToArray()).
                Select(entity => new LookUpNtsClassifFiscalFinal
                              {
                                  CodClassifFiscal = entity.COD_CLASSIF_FISCAL,
                                  DescClassifFiscal = entity.DESC_CLASSIF_FISCAL,
                                  IdClassifFiscal = entity.ID_CLASSIF_FISCAL,
                                  IndicaSuperior = entity.INDICA_SUPERIOR
                              });

            return listResponse;
        }
        /// <summary>
        /// Obtém todos regs da entidade LookUpLcfOperacaoAux
        /// </summary>
        [Ignore()]
    	public IQueryable<LookUpLcfOperacaoAux> GetAllLookUpLcfOperacaoAux()
        {
            // Lists every operation row with its inactive flag and type, with no condition added.
            return this.GetLookUpLcfOperacaoAux(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Obtém somente os campos indicados de LookUpLcfOperacaoAux a partir de EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpLcfOperacaoAux> GetLookUpLcfOperacaoAuxByEntitySearch(String propertyName, string serializedEntitySearch)
        {
            // For this lookup, the property name is unused when no value is given.
            return this.GetLookUpLcfOperacaoAux(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a entidade LookUpLcfOperacaoAux
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpLcfOperacaoAux> GetLookUpLcfOperacaoAux(String propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to the LCF_OPERACAO set. LookUpLcfFinalidadeAuxiliar returns the same
            // operation columns, but reaches them through link rows.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_OPERACAO" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfOperacaoAux";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // Obtém a expressão de filtro do filterOperation
            String filterExpression = String.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Substitui o nome do campo pelo campo com expressão na propriedade FilterDataKey, quando houver
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfOperacaoAux), true);

                // Monta a expressão
                this.DbContext.GetEntityQueryExpression(entitySearchList, ref filterExpression, listParameters);
            }
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            // Inativo and LxTipoOperacao are copied as stored, so inactive operations are returned
            // unless the search itself filters on Inativo.
            IQueryable<LookUpLcfOperacaoAux> listResponse =
                DbContext.LCF_OPERACAO.Where(filterExpression, parameters: listParameters.ToArray()).Select(entity => new LookUpLcfOperacaoAux
                                                                                                                  {
                                                                                                                      IdOperacao = entity.ID_OPERACAO,
                                                                                                                      DescOperacao = entity.DESC_OPERACAO,
                                                                                                                      Inativo = entity.INATIVO,
                                                                                                                      LxTipoOperacao = entity.LX_TIPO_OPERACAO
                                                                                                                  });

            return listResponse;
        }
        /// <summary>
        /// Obtém todos regs da entidade LookUpLcfFinalidadeAuxiliar
        /// </summary>
        [Ignore()]
    	public IQueryable<LookUpLcfFinalidadeAuxiliar> GetAllLookUpLcfFinalidadeAuxiliar()
        {
            // With an empty name no Distinct step runs, so every finalidade and operation pair is
            // returned.
            return this.GetLookUpLcfFinalidadeAuxiliar(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Obtém somente os campos indicados de LookUpLcfFinalidadeAuxiliar a partir de EntitySearch
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpLcfFinalidadeAuxiliar> GetLookUpLcfFinalidadeAuxiliarByEntitySearch(String propertyName, string serializedEntitySearch)
        {
            // Unlike the other ByEntitySearch variants, a name of IdFinalidade or DescFinalidade
            // still matters here without a value, because it triggers the Distinct step; only the
            // serialized search filters.
            return this.GetLookUpLcfFinalidadeAuxiliar(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Obtém a entidade LookUpLcfFinalidadeAuxiliar
        /// </summary>
        /// <param name="serializedEntitySearch">Filtro para a consulta</param>
    	[Ignore()]
    	public IQueryable<LookUpLcfFinalidadeAuxiliar> GetLookUpLcfFinalidadeAuxiliar(String propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Defaults to LCF_OPERACAO_FINALIDADE, so filters are applied to link rows and not to
            // operations or finalidades directly.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LCF_OPERACAO_FINALIDADE" } : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLcfFinalidadeAuxiliar";

            object propertyValue = (!propertyName.IsNullOrEmpty() && !serializedPropertyValue.IsNullOrEmpty()) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (propertyValue != null && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            // Obtém a expressão de filtro do filterOperation
            String filterExpression = String.Empty;
            List<ObjectParameter> listParameters = new List<ObjectParameter>();
            if (entitySearch.Expressions.Count > 0)
            {
                // Substitui o nome do campo pelo campo com expressão na propriedade FilterDataKey, quando houver
                var entitySearchList = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch>() { entitySearch }, typeof(LookUpLcfFinalidadeAuxiliar), true);

                // Monta a expressão
                this.DbContext.GetEntityQueryExpression(entitySearchList, ref filterExpression, listParameters);
            }
            if (filterExpression.IsNullOrEmpty()) filterExpression = "true";
            // Each link row gives one lookup row that combines its finalidade and its operation
            // through the LCF_FINALIDADE and LCF_OPERACAO navigations, so a finalidade appears
            // once for each linked operation.
            IQueryable<LookUpLcfFinalidadeAuxiliar> listResponse =
                DbContext.LCF_OPERACAO_FINALIDADE.Where(filterExpression, parameters: listParameters.ToArray()).Select(entity => new LookUpLcfFinalidadeAuxiliar
                                                                                                                                {
                                                                                                                                    IdFinalidade = entity.LCF_FINALIDADE.ID_FINALIDADE,
                                                                                                                                    DescFinalidade = entity.LCF_FINALIDADE.DESC_FINALIDADE,
                                                                                                                                    IdOperacao = entity.LCF_OPERACAO.ID_OPERACAO,
                                                                                                                                    DescOperacao = entity.LCF_OPERACAO.DESC_OPERACAO,
                                                                                                                                    Inativo = entity.LCF_OPERACAO.INATIVO,
                                                                                                                                    LxTipoOperacao = entity.LCF_OPERACAO.LX_TIPO_OPERACAO
                                                                                                                                });

            // When keyed on IdFinalidade or DescFinalidade, the result is reduced to one row per
            // finalidade. Example: finalidade 4 linked to operations 10, 11 and 12 gives three
            // rows before this step and one after it.
            if (propertyName.InList(nameof(LookUpLcfFinalidadeAuxiliar.IdFinalidade), nameof(LookUpLcfFinalidadeAuxiliar.DescFinalidade)))
            {
                // The operation members are fixed to 0, empty strings and false, so Distinct
                // compares only IdFinalidade and DescFinalidade.
                listResponse = listResponse.Select(r => new LookUpLcfFinalidadeAuxiliar
                                                  {
                                                      IdFinalidade = r.IdFinalidade,
                                                      DescFinalidade = r.DescFinalidade,
                                                      IdOperacao = 0,
                                                      DescOperacao = "",
                                                      Inativo = false,
                                                      LxTipoOperacao = 0
                                                  }).Distinct();
            }

            return listResponse;
        }

        /// <summary>
        /// Returns property metadata for an entity by handing the model from GetEDM to
        /// EntityFilterHelper. The explicit cast throws InvalidCastException if GetEDM returns
        /// something other than a System.Data.Entity.DbContext.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)this.GetEDM(), entityName, parentDataPath);
        }
        
        /// <summary>
        /// Retorna os metadados de todas as entidades ou da entidade indicada no parâmetro EntityName
        /// </summary>
        /// <param name="entityName">
        /// Nome da entidade para retorno de metada, caso seja vazio, retorna metadados de todo o "contrato de cliente"
        /// </param>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // Serializes the reference-info list built by GetMetaDataObject into a string with
            // SerializationManager. forceAll is passed through unchanged, and the third argument
            // is always false.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(GetMetaDataObject(entityName, forceAll, false));
        }
    }
}
