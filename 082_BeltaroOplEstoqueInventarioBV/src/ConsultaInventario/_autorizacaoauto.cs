/*
 * Declares serializable lookup records for depots, economic groups, stores, SKUs and
 * adjustment-detail rows, plus eight authorization attributes that guard insert, update, delete
 * and query of StkRomaneioAjuste and StkRomaneioAjusteItem. The lookup classes carry only data.
 * Each property is decorated so that data-contract and XML serializers, data-annotation display
 * and validation, and the Beltaro.Tools FunctionalPoint metadata can read it, and their setters do
 * nothing beyond storing the value. Each authorization attribute resolves a
 * ConsultaInventarioDomainService and lets the operation through when that service reports
 * IsSecure. Otherwise it passes an operation type, a resource path and request headers to
 * BeltaroAutorization.ValidateAuthorization. Authorize is the direct-call path: it stores the
 * caller's service in a field and then runs the same check with no context.
 */
using System;
using System.Security.Principal;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario
{
    /// <summary>
    /// Depot lookup row. Its only [Key] property is IdStkDeposito, which the class-level
    /// FunctionalPoint string also names in its Entities entry for STK_DEPOSITO.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up STK_DEPOSITO];DisplayName[Depósito];Height[0];Width[0];Entities[STK_DEPOSITO:IdStkDeposito];EdmEntityName[STK_DEPOSITO]")]
    public class LookUpStkDeposito
    {

        /// <summary>
        /// StringLength(6) is a data-annotation limit that only validators reading it apply. The
        /// setter itself stores strings of any length, and null as well.
        /// </summary>
        [Editable(true)]
        [Display(Name = @"Cod Deposito", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(6)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.COD_DEPOSITO]")]
        [XmlAttribute()]
        public string CodDeposito
        {
            get
            {
                return _CodDeposito;
            }
            set
            {
                // The != on strings compares by value, so assigning an equal string skips the
                // write. The outcome is the same either way, because no change event or other side
                // effect follows.
                if ((_CodDeposito != value))
                {
                    _CodDeposito = value;
                }
            }
        }
        /// <summary>
        /// Starts as null, so a new or partially deserialized lookup reports null rather than an
        /// empty code.
        /// </summary>
        private string _CodDeposito;
    
        /// <summary>
        /// The description is limited to 60 characters for validators. DataMember with no explicit
        /// name serializes it under the property name.
        /// </summary>
        [Editable(true)]
        [Display(Name = @"Desc Deposito", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(60)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.DESC_DEPOSITO]")]
        [XmlAttribute()]
        public string DescDeposito
        {
            get
            {
                return _DescDeposito;
            }
            set
            {
                if ((_DescDeposito != value))
                {
                    _DescDeposito = value;
                }
            }
        }
        private string _DescDeposito;
    
        /// <summary>
        /// Serialized as an XML attribute like the string fields. As a non-nullable int it reads 0
        /// when never assigned, which cannot be told apart from a real id of 0.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Stk Deposito", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_DEPOSITO.ID_STK_DEPOSITO]")]
        [XmlAttribute()]
        public int IdStkDeposito
        {
            get
            {
                return _IdStkDeposito;
            }
            set
            {
                if ((_IdStkDeposito != value))
                {
                    _IdStkDeposito = value;
                }
            }
        }
        private int _IdStkDeposito;
    
    }

    /// <summary>
    /// Economic-group lookup with a single key, IdGpecon, and its description. Here the key comes
    /// first in display order (Order 0), whereas the depot lookup lists its key last.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[];DisplayName[Grupo Econômico];Height[0];Width[0];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        [Key()]
        [Editable(true)]
        [Display(Name = @"Código do Grupo Econômico", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [XmlAttribute()]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }
        private int _IdGpecon;
    
        [Editable(true)]
        [Display(Name = @"Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(60)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [XmlAttribute()]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if ((_DescGrupoEconomico != value))
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
        private string _DescGrupoEconomico;
    
    }

    /// <summary>
    /// Store lookup. Two properties carry [Key], IdLoja and IdGpecon, so data-annotation consumers
    /// see a composite key of store id and economic-group id. The same IdLoja paired with two
    /// different groups counts as two distinct rows.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {

        /// <summary>
        /// The store code allows up to 20 characters, against 6 for the depot code.
        /// </summary>
        [Editable(true)]
        [Display(Name = @"Código da Loja", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(20)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [XmlAttribute()]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                if ((_CodLoja != value))
                {
                    _CodLoja = value;
                }
            }
        }
        private string _CodLoja;
    
        [Editable(true)]
        [Display(Name = @"Loja", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(60)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [XmlAttribute()]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if ((_DescLoja != value))
                {
                    _DescLoja = value;
                }
            }
        }
        private string _DescLoja;
    
        /// <summary>
        /// AutoGenerateField = false keeps this id, and the two group fields below, out of
        /// automatically generated display fields. Only CodLoja and DescLoja show by default, while
        /// the ids still travel in the serialized data.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Loja", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [XmlAttribute()]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                if ((_IdLoja != value))
                {
                    _IdLoja = value;
                }
            }
        }
        private int _IdLoja;
    
        /// <summary>
        /// The dotted FilterDataKey reaches the economic group through the store entity,
        /// LJV_LOJA.TBC_GRUPO_ECONOMICO, rather than naming a column of LJV_LOJA itself.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Gpecon", Description = @"", Order = 3, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [XmlAttribute()]
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                if ((_IdGpecon != value))
                {
                    _IdGpecon = value;
                }
            }
        }
        private int _IdGpecon;
    
        /// <summary>
        /// Carries the same group description that LookUpTbcGrupoEconomico exposes, read here
        /// through the store's group link. Its StringLength of 60 matches that class.
        /// </summary>
        [Editable(true)]
        [Display(Name = @"Desc Grupo Economico", Description = @"", Order = 4, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [StringLength(60)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [XmlAttribute()]
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                if ((_DescGrupoEconomico != value))
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
        private string _DescGrupoEconomico;
    
    }

    /// <summary>
    /// SKU lookup keyed by IdSku alone. IdArtigo comes along as a plain displayed field, reached
    /// through the PRD_SKU_PRODUTO.PRD_ARTIGO path.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto (SKU)];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {

        [Editable(true)]
        [Display(Name = @"Código do SKU", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(25)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        [XmlAttribute()]
        public string CodSku
        {
            get
            {
                return _CodSku;
            }
            set
            {
                if ((_CodSku != value))
                {
                    _CodSku = value;
                }
            }
        }
        private string _CodSku;
    
        /// <summary>
        /// At 120 characters this is the widest StringLength among the lookups.
        /// </summary>
        [Editable(true)]
        [Display(Name = @"SKU", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [StringLength(120)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        [XmlAttribute()]
        public string DescSku
        {
            get
            {
                return _DescSku;
            }
            set
            {
                if ((_DescSku != value))
                {
                    _DescSku = value;
                }
            }
        }
        private string _DescSku;
    
        /// <summary>
        /// Hidden from generated fields (AutoGenerateField false), while IdArtigo below stays
        /// visible.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Sku", Description = @"", Order = 2, AutoGenerateField = false, GroupName = @"", ResourceType = null)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        [XmlAttribute()]
        public int IdSku
        {
            get
            {
                return _IdSku;
            }
            set
            {
                if ((_IdSku != value))
                {
                    _IdSku = value;
                }
            }
        }
        private int _IdSku;
    
        /// <summary>
        /// Not marked [Key], so two rows with the same IdSku but different IdArtigo are not told
        /// apart by the key.
        /// </summary>
        [Editable(true)]
        [Display(Name = @"Id Artigo", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        [XmlAttribute()]
        public int IdArtigo
        {
            get
            {
                return _IdArtigo;
            }
            set
            {
                if ((_IdArtigo != value))
                {
                    _IdArtigo = value;
                }
            }
        }
        private int _IdArtigo;
    
    }

    /// <summary>
    /// Adjustment-detail lookup whose two nullable ids together form its key. Unlike the other
    /// lookups, its properties serialize as XML elements, because XmlSerializer cannot write a
    /// Nullable&lt;int&gt; as an attribute.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up STK_ROMANEIO_AJUSTE_DETALHE];DisplayName[Look Up STK_ROMANEIO_AJUSTE_DETALHE];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_AJUSTE_DETALHE]")]
    public class LookUpStkRomaneioAjusteDetalheLista
    {

        /// <summary>
        /// Null means no id. The setter's inequality check compares nullable values: null to null
        /// skips the write, and null to 5 stores 5.
        /// </summary>
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Stk Romaneio Ajuste Item", Description = @"", Order = 0, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE_DETALHE.ID_STK_ROMANEIO_AJUSTE_ITEM]")]
        [XmlElement()]
        public System.Nullable<int> IdStkRomaneioAjusteItem
        {
            get
            {
                return _IdStkRomaneioAjusteItem;
            }
            set
            {
                if ((_IdStkRomaneioAjusteItem != value))
                {
                    _IdStkRomaneioAjusteItem = value;
                }
            }
        }
        private System.Nullable<int> _IdStkRomaneioAjusteItem;
    
        [Key()]
        [Editable(true)]
        [Display(Name = @"Id Stk Romaneio Ajuste Item", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [DataMember()]
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE_DETALHE.ID_STK_ROMANEIO_AJUSTE_ITEM]")]
        [XmlElement()]
        public System.Nullable<int> IdStkRomaneioAjusteItemDetalhe
        {
            get
            {
                return _IdStkRomaneioAjusteItemDetalhe;
            }
            set
            {
                if ((_IdStkRomaneioAjusteItemDetalhe != value))
                {
                    _IdStkRomaneioAjusteItemDetalhe = value;
                }
            }
        }
        private System.Nullable<int> _IdStkRomaneioAjusteItemDetalhe;
    
    }

    /// <summary>
    /// Update guard (AuthorizationType.Atualizar) for StkRomaneioAjuste. The seven attributes below
    /// follow the same steps and differ only in operation type and resource path.
    /// </summary>
    public class StkRomaneioAjusteUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Holds the service passed to Authorize so that IsAuthorized, called with a null context,
        /// can see it. It stays in place after the call, so any later null-context IsAuthorized on
        /// this instance reuses it.
        /// </summary>
        private ConsultaInventarioDomainService _domainService = null;

        /// <summary>
        /// The principal argument plays no part here. The outcome depends only on the resolved
        /// service and the headers.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // The service comes from this check's own context; without a context (as from
            // Authorize) the one Authorize stored is used.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaInventarioDomainService)) as ConsultaInventarioDomainService;

            // A service flagged IsSecure returns Allowed at once, and ValidateAuthorization is
            // never called. A null service fails the && before IsSecure is read, so a missing
            // service does not throw here.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            // The resource path joins three '#'-separated parts: project name, namespace and the
            // full type name of the guarded entity. Headers come from the resolved domain service,
            // or else from the current HTTP request via ServiceHelper.GetHttpHeaders. For example,
            // Authorize(null) reaches this line with domainService null and reads the request
            // headers.
            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Atualizar, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Entry point for explicit checks outside the attribute pipeline. With a null service, the
        /// resolution step also finds nothing and the check falls back to the HTTP request headers.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaInventarioDomainService domainService = null)
        {
            // Must be set before the call below, because IsAuthorized receives a null context and
            // takes the service from this field.
            _domainService = domainService;
            // Passing null for both arguments forces the stored-field path. For example,
            // Authorize(svc) with svc.IsSecure true returns Allowed without any external
            // validation.
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert guard for StkRomaneioAjuste, checked as AuthorizationType.Inserir against the same
    /// resource path as the update guard.
    /// </summary>
    public class StkRomaneioAjusteInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaInventarioDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // With a context present, GetService followed by 'as' yields null if no
            // ConsultaInventarioDomainService is registered or another type comes back. The check
            // then falls back to the HTTP request headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaInventarioDomainService)) as ConsultaInventarioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Inserir, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete guard for StkRomaneioAjuste, using AuthorizationType.Excluir.
    /// </summary>
    public class StkRomaneioAjusteDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaInventarioDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaInventarioDomainService)) as ConsultaInventarioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Excluir, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query guard for StkRomaneioAjuste, using AuthorizationType.Consultar. Read access is
    /// validated against the same resource path as the writes.
    /// </summary>
    public class StkRomaneioAjusteQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// As in the update guard, Authorize leaves this field set for later null-context checks on
        /// the same instance.
        /// </summary>
        private ConsultaInventarioDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaInventarioDomainService)) as ConsultaInventarioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Consultar, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjuste", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Update guard for the item entity. The steps match the StkRomaneioAjuste guards, but the
    /// resource path ends in StkRomaneioAjusteItem, so its rights are checked separately from
    /// StkRomaneioAjuste.
    /// </summary>
    public class StkRomaneioAjusteItemUpdateCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaInventarioDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaInventarioDomainService)) as ConsultaInventarioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Atualizar, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Insert guard for StkRomaneioAjusteItem, using AuthorizationType.Inserir.
    /// </summary>
    public class StkRomaneioAjusteItemInsertCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaInventarioDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaInventarioDomainService)) as ConsultaInventarioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Inserir, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Delete guard for StkRomaneioAjusteItem, using AuthorizationType.Excluir.
    /// </summary>
    public class StkRomaneioAjusteItemDeleteCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaInventarioDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaInventarioDomainService)) as ConsultaInventarioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Excluir, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        public AuthorizationResult Authorize(ConsultaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }

    /// <summary>
    /// Query guard for StkRomaneioAjusteItem, using AuthorizationType.Consultar.
    /// </summary>
    public class StkRomaneioAjusteItemQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        private ConsultaInventarioDomainService _domainService = null;

        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // Whenever a context is given, the service from that context wins, even if an earlier
            // Authorize call stored a different one.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(ConsultaInventarioDomainService)) as ConsultaInventarioDomainService;

            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;

            return Beltaro.Business.Tools.BeltaroAutorization.ValidateAuthorization(Beltaro.Tools.AuthorizationType.Consultar, "Beltaro.Opl.Estoque.Inventario.BV#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario#Beltaro.Opl.Estoque.Inventario.BV.ConsultaInventario.StkRomaneioAjusteItem", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// Each call overwrites whatever service an earlier Authorize stored, with null when called
        /// without an argument.
        /// </summary>
        public AuthorizationResult Authorize(ConsultaInventarioDomainService domainService = null)
        {
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
