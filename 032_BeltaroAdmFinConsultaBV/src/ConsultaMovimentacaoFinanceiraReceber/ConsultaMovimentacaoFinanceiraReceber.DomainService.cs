/*
 * Answers client lookup requests by building filtered and projected IQueryable queries over six
 * entity sets: document movement summaries, result centers, branches, financial accounts, card
 * administrators and payment types. Each three-argument lookup takes an optional serialized
 * EntitySearch and may append one condition on a named property. It then converts the search into
 * a string predicate with ObjectParameters and projects the matching rows into a lookup type. The
 * GetAll and ByEntitySearch variants only call it with empty strings, and every lookup reads
 * DbContext once, so each query runs against its own newly created context.
 */
#pragma warning disable 1591

namespace Beltaro.Adm.Fin.Consulta.BV.ConsultaMovimentacaoFinanceiraReceber
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using System.Data.Entity;
    using Beltaro.Tools;
    using Beltaro.Data;

    [EnableClientAccess()]
    [DomainIdentifier("ProcessorOverviewConsultaMovimentacaoFinanceiraReceberDomainService", CodeProcessor = typeof(MethodPatchingCodeProcessor))]
    public partial class ConsultaMovimentacaoFinanceiraReceberDomainService : DomainService, IDataServiceContext
    {
        /// <summary>
        /// Each read of this property constructs a new BeltaroFinanceiro context, so two reads in
        /// one method would give two unrelated contexts. The lookups below read it exactly once and
        /// return a query still bound to that instance, which runs only when the caller enumerates
        /// it.
        /// </summary>
        protected Financeiro.View.BM.BeltaroFinanceiro DbContext
        {
            get
            {
                return new Financeiro.View.BM.BeltaroFinanceiro();
            }
        }

        /// <summary>
        /// Auto generated. Lookup query: LookUpMvdDocumentoMovResumo.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpMvdDocumentoMovResumo> GetLookUpMvdDocumentoMovResumo(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // With no serialized search the method starts from an empty search bound to the
            // MVD_DOCUMENTO_MOV_RESUMO model entity. Otherwise it deserializes the client's search
            // and keeps its existing expressions.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "MVD_DOCUMENTO_MOV_RESUMO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten in both branches, so the search always refers to the
            // lookup type whatever name the client sent.
            entitySearch.EntityName = "LookUpMvdDocumentoMovResumo";
            // The extra value is deserialized only when both a property name and a serialized
            // value are present. If either is empty, fieldValue stays null and no condition is
            // added, which is how the ByEntitySearch wrappers filter by the client search alone.
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                // The "&&" connector is inserted only when the search already holds expressions,
                // so a search that starts empty does not begin with a dangling operator. The next
                // three expressions form one Field/Operator/Value condition.
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing "%" selects Like and anything else selects equality: "ABC%"
                // gives Like, while "ABC" or the number 12 give "==".
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            // filter and objParamsQueryFilter are filled in place by GetEntityQueryExpression
            // below, and both stay empty when the search has no expressions.
            string filter = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> objParamsQueryFilter = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>(); ;
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new System.Collections.Generic.List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                // The search is wrapped in a one-item list and passed with the lookup type to
                // ReplaceFieldToFilterDataKey. Its result is what GetEntityQueryExpression turns
                // into the predicate text and its parameters.
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpMvdDocumentoMovResumo), true);
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }
            
            // With no expressions the predicate would be empty, so "true" is used instead and the
            // string Where keeps every row.
            if (filter.IsNullOrEmpty())
                filter = "true";
            // The string predicate is applied to the entity set before the projection. The Select
            // then copies six columns into LookUpMvdDocumentoMovResumo.
            var consulta = DbContext.MVD_DOCUMENTO_MOV_RESUMO.Where(filter, objParamsQueryFilter.ToArray()).Select(entity => new LookUpMvdDocumentoMovResumo
            {
                ExIdCtrlTipoPgto = entity.EX_ID_CTRL_TIPO_PGTO,
                ExIdBeltaro = entity.EX_ID_BELTARO,
                IdDocMov = entity.ID_DOC_MOV,
                IdDocMovResumo = entity.ID_DOC_MOV_RESUMO,
                IndicaPartida = entity.INDICA_PARTIDA,
                ValorMovResumoPadrao = entity.VALOR_MOV_RESUMO_PADRAO
            });
            // The query is returned unexecuted, so any filtering, sorting or paging the caller
            // adds is composed into the same database query.
            return consulta;
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpCtbCentroResultado.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpCtbCentroResultado> GetAllLookUpCtbCentroResultado()
        {
            // Passes empty strings for all three arguments, so no search is deserialized, no
            // condition is added and the filter falls back to "true". Only the inactive-row rule
            // inside the full method still applies.
            return this.GetLookUpCtbCentroResultado(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpCtbCentroResultado.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultadoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // The property value is passed empty, so only the deserialized client search filters
            // the rows. propertyName is passed through but adds no condition here.
            return this.GetLookUpCtbCentroResultado(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpCtbCentroResultado.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpCtbCentroResultado> GetLookUpCtbCentroResultado(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // Uses the same search-building steps as the movement summary lookup, bound to the
            // CTB_CENTRO_RESULTADO model entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "CTB_CENTRO_RESULTADO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpCtbCentroResultado";
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            string filter = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> objParamsQueryFilter = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>(); ;
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new System.Collections.Generic.List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpCtbCentroResultado), true);
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }
            
            if (filter.IsNullOrEmpty())
                filter = "true";
            // After the client filter, a second Where drops rows with INATIVO set, so inactive
            // result centers never appear even when the search would match them. Only description
            // and id are projected.
            var consulta = DbContext.CTB_CENTRO_RESULTADO.Where(filter, objParamsQueryFilter.ToArray()).Where(entity => entity.INATIVO == false).Select(entity => new LookUpCtbCentroResultado
            {
                CentroResultado = entity.DESC_CENTRO_RESULTADO,
                IdCentroResultado = entity.ID_CENTRO_RESULTADO
            });
            return consulta;
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpTbcFilialMatrizContabil_CMFR.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilialMatrizContabil_CMFR> GetAllLookUpTbcFilialMatrizContabil_CMFR()
        {
            // With all arguments empty, the branch query is unfiltered except for whatever the
            // method called at the end of the full lookup applies.
            return this.GetLookUpTbcFilialMatrizContabil_CMFR(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpTbcFilialMatrizContabil_CMFR.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilialMatrizContabil_CMFR> GetLookUpTbcFilialMatrizContabil_CMFRByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // propertyName is passed through to the full lookup, where it reaches both the search
            // and the method called before returning.
            return this.GetLookUpTbcFilialMatrizContabil_CMFR(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpTbcFilialMatrizContabil_CMFR.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpTbcFilialMatrizContabil_CMFR> GetLookUpTbcFilialMatrizContabil_CMFR(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search is bound to TBC_FILIAL, while EntityName below names the branch
            // lookup type, so the model entity and the lookup name differ here.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "TBC_FILIAL"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpTbcFilialMatrizContabil_CMFR";
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            string filter = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> objParamsQueryFilter = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>(); ;
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new System.Collections.Generic.List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpTbcFilialMatrizContabil_CMFR), true);
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }
            
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Branch columns are renamed in the lookup: CODIGO_FILIAL becomes CodigoMatrizContabil
            // and NOME_FILIAL becomes MatrizContabil. INATIVO is projected rather than filtered,
            // unlike the result center lookup.
            var consulta = DbContext.TBC_FILIAL.Where(filter, objParamsQueryFilter.ToArray()).Select(entity => new LookUpTbcFilialMatrizContabil_CMFR
            {
                CodigoMatrizContabil = entity.CODIGO_FILIAL,
                IdFilialPfj = entity.ID_FILIAL_PFJ,
                IndicaMatrizContabil = entity.INDICA_MATRIZ_CONTABIL,
                MatrizContabil = entity.NOME_FILIAL,
                Inativo = entity.INATIVO
            });
            // The projected query is handed by reference, with the property name and the completed
            // search, to
            // FinMovimentacaoFinanceiraReceber.OnLookingUpLookUpTbcFilialMatrizContabil_CMFR.
            // Because of ref, whatever query that method leaves in consulta is the one returned,
            // so it can narrow or replace the query.
            FinMovimentacaoFinanceiraReceber.OnLookingUpLookUpTbcFilialMatrizContabil_CMFR(ref consulta, propertyName, entitySearch);
            return consulta;
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpFinContaFinanceira.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinContaFinanceira> GetAllLookUpFinContaFinanceira()
        {
            return this.GetLookUpFinContaFinanceira(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpFinContaFinanceira.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinContaFinanceira> GetLookUpFinContaFinanceiraByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // With propertyName "LxContaTipo" this returns the distinct account types, filtered
            // only by the client search.
            return this.GetLookUpFinContaFinanceira(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpFinContaFinanceira.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinContaFinanceira> GetLookUpFinContaFinanceira(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search is bound to the FIN_CONTA model entity, and the steps that follow
            // match the other lookups.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "FIN_CONTA"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFinContaFinanceira";
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            string filter = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> objParamsQueryFilter = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>(); ;
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new System.Collections.Generic.List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpFinContaFinanceira), true);
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }
            
            if (filter.IsNullOrEmpty())
                filter = "true";
            // LxContaTipo is read through the FIN_CONTA_TIPO navigation, so the type code comes
            // from the related account type row, not from the account itself.
            var consulta = DbContext.FIN_CONTA.Where(filter, objParamsQueryFilter.ToArray()).Select(entity => new LookUpFinContaFinanceira
            {
                LxContaTipo = entity.FIN_CONTA_TIPO.LX_CONTA_TIPO,
                DescContaFinanceira = entity.DESC_CONTA_FINANCEIRA,
                IdContaFinanceira = entity.ID_CONTA_FINANCEIRA,
                ContaFinanceira = entity.CONTA_FINANCEIRA
            });

            // When the lookup is for LxContaTipo, the other fields are blanked and Distinct
            // collapses the rows to one per type. For example, three accounts of type X and two of
            // type Y yield two rows, {X, "", 0, ""} and {Y, "", 0, ""}. The blanking is needed
            // because Distinct compares every projected field, and differing ids would keep every
            // account.
            if (propertyName.InList(new string[] { "LxContaTipo" }))
            {
                consulta = consulta.Select(r => new LookUpFinContaFinanceira()
                {
                    LxContaTipo = r.LxContaTipo,
                    DescContaFinanceira = "",
                    IdContaFinanceira = 0,
                    ContaFinanceira = ""
                }).Distinct();
            }
            // Depending on propertyName, the result is either the full account list or the
            // distinct type list, returned unexecuted.
            return consulta;
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpFinAdmCartao.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinAdmCartao> GetAllLookUpFinAdmCartao()
        {
            return this.GetLookUpFinAdmCartao(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpFinAdmCartao.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinAdmCartao> GetLookUpFinAdmCartaoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            // Passing "Bandeira" or "IdCodTefBandeira" here returns distinct brands, filtered only
            // by the client search.
            return this.GetLookUpFinAdmCartao(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpFinAdmCartao.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpFinAdmCartao> GetLookUpFinAdmCartao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search is bound to the FIN_ADM_CARTAO model entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "FIN_ADM_CARTAO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpFinAdmCartao";
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            string filter = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> objParamsQueryFilter = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>(); ;
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new System.Collections.Generic.List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpFinAdmCartao), true);
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }
            
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Brand fields come through FIN_TEF_REDE_BANDEIRA then FIN_TEF_BANDEIRA, and network
            // fields through FIN_TEF_REDE_BANDEIRA then LJV_TEF_REDE. Each card administrator row
            // therefore carries its brand and network.
            var consulta = DbContext.FIN_ADM_CARTAO.Where(filter, objParamsQueryFilter.ToArray()).Select(entity => new LookUpFinAdmCartao
            {
                DescAdmCartao = entity.DESC_ADM_CARTAO,
                IdCodTefBandeira = entity.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                Bandeira = entity.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA,
                LxCodTefRede = entity.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                Adquirente = entity.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE,
                IdAdmCartao = entity.ID_ADM_CARTAO
            });

            if (propertyName.InList(new string[] {  }))
            {
                consulta = consulta.Select(r => new LookUpFinAdmCartao()
                {
                    DescAdmCartao = "",
                    IdCodTefBandeira = r.IdCodTefBandeira,
                    Bandeira = r.Bandeira,
                    LxCodTefRede = r.LxCodTefRede,
                    Adquirente = r.Adquirente,
                    IdAdmCartao = 0
                }).Distinct();
            }
            else if (propertyName.InList(new string[] { "IdCodTefBandeira", "Bandeira" }))
            {
                // For IdCodTefBandeira or Bandeira, the network and administrator fields are
                // blanked before Distinct, giving one row per brand. Two administrators that share
                // brand 5 on different networks collapse to a single row holding brand 5 and its
                // description.
                consulta = consulta.Select(r => new LookUpFinAdmCartao()
                {
                    DescAdmCartao = "",
                    IdCodTefBandeira = r.IdCodTefBandeira,
                    Bandeira = r.Bandeira,
                    LxCodTefRede = "",
                    Adquirente = "",
                    IdAdmCartao = 0
                }).Distinct();
            }
            // When propertyName matches neither list, the query keeps one row per card
            // administrator with all six fields.
            return consulta;
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpLjvTipoPgto.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return this.GetLookUpLjvTipoPgto(string.Empty, string.Empty, string.Empty);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpLjvTipoPgto.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, string serializedEntitySearch)
        {
            return this.GetLookUpLjvTipoPgto(propertyName, string.Empty, serializedEntitySearch);
        }


        /// <summary>
        /// Auto generated. Lookup query: LookUpLjvTipoPgto.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // The default search is bound to the LJV_TIPO_PGTO model entity.
            EntitySearch entitySearch = serializedEntitySearch.IsNullOrEmpty() ? new EntitySearch() { EdmEntityName = "LJV_TIPO_PGTO"} : SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            entitySearch.EntityName = "LookUpLjvTipoPgto";
            var fieldValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!fieldValue.IsNullOrEmpty())
            {
                if (entitySearch.Expressions.Count > 0)
                    entitySearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                entitySearch.Expressions.Add(new EntitySearchExpression("Operator", (fieldValue != null && fieldValue is string && fieldValue.ToString().Contains("%")) ? "Like" : "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression("Value", fieldValue));
            }
            string filter = string.Empty;
            System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter> objParamsQueryFilter = new System.Collections.Generic.List<System.Data.Entity.Core.Objects.ObjectParameter>(); ;
            if (entitySearch.Expressions.Count > 0)
            {
                var lsEntitySearch = new System.Collections.Generic.List<EntitySearch>();
                lsEntitySearch.Add(entitySearch);
                var query = EntitySearch.ReplaceFieldToFilterDataKey(lsEntitySearch, typeof(LookUpLjvTipoPgto), true);
                DbContextExtensions.GetEntityQueryExpression(query, ref filter, objParamsQueryFilter);
            }
            
            if (filter.IsNullOrEmpty())
                filter = "true";
            // Only description and LX_ID_TIPO_PGTO are projected, with no inactive filter or
            // Distinct step, so the result is one row per payment type that passes the filter.
            var consulta = DbContext.LJV_TIPO_PGTO.Where(filter, objParamsQueryFilter.ToArray()).Select(entity => new LookUpLjvTipoPgto
            {
                DescTipoPgto = entity.DESC_TIPO_PGTO,
                LxIdTipoPgto = entity.LX_ID_TIPO_PGTO
            });
            return consulta;
        }

        /// <summary>
        /// Returns list with all entity property keys for Edm entity name and its related entities.
        /// </summary>
        /// <param name="entityName">The name of the entity.</param>
        /// <param name="parentDataPath">The parent data path of the entity.</param>
        /// <returns>List of BmMetaDataProperty.</returns>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            // The model returned by GetEDM is passed with the entity name and parent path to
            // EntityFilterHelper, and its property list is returned unchanged.
            return Beltaro.Data.EntityFilterHelper.GetBmEntityProperties(this.GetEDM(), entityName, parentDataPath);
        }
        
        /// <summary>
        /// Gets form meta data.
        /// </summary>
        /// <param name="entityName">The name of the entity.</param>
        /// <param name="forceAll">The force all indication.</param>
        /// <returns>The serialized string of the form meta data.</returns>
        [Ignore()]
        public string GetMetaData(string entityName, bool forceAll = false)
        {
            // GetMetaDataObject is called with forceAll and a fixed false third argument. Its list
            // of BeltaroEntityReferenceInfo is serialized to a string, so the client receives text
            // rather than objects.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll, false));
        }
    }
}


#pragma warning restore 1591
