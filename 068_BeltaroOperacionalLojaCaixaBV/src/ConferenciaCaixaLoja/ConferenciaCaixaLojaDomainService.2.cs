/*
 * Builds the lookup queries for this domain service: store, card administrator, attendance payment
 * and payment type rows, each projected into a flat lookup type. Every full lookup method follows
 * the same path. It starts from a serialized EntitySearch or a fresh one bound to its source
 * table, then optionally appends one field, operator and value condition. It turns the search into
 * a string filter with ObjectParameters, applies that filter with a dynamic Where, and projects
 * each row into the lookup type. The GetAll and ByEntitySearch wrappers only forward to these
 * methods with empty strings. The last two methods expose entity property and metadata
 * descriptions built from the service's data model.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaLoja
{
    // Implements application logic using the BeltaroOperacional context.
    public partial class ConferenciaCaixaLojaDomainService : DomainService, IDataServiceContext
    {
        #region Lookups
        /// <summary>
        /// Returns the store lookup as an IQueryable, so the query is built here and runs only when
        /// the caller enumerates it, after any extra operators it adds.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvLojaFiltro> GetLookUpLjvLojaFiltro(string propertyName, string serializedPropertyValue, String serializedEntitySearch)
        {
            // With no serialized search, a new search is bound to LJV_LOJA. Otherwise the caller's
            // search is deserialized and any expressions it already carries are kept.
            EntitySearch eSearch = (serializedEntitySearch.IsNullOrEmpty()) ? (new EntitySearch { EdmEntityName = "LJV_LOJA" }) : eSearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            // EntityName is overwritten in both cases, so a deserialized search is always tagged
            // with this lookup type, whatever name it arrived with.
            eSearch.EntityName = "LookUpLjvLojaFiltro";
            // The value is deserialized only when both the property name and its serialized value
            // are non-empty. Otherwise it stays null, and the block below adds no condition.
            var propertyValue = (!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                // A "&&" connector goes in only when expressions already exist, so the first
                // condition never starts with a dangling connector.
                if (eSearch.Expressions.Count > 0)
                    eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                // Each condition is written as three expressions, Field, Operator and Value,
                // appended in that order after any connector.
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Only a string containing "%" switches to Like. For example, "Centro%" gives
                // Like, while "Centro" or the number 12 gives ==.
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
            string filter = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            // With no expressions, both filter generation steps are skipped and the filter remains
            // empty.
            if (eSearch.Expressions.Count > 0)
            {
                // The search is wrapped in a one-element list and passed with the lookup type, so
                // field names are handled against LookUpLjvLojaFiltro.
                var eSearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvLojaFiltro), true);
                // GetEntityQueryExpression fills filter through ref and adds the ObjectParameters
                // it needs to queryParams. The two must reach the Where call below together.
                DbContextExtensions.GetEntityQueryExpression(eSearchFilterDataKey, ref filter, queryParams);
            }
            // An empty filter becomes the literal "true", so the string Where matches every row
            // instead of receiving an empty expression.
            if (filter.IsNullOrEmpty())
                filter = "true";
			
            // The parameter list is passed as an array alongside the filter text, and the
            // projection copies only the store code, description and id.
            var result = DbContext.LJV_LOJA.Where(filter, queryParams.ToArray()).Select(entity =>
                new LookUpLjvLojaFiltro {
                    CodLoja = entity.COD_LOJA,
                    DescLoja = entity.DESC_LOJA,
                    IdLoja = entity.ID_LOJA
                }
            );
            return result;
        }

        /// <summary>
        /// Forwards with three empty strings, so no condition is added and the unfiltered card
        /// administrator lookup comes back.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetAllLookUpLjvAdmCartao()
        {
            return this.GetLookUpLjvAdmCartao(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Passes an empty serialized value. propertyValue therefore stays null, and only the
        /// expressions inside the serialized search filter the rows.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartaoByEntitySearch(string propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLjvAdmCartao(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same steps as GetLookUpLjvLojaFiltro, starting from LJV_ADM_CARTAO and projecting into
        /// LookUpLjvAdmCartao.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartao> GetLookUpLjvAdmCartao(string propertyName, string serializedPropertyValue, String serializedEntitySearch)
        {
            // A fresh search is bound to LJV_ADM_CARTAO when no serialized search is given.
            EntitySearch eSearch = (serializedEntitySearch.IsNullOrEmpty()) ? (new EntitySearch { EdmEntityName = "LJV_ADM_CARTAO" }) : eSearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            eSearch.EntityName = "LookUpLjvAdmCartao";
            var propertyValue = (!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0)
                    eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is chosen only for string values containing "%". Any other value compares
                // with ==.
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
            string filter = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            if (eSearch.Expressions.Count > 0)
            {
                var eSearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvAdmCartao), true);
                // Fills filter and queryParams together. The parameters must stay paired with the
                // filter text that references them.
                DbContextExtensions.GetEntityQueryExpression(eSearchFilterDataKey, ref filter, queryParams);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
			
            // Besides the card's own columns, the projection reaches through FIN_TEF_REDE_BANDEIRA
            // to both the bandeira id and the rede code, flattening them into one row per card
            // administrator.
            var result = DbContext.LJV_ADM_CARTAO.Where(filter, queryParams.ToArray()).Select(entity =>
                new LookUpLjvAdmCartao {
                    IdCodTefBandeira = entity.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                    LxCodTefRede = entity.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                    CodAdmCartao = entity.COD_ADM_CARTAO,
                    DescAdmCartao = entity.DESC_ADM_CARTAO,
                    IdAdmCartao = entity.ID_ADM_CARTAO,
                    Inativo = entity.INATIVO,
                    LxTipoCartao = entity.LX_TIPO_CARTAO
                }
            );
            return result;
        }

        /// <summary>
        /// Forwards with empty strings, so every attendance payment row is returned unfiltered.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAtendimentoPgto> GetAllLookUpLjvAtendimentoPgto()
        {
            return this.GetLookUpLjvAtendimentoPgto(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search, because the property value is passed empty.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAtendimentoPgto> GetLookUpLjvAtendimentoPgtoByEntitySearch(string propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLjvAtendimentoPgto(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Same filtering steps as the other lookups, over LJV_ATENDIMENTO_PGTO.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAtendimentoPgto> GetLookUpLjvAtendimentoPgto(string propertyName, string serializedPropertyValue, String serializedEntitySearch)
        {
            // A fresh search is bound to LJV_ATENDIMENTO_PGTO when none is supplied.
            EntitySearch eSearch = (serializedEntitySearch.IsNullOrEmpty()) ? (new EntitySearch { EdmEntityName = "LJV_ATENDIMENTO_PGTO" }) : eSearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            eSearch.EntityName = "LookUpLjvAtendimentoPgto";
            var propertyValue = (!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0)
                    eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Values containing "%" use Like; all others use ==.
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
            string filter = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            if (eSearch.Expressions.Count > 0)
            {
                var eSearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvAtendimentoPgto), true);
                // Produces the filter text and its parameters in one call.
                DbContextExtensions.GetEntityQueryExpression(eSearchFilterDataKey, ref filter, queryParams);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
			
            // Each payment row is flattened with its attendance, card administrator and payment
            // type. The terminal description is reached through the attendance's cash control,
            // three navigations deep.
            var result = DbContext.LJV_ATENDIMENTO_PGTO.Where(filter, queryParams.ToArray()).Select(entity =>
                new LookUpLjvAtendimentoPgto {
                    AtendimentoCancelado = entity.LJV_ATENDIMENTO.ATENDIMENTO_CANCELADO,
                    CpfCnpj = entity.LJV_ATENDIMENTO.CPF_CNPJ,
                    DataAtendimento = entity.LJV_ATENDIMENTO.DATA_ATENDIMENTO,
                    DataHoraCancelamento = entity.LJV_ATENDIMENTO.DATA_HORA_CANCELAMENTO,
                    LxTipoAtendimento = entity.LJV_ATENDIMENTO.LX_TIPO_ATENDIMENTO,
                    NumeroAtendimento = entity.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO,
                    CodAdmCartao = entity.LJV_ADM_CARTAO.COD_ADM_CARTAO,
                    DescAdmCartao = entity.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                    LxIdTipoPgto = entity.LJV_TIPO_PGTO.LX_ID_TIPO_PGTO,
                    IdAtendimentoPgto = entity.ID_ATENDIMENTO_PGTO,
                    Valor = entity.VALOR,
                    Agencia = entity.AGENCIA,
                    Banco = entity.BANCO,
                    ChequeDigito = entity.CHEQUE_DIGITO,
                    ContaCorrente = entity.CONTA_CORRENTE,
                    NsuTef = entity.NSU_TEF,
                    NumeroTitulo = entity.NUMERO_TITULO,
                    ParcelasCartao = entity.PARCELAS_CARTAO,
                    Vencimento = entity.VENCIMENTO,
                    DescTerminal = entity.LJV_ATENDIMENTO.LJV_CAIXA_CTRL.LJV_TERMINAL.DESC_TERMINAL
                }
            );
            return result;
        }

        #region Lookup LookUpLjvAdmCartaoPgtoAlt
        /// <summary>
        /// Unfiltered entry point for the alternative card lookup. Because propertyName is empty
        /// here, the final row shape depends on the InList check below.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartaoPgtoAlt> GetAllLookUpLjvAdmCartaoPgtoAlt()
        {
            return this.GetLookUpLjvAdmCartaoPgtoAlt(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Passes the property name through, so it also decides which distinct projection, if any,
        /// is applied after filtering.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartaoPgtoAlt> GetLookUpLjvAdmCartaoPgtoAltByEntitySearch(string propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLjvAdmCartaoPgtoAlt(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Queries LJV_ADM_CARTAO like GetLookUpLjvAdmCartao, then may collapse the rows according
        /// to propertyName.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartaoPgtoAlt> GetLookUpLjvAdmCartaoPgtoAlt(string propertyName, string serializedPropertyValue, String serializedEntitySearch)
        {
            // Uses the same LJV_ADM_CARTAO source as the card lookup, while the EntityName set
            // next tags it as the alternative type.
            EntitySearch eSearch = (serializedEntitySearch.IsNullOrEmpty()) ? (new EntitySearch { EdmEntityName = "LJV_ADM_CARTAO" }) : eSearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            eSearch.EntityName = "LookUpLjvAdmCartaoPgtoAlt";
            var propertyValue = (!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0)
                    eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // "%" in a string value selects Like; anything else selects ==.
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
            string filter = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            if (eSearch.Expressions.Count > 0)
            {
                var eSearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvAdmCartaoPgtoAlt), true);
                // Fills the filter and its parameters for the Where below.
                DbContextExtensions.GetEntityQueryExpression(eSearchFilterDataKey, ref filter, queryParams);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
			
            // The base projection matches GetLookUpLjvAdmCartao field for field. The branches
            // below reshape it.
            var result = DbContext.LJV_ADM_CARTAO.Where(filter, queryParams.ToArray()).Select(entity =>
                new LookUpLjvAdmCartaoPgtoAlt {
                    IdCodTefBandeira = entity.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                    LxCodTefRede = entity.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                    CodAdmCartao = entity.COD_ADM_CARTAO,
                    DescAdmCartao = entity.DESC_ADM_CARTAO,
                    IdAdmCartao = entity.ID_ADM_CARTAO,
                    Inativo = entity.INATIVO,
                    LxTipoCartao = entity.LX_TIPO_CARTAO
                }
            );
            // This branch keeps IdCodTefBandeira and LxCodTefRede and gives every other field the
            // same fixed value. Distinct then removes rows that differ only in those fixed fields.
            // For example, three cards sharing one bandeira and one rede become a single row.
            if (propertyName.InList())
            {
                result = result.Select(r => new LookUpLjvAdmCartaoPgtoAlt
                {
                    IdCodTefBandeira = r.IdCodTefBandeira,
                    LxCodTefRede = r.LxCodTefRede,
                    CodAdmCartao = "",
                    DescAdmCartao = "",
                    IdAdmCartao = 0,
                    Inativo = false,
                    LxTipoCartao = 0
                })
                .Distinct()
                ;
            }
            else if (propertyName.InList("IdCodTefBandeira"))
            {
                // Only IdCodTefBandeira survives here, and LxCodTefRede is blanked too, so
                // Distinct leaves one row per bandeira. When neither branch applies, the full card
                // rows are returned unchanged.
                result = result.Select(r => new LookUpLjvAdmCartaoPgtoAlt
                {
                    IdCodTefBandeira = r.IdCodTefBandeira,
                    LxCodTefRede = "",
                    CodAdmCartao = "",
                    DescAdmCartao = "",
                    IdAdmCartao = 0,
                    Inativo = false,
                    LxTipoCartao = 0
                })
                .Distinct()
                ;
            }
            // Depending on the branch taken, the caller receives either full card rows or
            // collapsed rows, in which the blanked fields hold fixed values rather than data.
            return result;
        }
        #endregion

        #region Lookup LookUpLjvTipoPgto
        /// <summary>
        /// Forwards with empty strings, but the hook below still receives the empty property name
        /// and may change the query.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetAllLookUpLjvTipoPgto()
        {
            return this.GetLookUpLjvTipoPgto(String.Empty, String.Empty, String.Empty);
        }

        /// <summary>
        /// Filters only by the serialized search, with the property name passed on to the hook.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgtoByEntitySearch(string propertyName, String serializedEntitySearch)
        {
            return this.GetLookUpLjvTipoPgto(propertyName, String.Empty, serializedEntitySearch);
        }

        /// <summary>
        /// Builds the payment type lookup with the shared filter steps, then hands the finished
        /// query to LjvAtendimentoPgtoAlteracao before returning.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvTipoPgto> GetLookUpLjvTipoPgto(string propertyName, string serializedPropertyValue, String serializedEntitySearch)
        {
            // A fresh search is bound to LJV_TIPO_PGTO when none is supplied.
            EntitySearch eSearch = (serializedEntitySearch.IsNullOrEmpty()) ? (new EntitySearch { EdmEntityName = "LJV_TIPO_PGTO" }) : eSearch = SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch);
            eSearch.EntityName = "LookUpLjvTipoPgto";
            var propertyValue = (!String.IsNullOrEmpty(propertyName) && !String.IsNullOrEmpty(serializedPropertyValue)) ? SerializationManager<object>.StringToObject(serializedPropertyValue) : null;
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0)
                    eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
            
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // Like is used only for string values containing "%".
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", ((propertyValue != null) && propertyValue is string && ((string)propertyValue).Contains("%") ? "Like" : "==")));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
		
            string filter = string.Empty;
            List<ObjectParameter> queryParams = new List<ObjectParameter>();
            if (eSearch.Expressions.Count > 0)
            {
                var eSearchFilterDataKey = EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvTipoPgto), true);
                // Fills the filter text and its parameters for the Where below.
                DbContextExtensions.GetEntityQueryExpression(eSearchFilterDataKey, ref filter, queryParams);
            }
            if (filter.IsNullOrEmpty())
                filter = "true";
			
            var result = DbContext.LJV_TIPO_PGTO.Where(filter, queryParams.ToArray()).Select(entity =>
                new LookUpLjvTipoPgto {
                    DescTipoPgto = entity.DESC_TIPO_PGTO,
                    SiglaTipoPgto = entity.SIGLA_TIPO_PGTO,
                    LxIdTipoPgto = entity.LX_ID_TIPO_PGTO
                }
            );
            // The hook receives the already projected query by ref, along with the property name
            // and the completed search. The query returned is whatever the hook leaves in result,
            // so it can narrow or replace the rows.
            LjvAtendimentoPgtoAlteracao.OnLookingUpLookUpLjvTipoPgto(ref result, propertyName, eSearch);
            return result;
        }
		#endregion
        #endregion
		
        /// <summary>
        /// Passes the service's data model, cast to DbContext, to EntityFilterHelper with the
        /// entity name and parent data path, and returns its property list.
        /// </summary>
        [Ignore()]
        public List<BmMetaDataProperty> GetBmEntityProperties(string entityName, string parentDataPath)
        {
            return EntityFilterHelper.GetBmEntityProperties((System.Data.Entity.DbContext)this.GetEDM(), entityName, parentDataPath);
        }

        /// <summary>
        /// Serializes the reference info list from GetMetaDataObject into a string, passing
        /// forceAll through unchanged.
        /// </summary>
        [Ignore()]
        public string GetMetaData(String entityName, bool forceAll = false)
        {
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(this.GetMetaDataObject(entityName, forceAll));
        }
    }
}
