// The lookups of this screen (missing from the first commit; written like the module's other lookups). Their members
// come from the screen's lookup info and display columns; the string lengths are inferred from the model's columns.
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    /// <summary>Lookup of the slip's branch, with its party's CNPJ and its economic group. Read from TBC_FILIAL; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up TBC_FILIAL", DisplayName = "Filial", Height = 0, Width = 0, EdmEntityName = "TBC_FILIAL")]
    [DataContract(IsReference = false)]
    public class LookUpTbcFilialOrigem
    {
        /// <summary>
        /// GetLookUpTbcFilialOrigem fills this from the branch row's CODIGO_FILIAL in its
        /// projection. It stays null on an instance built any other way.
        /// </summary>
        private string _CodigoFilial;

        /// <summary>
        /// The class is a DataContract, so DataContractSerializer writes only members marked
        /// DataMember like this one. XmlAttribute makes XmlSerializer write it as an attribute.
        /// StringLength(18) is enforced only by DataAnnotations validation, because the setter
        /// stores longer text as it is.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.CODIGO_FILIAL")]
        [StringLength(18)]
        public string CodigoFilial
        {
            get { return _CodigoFilial; }
            set
            {
                // String inequality is ordinal and case-sensitive, so "f01" replacing "F01" is
                // stored. Assigning identical text is skipped, and neither path raises any
                // notification.
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// The lookup projection reads this from NOME_FILIAL. The StkRomaneio projection reads the
        /// same column for the slip's own NomeFilial.
        /// </summary>
        private string _NomeFilial;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.NOME_FILIAL")]
        [StringLength(60)]
        public string NomeFilial
        {
            get { return _NomeFilial; }
            set
            {
                if (_NomeFilial != value)
                {
                    _NomeFilial = value;
                }
            }
        }

        /// <summary>
        /// This is read through the branch's party (entity.TBC_PFJ.CNPJ_CPF in
        /// GetLookUpTbcFilialOrigem), not from a column of TBC_FILIAL itself. Its FilterDataKey
        /// follows the same navigation, so a search on it is also resolved through TBC_PFJ.
        /// </summary>
        private string _CnpjCpf;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CNPJ / CPF", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        [StringLength(19)]
        public string CnpjCpf
        {
            get { return _CnpjCpf; }
            set
            {
                if (_CnpjCpf != value)
                {
                    _CnpjCpf = value;
                }
            }
        }

        /// <summary>
        /// The economic group id of the branch row itself, read from TBC_FILIAL.ID_GPECON. As a
        /// plain int it reads 0 on an instance that no projection filled.
        /// </summary>
        private int _IdGpeconFilial;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico da Filial", Description = "", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.ID_GPECON")]
        public int IdGpeconFilial
        {
            get { return _IdGpeconFilial; }
            set
            {
                if (_IdGpeconFilial != value)
                {
                    _IdGpeconFilial = value;
                }
            }
        }

        /// <summary>
        /// This goes through the TBC_GRUPO_ECONOMICO navigation of the branch, so it describes the
        /// same group whose id IdGpeconFilial holds.
        /// </summary>
        private string _DescGrupoEconomicoFilial;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico da Filial", Description = "", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [StringLength(60)]
        public string DescGrupoEconomicoFilial
        {
            get { return _DescGrupoEconomicoFilial; }
            set
            {
                if (_DescGrupoEconomicoFilial != value)
                {
                    _DescGrupoEconomicoFilial = value;
                }
            }
        }

        private int _IdFilialPfj;

        /// <summary>
        /// This is the one [Key] of the lookup. AutoGenerateField = false keeps it out of generated
        /// fields while it still identifies the row. StkRomaneioProjection fills
        /// StkRomaneio.IdFilialPfj from the slip's own ID_FILIAL_PFJ.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Filial", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return _IdFilialPfj; }
            set
            {
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// This is copied from TBC_FILIAL.INATIVO. The origin store lookup reads the same column as
        /// InativoFilial through the store's branch. Here it is hidden from generated fields.
        /// </summary>
        private bool _Inativo;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_FILIAL.INATIVO")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                // For value types the check is a plain value comparison. Setting false on a fresh
                // instance, whose default is false, changes nothing.
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }
    }

    /// <summary>Lookup of the slip's destination store. Read from LJV_LOJA; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up LJV_LOJA", DisplayName = "Loja Destino", Height = 0, Width = 0, EdmEntityName = "LJV_LOJA")]
    [DataContract(IsReference = false)]
    public class LookUpLjvLojaDestino
    {
        /// <summary>
        /// GetLookUpLjvLojaDestino fills this from LJV_LOJA.COD_LOJA, the same column the origin
        /// store lookup exposes as CodLoja, under a destination name.
        /// </summary>
        private string _CodLojaDestino;

        /// <summary>
        /// Unlike the branch and party codes, which allow 18 characters, the store code's
        /// StringLength is 20.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja Destino", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.COD_LOJA")]
        [StringLength(20)]
        public string CodLojaDestino
        {
            get { return _CodLojaDestino; }
            set
            {
                if (_CodLojaDestino != value)
                {
                    _CodLojaDestino = value;
                }
            }
        }

        /// <summary>
        /// This holds the store description from DESC_LOJA. StkRomaneioProjection fills the slip's
        /// DescLojaDestino from the same column through its second store navigation, LJV_LOJA1.
        /// </summary>
        private string _DescLojaDestino;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja Destino", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.DESC_LOJA")]
        [StringLength(60)]
        public string DescLojaDestino
        {
            get { return _DescLojaDestino; }
            set
            {
                if (_DescLojaDestino != value)
                {
                    _DescLojaDestino = value;
                }
            }
        }

        private int _IdLojaDestino;

        /// <summary>
        /// This key lines up with StkRomaneio.IdLojaDestino, which StkRomaneioProjection reads from
        /// the slip's ID_LOJA_DESTINO. GetLookUpLjvLojaDestino applies no view hook after its
        /// filter, unlike the origin store lookup, so every LJV_LOJA row that matches the search is
        /// offered here.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LJV_LOJA.ID_LOJA")]
        public int IdLojaDestino
        {
            get { return _IdLojaDestino; }
            set
            {
                if (_IdLojaDestino != value)
                {
                    _IdLojaDestino = value;
                }
            }
        }
    }

    /// <summary>Lookup of the slip invoice's recipient. Read from TBC_PFJ; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up TBC_PFJ", DisplayName = "Destinatário", Height = 0, Width = 0, EdmEntityName = "TBC_PFJ")]
    [DataContract(IsReference = false)]
    public class LookUpTbcPfj
    {
        /// <summary>
        /// GetLookUpTbcPfj reads this from TBC_PFJ.CODIGO_PFJ. On the slip, StkRomaneioProjection
        /// reaches the same column through the slip's invoice data, STK_ROMANEIO_NF_LISTA.
        /// </summary>
        private string _CodigoPfj;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Pessoa Física / Jurídica", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.CODIGO_PFJ")]
        [StringLength(18)]
        public string CodigoPfj
        {
            get { return _CodigoPfj; }
            set
            {
                if (_CodigoPfj != value)
                {
                    _CodigoPfj = value;
                }
            }
        }

        private int _IdPfj;

        /// <summary>
        /// This is the lookup key. StkRomaneioProjection reads the slip's recipient id as int?
        /// through STK_ROMANEIO_NF_LISTA, so a slip may have no recipient while every lookup row
        /// carries an id here.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.ID_PFJ")]
        public int IdPfj
        {
            get { return _IdPfj; }
            set
            {
                if (_IdPfj != value)
                {
                    _IdPfj = value;
                }
            }
        }

        /// <summary>
        /// This has the same name as the StkRomaneio member that StkRomaneioProjection fills from
        /// the recipient's RAZAO_SOCIAL_NOME_COMPLETO, the column GetLookUpTbcPfj also reads.
        /// </summary>
        private string _Destinatario_RazaoSocialNomeCompleto;

        /// <summary>
        /// At 100 characters this is the longest StringLength in these lookups, and it applies only
        /// when DataAnnotations validation runs.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Razao Social ou Nome Completo do Fornecedor ou Cliente", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        [StringLength(100)]
        public string Destinatario_RazaoSocialNomeCompleto
        {
            get { return _Destinatario_RazaoSocialNomeCompleto; }
            set
            {
                if (_Destinatario_RazaoSocialNomeCompleto != value)
                {
                    _Destinatario_RazaoSocialNomeCompleto = value;
                }
            }
        }

        /// <summary>
        /// This flag is copied from TBC_PFJ.INDICA_FILIAL and hidden from generated fields, so it
        /// travels with the row without being listed as a column.
        /// </summary>
        private bool _IndicaFilial;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Filial", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_PFJ.INDICA_FILIAL")]
        public bool IndicaFilial
        {
            get { return _IndicaFilial; }
            set
            {
                if (_IndicaFilial != value)
                {
                    _IndicaFilial = value;
                }
            }
        }
    }

    /// <summary>Lookup of the slip invoice's carrier. Read from TBC_TRANSPORTADORA; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up TBC_TRANSPORTADORA", DisplayName = "Transportadora", Height = 0, Width = 0, EdmEntityName = "TBC_TRANSPORTADORA")]
    [DataContract(IsReference = false)]
    public class LookUpTbcTransportadora
    {
        /// <summary>
        /// GetLookUpTbcTransportadora fills this from CODIGO_TRANSPORTADORA. The slip's own carrier
        /// code comes from the invoice data's TBC_TRANSPORTADORA navigation.
        /// </summary>
        private string _CodigoTransportadora;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Transportadora", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.CODIGO_TRANSPORTADORA")]
        [StringLength(18)]
        public string CodigoTransportadora
        {
            get { return _CodigoTransportadora; }
            set
            {
                if (_CodigoTransportadora != value)
                {
                    _CodigoTransportadora = value;
                }
            }
        }

        /// <summary>
        /// This holds the carrier name from NOME_TRANSPORTADORA, with a StringLength of 60 like the
        /// other names.
        /// </summary>
        private string _NomeTransportadora;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Transportadora", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.NOME_TRANSPORTADORA")]
        [StringLength(60)]
        public string NomeTransportadora
        {
            get { return _NomeTransportadora; }
            set
            {
                if (_NomeTransportadora != value)
                {
                    _NomeTransportadora = value;
                }
            }
        }

        private int _IdTransportadora;

        /// <summary>
        /// This key is a plain int, while StkRomaneioProjection casts the slip's carrier id to
        /// int?, so a slip without a carrier has no match among these rows.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Transportadora", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_TRANSPORTADORA.ID_TRANSPORTADORA")]
        public int IdTransportadora
        {
            get { return _IdTransportadora; }
            set
            {
                if (_IdTransportadora != value)
                {
                    _IdTransportadora = value;
                }
            }
        }
    }

    /// <summary>Lookup of the slip's operation purpose, with its operation and stock factors. Read from LCF_OPERACAO_FINALIDADE; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up LCF_OPERACAO_FINALIDADE", DisplayName = "Operação Finalidade", Height = 0, Width = 0, EdmEntityName = "LCF_OPERACAO_FINALIDADE")]
    [DataContract(IsReference = false)]
    public class LookUpLcfOperacaoFinalidade
    {
        /// <summary>
        /// GetLookUpLcfOperacaoFinalidade reads this from DESC_OPERACAO_FINALIDADE. It is the only
        /// generated field of this lookup.
        /// </summary>
        private string _DescOperacaoFinalidade;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Finalidade", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        [StringLength(60)]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }

        private short _IdOperacao;

        /// <summary>
        /// This is a short and is not the key. IdOperacaoFinalidade below identifies the row, and
        /// this member only carries the operation id along, hidden from generated fields.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO")]
        public short IdOperacao
        {
            get { return _IdOperacao; }
            set
            {
                if (_IdOperacao != value)
                {
                    _IdOperacao = value;
                }
            }
        }

        private int _IdOperacaoFinalidade;

        /// <summary>
        /// This key lines up with StkRomaneio.IdOperacaoFinalidade, which the projection reads from
        /// the slip's ID_OPERACAO_FINALIDADE.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Like LxFatorStkMovValor below, this is copied unchanged from its column and hidden from
        /// generated fields. This class does not use either value.
        /// </summary>
        private short _LxFatorStkMovQtde;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Fator Stk Mov Qtde", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_QTDE")]
        public short LxFatorStkMovQtde
        {
            get { return _LxFatorStkMovQtde; }
            set
            {
                if (_LxFatorStkMovQtde != value)
                {
                    _LxFatorStkMovQtde = value;
                }
            }
        }

        private short _LxFatorStkMovValor;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Fator Stk Mov Valor", Description = "", Order = 4, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "LCF_OPERACAO_FINALIDADE.LX_FATOR_STK_MOV_VALOR")]
        public short LxFatorStkMovValor
        {
            get { return _LxFatorStkMovValor; }
            set
            {
                if (_LxFatorStkMovValor != value)
                {
                    _LxFatorStkMovValor = value;
                }
            }
        }
    }

    /// <summary>Lookup of the slip's economic group. Read from TBC_GRUPO_ECONOMICO; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up TBC_GRUPO_ECONOMICO", DisplayName = "Grupo Econômico", Height = 0, Width = 0, EdmEntityName = "TBC_GRUPO_ECONOMICO")]
    [DataContract(IsReference = false)]
    public class LookUpTbcGrupoEconomico
    {
        private int _IdGpecon;

        /// <summary>
        /// Unlike every other lookup key in this file, this one is a generated field
        /// (AutoGenerateField = true) and comes first in Order, so the group id is shown to the
        /// user.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código / Descrição do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int IdGpecon
        {
            get { return _IdGpecon; }
            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }

        private string _DescGrupoEconomico;

        /// <summary>
        /// This holds the group description from TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO, the same
        /// column LookUpTbcFilialOrigem reaches through the branch.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        [StringLength(60)]
        public string DescGrupoEconomico
        {
            get { return _DescGrupoEconomico; }
            set
            {
                if (_DescGrupoEconomico != value)
                {
                    _DescGrupoEconomico = value;
                }
            }
        }
    }

    /// <summary>Lookup of the slip's document type. Read from MVD_DOCUMENTO_TIPO; each member's FilterDataKey names its column there.</summary>
    [Serializable]
    [FunctionalPoint(ClassDescription = "Look Up MVD_DOCUMENTO_TIPO", DisplayName = "Tipo de Documento", Height = 0, Width = 0, EdmEntityName = "MVD_DOCUMENTO_TIPO")]
    [DataContract(IsReference = false)]
    public class LookUpMvdDocumentoTipo
    {
        private string _SiglaDocumentoTipo;

        /// <summary>
        /// When the client looks up by this property, LookUpFilter compares with == unless the text
        /// holds a %. For example, "NF" becomes an equality test and "NF%" becomes a Like test.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Sigla Documento Tipo", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "MVD_DOCUMENTO_TIPO.SIGLA_DOCUMENTO_TIPO")]
        [StringLength(10)]
        public string SiglaDocumentoTipo
        {
            get { return _SiglaDocumentoTipo; }
            set
            {
                if (_SiglaDocumentoTipo != value)
                {
                    _SiglaDocumentoTipo = value;
                }
            }
        }

        private short _IdDocumentoTipo;

        /// <summary>
        /// This key is a short. A numeric value given for it is always compared with ==, because
        /// LookUpFilter picks Like only for string values that contain %.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Documento Tipo", Description = "", Order = 1, AutoGenerateField = false)]
        [FunctionalPoint(IsEditable = false, ObjectClass = "TextBox", FilterDataKey = "MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public short IdDocumentoTipo
        {
            get { return _IdDocumentoTipo; }
            set
            {
                if (_IdDocumentoTipo != value)
                {
                    _IdDocumentoTipo = value;
                }
            }
        }
    }
}

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada
{
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using Beltaro.Business.Tools;
    using Beltaro.Tools;

    /// <summary>
    /// The query permission of the grouped slips: a service already secured (its controller checked the caller) is allowed;
    /// otherwise the caller needs the query permission of the view, read from the service's headers or the request's.
    /// </summary>
    public class StkRomaneioQueryCustomAuthorizationAutoAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Only Authorize sets this, and IsAuthorized reads it only when no AuthorizationContext is
        /// passed. EnsureAuthorized creates a new attribute for each check, so this value does not
        /// carry over between those calls.
        /// </summary>
        private RomaneioNfAgrupadaDomainService _domainService = null;

        /// <summary>
        /// Called in two ways. The RIA pipeline passes a context, from which the service is taken.
        /// Authorize passes null for both arguments, so the stored service is used.
        /// </summary>
        protected override AuthorizationResult IsAuthorized(IPrincipal principal, AuthorizationContext authorizationContext)
        {
            // If the context has no service of this type, the as cast yields null, and the check
            // below falls back to the request's HTTP headers.
            var domainService = authorizationContext == null ? _domainService : authorizationContext.GetService(typeof(RomaneioNfAgrupadaDomainService)) as RomaneioNfAgrupadaDomainService;
            // EnsureAuthorized sets IsSecure after one allowed check, so later queries on the same
            // service instance are allowed here without reading any permission again.
            if (domainService != null && domainService.IsSecure)
                return AuthorizationResult.Allowed;
            // The permission key joins assembly, namespace and view type with '#'. A service built
            // without headers passes its null Headers here rather than the request's headers.
            return BeltaroAutorization.ValidateAuthorization(AuthorizationType.Query, "Beltaro.Operacional.Estoque.BV#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada#Beltaro.Operacional.Estoque.BV.RomaneioNfAgrupada.StkRomaneio", domainService == null ? ServiceHelper.GetHttpHeaders() : domainService.Headers);
        }

        /// <summary>
        /// EnsureAuthorized calls this with the domain service itself, so the check uses that
        /// service's IsSecure flag and Headers.
        /// </summary>
        public AuthorizationResult Authorize(RomaneioNfAgrupadaDomainService domainService = null)
        {
            // This must be stored before the call below, because IsAuthorized with a null context
            // reads the service from this field.
            _domainService = domainService;
            return IsAuthorized(null, null);
        }
    }
}
