namespace Beltaro.Adm.LGPD.BV.GestaoLGPD
{
    /// <summary>Classe base de autorização para a DomainOperationEntry EmptyFilterUpdate.EmptyFilterUpdate com base nas especificações na classe GestaoLGPD.EmptyFilter</summary>
    public class EmptyFilterUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Classe de autorização gerada automaticamente</summary>
        private GestaoLGPDDomainService _domainService = null;

        /// <summary>Classe de autorização gerada automaticamente</summary>
        /// <param name="principal">Principal do usuário atual</param>
        /// <param name="authorizationContext">Contexto da operação atual</param>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GestaoLGPDDomainService)) as GestaoLGPDDomainService;
            // The functional point key names module, domain service and entity, separated by '#'.
            // Only the AuthorizationType argument differs among the four EmptyFilter attributes.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.GestaoLGPD#Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>Classe de autorização gerada automaticamente para o ponto de funcionalidade GestaoLGPD.EmptyFilter</summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(GestaoLGPDDomainService domainService = null)
        {
            // Passing null makes the null-context lookup below return null, so the headers
            // then come from ServiceHelper.GetHttpHeaders().
            _domainService = domainService;
            // Principal and context are passed as null, so the only service used is the one stored
            // just above.
            return IsAuthorized(null, null);
        }
    }
    /// <summary>Classe base de autorização para a DomainOperationEntry EmptyFilterInsert.EmptyFilterInsert com base nas especificações na classe GestaoLGPD.EmptyFilter</summary>
    public class EmptyFilterInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Classe de autorização gerada automaticamente</summary>
        private GestaoLGPDDomainService _domainService = null;

        /// <summary>Classe de autorização gerada automaticamente</summary>
        /// <param name="principal">Principal do usuário atual</param>
        /// <param name="authorizationContext">Contexto da operação atual</param>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GestaoLGPDDomainService)) as GestaoLGPDDomainService;
            // This is the same check as the update attribute, but with AuthorizationType.Insert.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.GestaoLGPD#Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>Classe de autorização gerada automaticamente para o ponto de funcionalidade GestaoLGPD.EmptyFilter</summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(GestaoLGPDDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>Classe base de autorização para a DomainOperationEntry EmptyFilterDelete.EmptyFilterDelete com base nas especificações na classe GestaoLGPD.EmptyFilter</summary>
    public class EmptyFilterDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Classe de autorização gerada automaticamente</summary>
        private GestaoLGPDDomainService _domainService = null;

        /// <summary>Classe de autorização gerada automaticamente</summary>
        /// <param name="principal">Principal do usuário atual</param>
        /// <param name="authorizationContext">Contexto da operação atual</param>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GestaoLGPDDomainService)) as GestaoLGPDDomainService;
            // This is the same check as the update attribute, but with AuthorizationType.Delete.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.GestaoLGPD#Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>Classe de autorização gerada automaticamente para o ponto de funcionalidade GestaoLGPD.EmptyFilter</summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(GestaoLGPDDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>Classe base de autorização para a DomainOperationEntry EmptyFilterQuery.EmptyFilterQuery com base nas especificações na classe GestaoLGPD.EmptyFilter</summary>
    public class EmptyFilterQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>Classe de autorização gerada automaticamente</summary>
        private GestaoLGPDDomainService _domainService = null;

        /// <summary>Classe de autorização gerada automaticamente</summary>
        /// <param name="principal">Principal do usuário atual</param>
        /// <param name="authorizationContext">Contexto da operação atual</param>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(GestaoLGPDDomainService)) as GestaoLGPDDomainService;
            // This is the same check as the update attribute, but with AuthorizationType.Query.
            return !(domainService == null || !domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Adm.LGPD.BV#Beltaro.Adm.LGPD.BV.GestaoLGPD#Beltaro.Adm.LGPD.BV.GestaoLGPD.EmptyFilter", domainService == null ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>Classe de autorização gerada automaticamente para o ponto de funcionalidade GestaoLGPD.EmptyFilter</summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(GestaoLGPDDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
    /// <summary>
    /// Search filter for data subjects. The search replacement hands the client a single filter
    /// row.
    /// </summary>
    public class GestaoTitularesFiltro
    {
        /// <summary>
        /// The caller must pass a non-null list, because Count is read before anything else. An
        /// empty list skips the loop entirely.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<GestaoTitularesFiltro> OnSearchingReplacement(System.Collections.Generic.List<Beltaro.Tools.EntitySearch> entitySearchList)
        {
            //Inicialização das variáveis de busca
            string condBandeiraRede = null;
            string condIdentificador = null;
            string condTipoCampo = null;
            

            //Setando as variáveis de busca caso existam
            if (entitySearchList.Count > 0)
            {
                // Entries are read in list order, so when several carry the same field, the last
                // non-null value wins.
                foreach (Beltaro.Tools.EntitySearch entitySearch in entitySearchList)
                {
                    // GetExpressionValue is called a second time on the next line to read the
                    // value, so the null test and the read go through separate calls.
                    if (entitySearch.GetExpressionValue("BandeiraRede", 1) != null)
                        condBandeiraRede = entitySearch.GetExpressionValue("BandeiraRede", 1).ToString();
                    if (entitySearch.GetExpressionValue("Identificador", 1) != null)
                        condIdentificador = entitySearch.GetExpressionValue("Identificador", 1).ToString();
                    if (entitySearch.GetExpressionValue("TipoCampo", 1) != null)
                        condTipoCampo = entitySearch.GetExpressionValue("TipoCampo", 1).ToString();
                }
            }

            // The result always holds exactly one new, unfilled filter, whatever criteria were
            // given.
            System.Collections.Generic.List<GestaoTitularesFiltro> retorno = new System.Collections.Generic.List<GestaoTitularesFiltro>();
            retorno.Add(new GestaoTitularesFiltro());
            return retorno;
        }
    }
}
