/*
 * Six authorization attributes gate delete, query, update and insert calls. Each one allows the
 * call when the TerminalLojaDomainService it finds reports IsSecure. Otherwise it passes an
 * operation type, one shared resource string and request headers to
 * BeltaroAutorization.ValidateAuthorization. The service comes either from the check's
 * AuthorizationContext or from a field that Authorize fills just before it runs the same check
 * with no context. The remaining classes are plain lookup records for TBC_FILIAL, LJV_CANAL_VENDA,
 * TBC_REGIAO_COMERCIAL, LJV_LOJA, TBC_BANDEIRA_REDE and TBC_GRUPO_ECONOMICO rows, carrying
 * DataContract, XML and DataAnnotations metadata plus FunctionalPoint strings that name tables and
 * columns.
 */
namespace Beltaro.Operacional.CadastroBase.BV.TerminalLoja
{
    /// <summary>
    /// Delete check on the LjvLoja resource. An instance holds at most one service, in
    /// _domainService, and each Authorize call replaces it. So a later call made with no argument
    /// clears whatever an earlier call stored.
    /// </summary>
    public class LjvLojaDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Stores the given service, or null when none is passed, then runs IsAuthorized with
        /// neither principal nor context, so the check reads _domainService. With null the IsSecure
        /// shortcut cannot apply, and the result always comes from ValidateAuthorization using
        /// ServiceHelper.GetHttpHeaders().
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// Entry point when the attribute is evaluated with a context. It returns Allowed or
        /// whatever ValidateAuthorization returns. A missing service throws nothing here; it only
        /// changes which headers are sent.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService)) as global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService;
            // A found service with IsSecure true gives Allowed, and its Headers are never read. A
            // found service with IsSecure false is checked with its own Headers. No service gives
            // a check with ServiceHelper.GetHttpHeaders(): this covers a null stored field, a
            // context without the service, or a service of another type that the as cast turns
            // into null. The resource string has three '#'-separated parts: module, namespace and
            // entity type name.
            return (domainService != null && domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Set by Authorize; read only when the check runs without an authorization context.
        /// </summary>
        private global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService _domainService = null;
    }
    /// <summary>
    /// Query check on the LjvLoja resource, built the same way as the delete check. A service
    /// reporting IsSecure skips the permission lookup entirely.
    /// </summary>
    public class LjvLojaQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Lets code that already holds a TerminalLojaDomainService run the query check outside a
        /// framework context. The service's Headers are sent unless IsSecure allows the call first.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// When a context is given, the service is resolved from it and _domainService is ignored,
        /// even if Authorize stored one earlier on this instance.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService)) as global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService;
            // The only difference from the LjvLoja delete check is AuthorizationType.Query; the
            // resource string and the header choice are identical.
            return (domainService != null && domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Last service handed to Authorize. As an instance field, it is shared by every check that
        /// runs on this attribute instance.
        /// </summary>
        private global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService _domainService = null;
    }
    /// <summary>
    /// Update check. Its resource string ends in LjvLoja, so ValidateAuthorization receives the
    /// same resource name as for the LjvLoja checks, paired with AuthorizationType.Update.
    /// </summary>
    public class LjvTerminalUpdateCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Overwrites _domainService before checking. After an earlier call that passed a service,
        /// calling Authorize() with no argument drops that service, so the check falls back to HTTP
        /// headers.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// The context path and the Authorize path end in the same decision; they differ only in
        /// where the service comes from.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService)) as global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService;
            // Example: with a service whose IsSecure is false, the call becomes
            // ValidateAuthorization(Update, the LjvLoja path, service.Headers). With IsSecure
            // true, the result is Allowed at once.
            return (domainService != null && domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Update, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Written only by Authorize; starts as null, so a fresh instance checked without a context
        /// uses HTTP headers.
        /// </summary>
        private global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService _domainService = null;
    }
    /// <summary>
    /// Insert check, with the same LjvLoja resource string and AuthorizationType.Insert.
    /// </summary>
    public class LjvTerminalInsertCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Stores the service and checks at once. The stored value persists on the instance until
        /// the next Authorize call replaces it.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// If GetService finds no TerminalLojaDomainService in the context, domainService is null
        /// and the insert check is decided from the current HTTP headers.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService)) as global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService;
            // Only AuthorizationType.Insert separates this from the other five checks; the secure
            // shortcut and the header fallback are the same.
            return (domainService != null && domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Insert, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Read only on the path without a context; a check that has a context never touches it.
        /// </summary>
        private global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService _domainService = null;
    }
    /// <summary>
    /// Delete check for LjvTerminal. It passes exactly the same arguments as the LjvLoja delete
    /// check, so for the same service and headers both reach the same decision.
    /// </summary>
    public class LjvTerminalDeleteCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// A null argument means the result comes from ValidateAuthorization with current HTTP
        /// headers. No service means no IsSecure shortcut.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// The service is looked up by its exact type; through the as cast, a context that holds no
        /// such service simply yields null.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService)) as global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService;
            // Sends AuthorizationType.Delete with the LjvLoja resource path. Headers come from the
            // resolved service when there is one, else from ServiceHelper.
            return (domainService != null && domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Delete, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Replaced on every Authorize call, including calls without an argument, which reset it to
        /// null.
        /// </summary>
        private global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService _domainService = null;
    }
    /// <summary>
    /// Query check for LjvTerminal. Its arguments match the LjvLoja query check, so both return the
    /// same result for the same service and headers.
    /// </summary>
    public class LjvTerminalQueryCustomAuthorizationAutoAttribute : System.ComponentModel.DataAnnotations.AuthorizationAttribute
    {
        /// <summary>
        /// Returns the check's result directly; the stored service also stays in place for later
        /// checks without a context on this instance.
        /// </summary>
        public System.ComponentModel.DataAnnotations.AuthorizationResult Authorize(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService domainService = null)
        {
            this._domainService = domainService;
            return IsAuthorized(null, null);
        }

        /// <summary>
        /// When both a context and a stored service exist, the context wins, because the field is
        /// read only when authorizationContext is null.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? this._domainService : authorizationContext.GetService(typeof(global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService)) as global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService;
            // AuthorizationType.Query with the shared resource string. Allowed comes only from a
            // non-null service whose IsSecure is true.
            return (domainService != null && domainService.IsSecure) ? System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed : Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Query, "Beltaro.Operacional.CadastroBase.BV#Beltaro.Operacional.CadastroBase.BV.TerminalLoja#Beltaro.Operacional.CadastroBase.BV.TerminalLoja.LjvLoja", (domainService == null) ? Beltaro.Tools.ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Null until Authorize runs; it holds whichever service the last Authorize call received.
        /// </summary>
        private global::Beltaro.Operacional.CadastroBase.BV.TerminalLoja.TerminalLojaDomainService _domainService = null;
    }

    /// <summary>
    /// Lookup row for TBC_FILIAL: two displayed text columns (Order 0 and 1) and two hidden integer
    /// keys. IsReference=false makes DataContractSerializer write each instance in full rather than
    /// as a shared reference.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// The string fields stay null and the int fields 0 until set, and those are the values
        /// serialized for unset properties.
        /// </summary>
        private string _CodigoFilial;
        private string _NomeFilial;
        private int _IdFilialPfj;
        private int _IdGpeconFilial;
        /// <summary>
        /// StringLength(18) bounds the code for DataAnnotations validation. As an XML attribute, it
        /// is left out of XmlSerializer output while null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Código da Filial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(18)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            // Setting an equal value leaves the field untouched; nothing else happens in either
            // branch.
            set
            {
                if ((_CodigoFilial != value))
                {
                    this._CodigoFilial = value;
                }
            }
        }
        
        /// <summary>
        /// Allows up to 60 characters and is shown second (Order 1), after the code.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Filial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            {
                if ((_NomeFilial != value))
                {
                    this._NomeFilial = value;
                }
            }
        }
        
        /// <summary>
        /// Key on both IdFilialPfj and IdGpeconFilial makes the pair a row's identity. Two rows
        /// with equal IdFilialPfj but different IdGpeconFilial therefore count as distinct.
        /// AutoGenerateField=false keeps both ids out of generated fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Filial Pfj", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((_IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }
        
        /// <summary>
        /// This FilterDataKey reaches ID_GPECON through TBC_GRUPO_ECONOMICO rather than naming a
        /// TBC_FILIAL column directly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Gpecon", Description="", Order=3, AutoGenerateField=false, GroupName="", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpeconFilial
        {
            get
            {
                return this._IdGpeconFilial;
            }
            set
            {
                if ((_IdGpeconFilial != value))
                {
                    this._IdGpeconFilial = value;
                }
            }
        }
        
    }
    
    /// <summary>
    /// Lookup row for LJV_CANAL_VENDA with a single key. Unlike the TBC_FILIAL lookup, its
    /// FunctionalPoint string also carries Entities[LJV_CANAL_VENDA:IdLjvCanalVenda], pairing the
    /// entity with that key property.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LJV_CANAL_VENDA];DisplayName[Canal de Venda];Height[0];Width[0];Entities[LJV_CANAL_VENDA:IdLjvCanalVenda];EdmEntityName[LJV_CANAL_VENDA]")]
    public class LookUpLjvCanalVenda
    {
        private string _CodCanalVenda;
        private string _DescCanalVenda;
        private int _IdLjvCanalVenda;
        /// <summary>
        /// The code is capped at 6 characters and the description at 60; both are displayed, in
        /// Order 0 and 1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Código do Canal de Venda", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.COD_CANAL_VENDA]")]
        public string CodCanalVenda
        {
            get
            {
                return this._CodCanalVenda;
            }
            set
            {
                if ((_CodCanalVenda != value))
                {
                    this._CodCanalVenda = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Canal de Venda", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.DESC_CANAL_VENDA]")]
        public string DescCanalVenda
        {
            get
            {
                return this._DescCanalVenda;
            }
            set
            {
                if ((_DescCanalVenda != value))
                {
                    this._DescCanalVenda = value;
                }
            }
        }
        
        /// <summary>
        /// IdLjvCanalVenda is the only key here, so it alone identifies a row. It is not generated
        /// as a field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Ljv Canal Venda", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_CANAL_VENDA.ID_LJV_CANAL_VENDA]")]
        public int IdLjvCanalVenda
        {
            get
            {
                return this._IdLjvCanalVenda;
            }
            set
            {
                if ((_IdLjvCanalVenda != value))
                {
                    this._IdLjvCanalVenda = value;
                }
            }
        }
        
    }
    
    /// <summary>
    /// Lookup row for TBC_REGIAO_COMERCIAL. Its key is a Nullable&lt;int&gt;, so a row's id can be
    /// absent.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_REGIAO_COMERCIAL];DisplayName[Região Comercial];Height[0];Width[0];EdmEntityName[TBC_REGIAO_COMERCIAL]")]
    public class LookUpTbcRegiaoComercial
    {
        private string _CodRegiaoComercial;
        private string _DescRegiaoComercial;
        /// <summary>
        /// Nullable backing field: it starts as null, not 0.
        /// </summary>
        private System.Nullable<int> _IdRegiaoComercial;
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Código da Região Comercial", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL]")]
        public string CodRegiaoComercial
        {
            get
            {
                return this._CodRegiaoComercial;
            }
            set
            {
                if ((_CodRegiaoComercial != value))
                {
                    this._CodRegiaoComercial = value;
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Região Comercial", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL]")]
        public string DescRegiaoComercial
        {
            get
            {
                return this._DescRegiaoComercial;
            }
            set
            {
                if ((_DescRegiaoComercial != value))
                {
                    this._DescRegiaoComercial = value;
                }
            }
        }
        
        /// <summary>
        /// The nullable key is written as an XML element, not an attribute, because XmlSerializer
        /// cannot serialize a Nullable&lt;int&gt; as an attribute and fails when it builds a
        /// serializer for such a type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlElement]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Regiao Comercial", Description="", Order=2, AutoGenerateField=false, GroupName="", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL]")]
        public System.Nullable<int> IdRegiaoComercial
        {
            get
            {
                return this._IdRegiaoComercial;
            }
            set
            {
                // The lifted != is true when exactly one side is null or both hold different
                // numbers. Null replacing null, or 5 replacing 5, leaves the field as it is.
                if ((_IdRegiaoComercial != value))
                {
                    this._IdRegiaoComercial = value;
                }
            }
        }
        
    }

    /// <summary>
    /// Lookup row for LJV_LOJA. Four properties carry Key (IdLoja, IdBandeiraRede, IdFilialPfj,
    /// IdGpeconLoja), so together they identify a row. Only CodLoja and DescLoja are generated as
    /// fields.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Loja / Grupo Econômico];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {

        private string _CodLoja;

        private string _DescLoja;

        private int _IdLoja;

        /// <summary>
        /// The only nullable field of this class, so a store row can lack a value here while it
        /// still takes part in the key.
        /// </summary>
        private System.Nullable<int> _IdBandeiraRede;

        private int _IdFilialPfj;

        private int _IdGpeconLoja;

        /// <summary>
        /// The code is capped at 6 characters; it is shown first, and written as an XML attribute
        /// that is omitted while null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Código da Loja", Description = "", GroupName = "", Order = 0, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                if ((this._CodLoja != value))
                {
                    this._CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Up to 60 characters, shown second (Order 1).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Loja", Description = "", GroupName = "", Order = 1, AutoGenerateField = true, ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if ((this._DescLoja != value))
                {
                    this._DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Hidden integer id and the first of the four keys; its FilterDataKey names an LJV_LOJA
        /// column directly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id", Description = "", GroupName = "", Order = 2, AutoGenerateField = false, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if ((this._IdLoja != value))
                {
                    this._IdLoja = value;
                }
            }
        }

        /// <summary>
        /// Nullable, so it is written as an XML element like the other Nullable&lt;int&gt;
        /// properties. Its FilterDataKey goes through TBC_BANDEIRA_REDE.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Bandeira Rede", Description = "", GroupName = "", Order = 3, AutoGenerateField = false, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public System.Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                if ((this._IdBandeiraRede != value))
                {
                    this._IdBandeiraRede = value;
                }
            }
        }

        /// <summary>
        /// This FilterDataKey path, and the next one, pass through a related table (TBC_FILIAL
        /// here, TBC_GRUPO_ECONOMICO next) instead of naming an LJV_LOJA column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Filial Pfj", Description = "", GroupName = "", Order = 4, AutoGenerateField = false, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get
            {
                return this._IdFilialPfj;
            }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// Last key, Order 5, hidden from generated fields like the other ids.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Id Gpecon", Description = "", GroupName = "", Order = 5, AutoGenerateField = false, ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpeconLoja
        {
            get
            {
                return this._IdGpeconLoja;
            }
            set
            {
                if ((this._IdGpeconLoja != value))
                {
                    this._IdGpeconLoja = value;
                }
            }
        }
    }

    /// <summary>
    /// Lookup row for TBC_BANDEIRA_REDE with no string columns. Both properties are
    /// Nullable&lt;int&gt; written as XML elements. Only IdBandeiraRede is a key and shown,
    /// labelled as the code.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_BANDEIRA_REDE];DisplayName[Bandeira / Rede];Height[0];Width[0];EdmEntityName[TBC_BANDEIRA_REDE]")]
    public class LookUpTbcBandeiraRede
    {
        private System.Nullable<int> _IdBandeiraRede;
        private System.Nullable<int> _IdBeltaro;
        /// <summary>
        /// Shown with AutoGenerateField=true, so here the numeric id itself is what the lookup
        /// displays.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlElement]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Código da Bandeira / Rede", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public System.Nullable<int> IdBandeiraRede
        {
            get
            {
                return this._IdBandeiraRede;
            }
            set
            {
                if ((_IdBandeiraRede != value))
                {
                    this._IdBandeiraRede = value;
                }
            }
        }
        
        /// <summary>
        /// Not a key and not generated as a field; it travels with the row only as serialized data.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElement]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Id Beltaro", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BELTARO]")]
        public System.Nullable<int> IdBeltaro
        {
            get
            {
                return this._IdBeltaro;
            }
            set
            {
                if ((_IdBeltaro != value))
                {
                    this._IdBeltaro = value;
                }
            }
        }
        
    }
    
    /// <summary>
    /// Lookup row for TBC_GRUPO_ECONOMICO. Its key IdGpecon has AutoGenerateField=true, so the id
    /// is displayed beside DescGrupoEconomico. Entities pairs the table with IdGpecon.
    /// </summary>
    [System.Serializable()]
    [System.Runtime.Serialization.DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        private int _IdGpecon;
        private string _DescGrupoEconomico;
        /// <summary>
        /// An int key written as an XML attribute. An unset value serializes as 0, not as a missing
        /// attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Key()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Código do Grupo Econômico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if ((_IdGpecon != value))
                {
                    this._IdGpecon = value;
                }
            }
        }
        
        /// <summary>
        /// Capped at 60 characters and shown second, after the id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttribute]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.Display(Name="Grupo Econômico", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType = null)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            // Assigns only when the new text differs, and with no other effect, so repeated sets
            // of the same description leave it unchanged.
            set
            {
                if ((_DescGrupoEconomico != value))
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
    }
}
