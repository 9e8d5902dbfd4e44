// Query members of ConferenciaAjusteTipoPagtoDomainService missing from the first commit: the attendance and card
// lookups (their GetAll... and ...ByEntitySearch members call them; the same lookup pattern as the service's others)
// and the change-log searches that the service's ...ByEntitySearchId and ...ByExample members call.
namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaAjusteTipoPagto
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using Beltaro.Tools;

    public partial class ConferenciaAjusteTipoPagtoDomainService
    {
        /// <summary>
        /// Returns attendance lookup rows as a deferred query. The caller's serialized search, or a
        /// fresh one for LJV_ATENDIMENTO, plus an optional test on one property, becomes a string
        /// where clause over LJV_ATENDIMENTO, projected to the id and number.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAtendimento> GetLookUpLjvAtendimento(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            var eSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_ATENDIMENTO" };
            // Set on a caller's search too, replacing whatever entity name it carried.
            eSearch.EntityName = "LookUpLjvAtendimento";
            // The extra test applies only when both a property name and a serialized value are
            // given; a value that deserializes to null or empty also skips it.
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                // The && joins the new test to earlier expressions; on an empty search the test
                // stands alone.
                if (eSearch.Expressions.Count > 0) eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                // A string containing % is matched with Like, anything else with ==. For example,
                // "12%" on NumeroAtendimento gives Like, while 12 or "12" gives ==.
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", !(propertyValue is string && propertyValue.ToString().Contains("%")) ? "==" : "Like"));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The clause is built only when there are expressions, and its values are gathered
            // into parameters.
            if (eSearch.Expressions.Count > 0) DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvAtendimento), true), ref entityQueryWhereClause, parameters, orderBy);
            // No clause becomes "true", so the lookup returns every row of LJV_ATENDIMENTO.
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            return DbContext.LJV_ATENDIMENTO.Where(entityQueryWhereClause, parameters.ToArray()).Select(entity => new LookUpLjvAtendimento
            {
                IdAtendimento = entity.ID_ATENDIMENTO,
                NumeroAtendimento = entity.NUMERO_ATENDIMENTO
            });
        }

        /// <summary>
        /// Same steps as the attendance lookup, over LJV_ADM_CARTAO. The projection reaches brand
        /// and network descriptions through FIN_TEF_REDE_BANDEIRA.
        /// </summary>
        [Ignore()]
        public IQueryable<LookUpLjvAdmCartaoAlteracao> GetLookUpLjvAdmCartaoAlteracao(string propertyName, string serializedPropertyValue, string serializedEntitySearch)
        {
            // A caller's search keeps its own EdmEntityName; only a fresh search names
            // LJV_ADM_CARTAO.
            var eSearch = !serializedEntitySearch.IsNullOrEmpty() ? SerializationManager<EntitySearch>.StringToObject(serializedEntitySearch) : new EntitySearch { EdmEntityName = "LJV_ADM_CARTAO" };
            eSearch.EntityName = "LookUpLjvAdmCartaoAlteracao";
            var propertyValue = propertyName.IsNullOrEmpty() || serializedPropertyValue.IsNullOrEmpty() ? null : SerializationManager<object>.StringToObject(serializedPropertyValue);
            if (!propertyValue.IsNullOrEmpty())
            {
                if (eSearch.Expressions.Count > 0) eSearch.Expressions.Add(new EntitySearchExpression("Condition", "&&"));
                eSearch.Expressions.Add(new EntitySearchExpression("Field", propertyName));
                eSearch.Expressions.Add(new EntitySearchExpression("Operator", !(propertyValue is string && propertyValue.ToString().Contains("%")) ? "==" : "Like"));
                eSearch.Expressions.Add(new EntitySearchExpression("Value", propertyValue));
            }
            var entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            if (eSearch.Expressions.Count > 0) DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(new List<EntitySearch> { eSearch }, typeof(LookUpLjvAdmCartaoAlteracao), true), ref entityQueryWhereClause, parameters, orderBy);
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            // An empty clause became "true" just above, so with no expressions every card
            // administrator is returned.
            return DbContext.LJV_ADM_CARTAO.Where(entityQueryWhereClause, parameters.ToArray()).Select(entity => new LookUpLjvAdmCartaoAlteracao
            {
                IdAdmCartao = entity.ID_ADM_CARTAO,
                CodAdmCartao = entity.COD_ADM_CARTAO,
                DescAdmCartao = entity.DESC_ADM_CARTAO,
                DescTefBandeira = entity.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA,
                IdCodTefBandeira = entity.FIN_TEF_REDE_BANDEIRA.ID_COD_TEF_BANDEIRA,
                DescTefRede = entity.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE,
                LxCodTefRede = entity.FIN_TEF_REDE_BANDEIRA.LX_COD_TEF_REDE,
                LxTipoCartao = entity.LX_TIPO_CARTAO,
                IndicaCarteiraDigital = entity.INDICA_CARTEIRA_DIGITAL,
                Inativo = entity.INATIVO
            });
        }

        /// <summary>
        /// Shared body of the four public change-log queries. Each passes its own name as
        /// operation, so the check below can tell whether it is the framework's current operation.
        /// </summary>
        private IQueryable<LjvAtendimentoPgtoAlteracao> SearchLjvAtendimentoPgtoAlteracao(string serializedEntitySearch, string jEntitySearch, string operation)
        {
            // The manual check runs only while the service is not yet secure and the call is not
            // the current operation of that same name. That is the case when there is no
            // authorization context, no current operation, or a differently named operation is
            // running. A matching current operation is left to the attribute on the public member.
            if ((this.IsSecure == false) && ((base.AuthorizationContext == null) || (!((this.ServiceContext != null) && (this.ServiceContext.Operation != null)) || (this.ServiceContext.Operation.Name != operation))))
            {
                AuthorizationResult authorizationResult = new LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed throws a DomainException with the result's
                // message. On success IsSecure is set, so later calls on this instance skip the
                // check.
                if (authorizationResult != AuthorizationResult.Allowed) throw new DomainException(authorizationResult.ErrorMessage);
                this.IsSecure = true;
            }
            // A null or empty search means an empty list, which contributes no generated
            // conditions.
            List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string entityQueryWhereClause = string.Empty; var orderBy = string.Empty;
            var parameters = new List<ObjectParameter>();
            // The list is adjusted to the service's excluded filters before the clause is built
            // from it.
            entitySearchList.AdjustExcludedFilters(this.GetExcludedFilters());
            DbContextExtensions.GetEntityQueryExpression(EntitySearch.ReplaceFieldToFilterDataKey(entitySearchList, typeof(LjvAtendimentoPgtoAlteracao), true), ref entityQueryWhereClause, parameters, orderBy);
            if (!jEntitySearch.IsNullOrEmpty())
            {
                // The extra search is converted against the service's EDM, adding its values to
                // the same parameter list. It joins the generated clause with " And ": generated A
                // and extra B give "A And B", and no generated clause gives B alone.
                var customFilter = EntityFilterHelper.JExpressionToEntitySql(this.GetEDM(), jEntitySearch, parameters);
                if (!customFilter.IsNullOrEmpty()) entityQueryWhereClause = entityQueryWhereClause + (entityQueryWhereClause.IsNullOrEmpty() ? "" : " And ") + customFilter;
            }
            // With neither a generated clause nor an extra condition, "true" selects every
            // change-log row.
            if (entityQueryWhereClause.IsNullOrEmpty()) entityQueryWhereClause = "true";
            // The query stays deferred. Note the naming: LxIdTipoPgtoAtual and DescTipoPgtoAtual
            // come from the row's LX_ID_TIPO_PGTO, while LxIdTipoPgto and DescTipoPgto come from
            // the _NOVO column and its LJV_TIPO_PGTO_NOVO navigation.
            return DbContext.LJV_ATENDIMENTO_PGTO_ALTERACAO.Where(entityQueryWhereClause, parameters.ToArray()).Select(e => new LjvAtendimentoPgtoAlteracao
            {
                IdAtendimentoPgtoAlteracao = e.ID_ATENDIMENTO_PGTO_ALTERACAO,
                IdAtendimentoPgto = e.ID_ATENDIMENTO_PGTO,
                NumeroAtendimento = e.LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.NUMERO_ATENDIMENTO,
                DataAtendimento = (DateTime?)e.LJV_ATENDIMENTO_PGTO.LJV_ATENDIMENTO.DATA_ATENDIMENTO,
                LxIdTipoPgtoAtual = e.LX_ID_TIPO_PGTO,
                DescTipoPgtoAtual = e.LJV_TIPO_PGTO.DESC_TIPO_PGTO,
                LxIdTipoPgto = e.LX_ID_TIPO_PGTO_NOVO,
                DescTipoPgto = e.LJV_TIPO_PGTO_NOVO.DESC_TIPO_PGTO,
                IdAdmCartao = e.ID_ADM_CARTAO,
                CodAdmCartao = e.LJV_ADM_CARTAO.COD_ADM_CARTAO,
                DescAdmCartao = e.LJV_ADM_CARTAO.DESC_ADM_CARTAO,
                IdCodTefBandeira = e.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA,
                DescTefBandeira = e.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA,
                LxCodTefRede = e.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE,
                DescTefRede = e.LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE,
                Valor = e.VALOR,
                NumeroTitulo = e.NUMERO_TITULO,
                Vencimento = e.VENCIMENTO,
                ParcelasCartao = e.PARCELAS_CARTAO,
                CpfCnpj = e.CPF_CNPJ,
                Banco = e.BANCO,
                Agencia = e.AGENCIA,
                ContaCorrente = e.CONTA_CORRENTE,
                ChequeDigito = e.CHEQUE_DIGITO,
                NsuTef = e.NSU_TEF,
                MotivoAlteracao = e.MOTIVO_ALTERACAO,
                UsuarioAlteracao = e.USUARIO_ALTERACAO
            });
        }

        /// <summary>
        /// This member and the NoAssociations one run the same search and projection; they differ
        /// only in the operation name given to the check.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearch(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.SearchLjvAtendimentoPgtoAlteracao(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoAlteracaoByEntitySearch");
        }

        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations(string serializedEntitySearch, string jEntitySearch = "")
        {
            return this.SearchLjvAtendimentoPgtoAlteracao(serializedEntitySearch, jEntitySearch, "GetLjvAtendimentoPgtoAlteracaoByEntitySearchNoAssociations");
        }

        /// <summary>
        /// The only one of the four marked as a query (HasSideEffects false) rather than [Ignore];
        /// it searches with no filter.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto()]
        [Query(HasSideEffects = false)]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracao()
        {
            return this.SearchLjvAtendimentoPgtoAlteracao(null, "", "GetLjvAtendimentoPgtoAlteracao");
        }

        /// <summary>
        /// No filter either, under its own operation name so a framework call under this name
        /// passes the check's name test.
        /// </summary>
        [LjvAtendimentoPgtoAlteracaoQueryCustomAuthorizationAuto()]
        [Ignore()]
        public IQueryable<LjvAtendimentoPgtoAlteracao> GetLjvAtendimentoPgtoAlteracaoNoAssociations()
        {
            return this.SearchLjvAtendimentoPgtoAlteracao(null, "", "GetLjvAtendimentoPgtoAlteracaoNoAssociations");
        }
    }
}
