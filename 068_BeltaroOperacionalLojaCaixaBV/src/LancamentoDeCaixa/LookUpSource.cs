/*
 * Defines four flat lookup records: a store together with its branch, a seller shown as period
 * manager, a seller shown as cash operator, and a terminal. Each class is only private backing
 * fields behind public get/set properties, with no constructors, methods or references to the
 * other classes. All four carry a CodLoja string, so the only link between them is an equal value,
 * not an object reference. Behaviour comes from attributes: DataContract, DataMember and
 * XmlAttribute drive serialization; Key, Display, Editable and StringLength inform
 * DataAnnotations-aware consumers; FunctionalPoint strings pair each class with an entity name and
 * each property with a dotted column path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Loja.Caixa.BV.LancamentoDeCaixa
{
    //=========================================================================
    // [Beltaro.Operacional.BM.Modelo.LjvLoja]
    //=========================================================================
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];" +
                     "DisplayName[Loja];" +
                     "Height[0];" +
                     "Width[0];" +
                     "EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// Backing fields for the store lookup. Under [Serializable], a formatter that serializes
        /// fields writes these private names, so renaming one changes that format. Until set, ints
        /// read 0, strings null and bools false. IsReference=false on the class makes a
        /// DataContractSerializer write a full copy each time the same instance appears, with no
        /// shared references.
        /// </summary>
        private int _IdFilialPfj;
        /// <summary>
        /// Holds the branch code. The StringLength(18) on its property is never checked here, so
        /// longer text is stored as given until a DataAnnotations validator inspects the object.
        /// </summary>
        private string _CodigoFilial;
        private string _NomeFilial;
        private int _IdLoja;
        private string _CodLoja;
        private string _DescLoja;
        /// <summary>
        /// The branch flag and the store flag below are independent bools. The class never ties
        /// them together, so an instance can mark the store active under an inactive branch, or the
        /// reverse.
        /// </summary>
        private bool _InativoFilial;
        private bool _InativoLoja;

        [DataMember()]
        [Key]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Filial Pfj", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_LOJA.TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            // XmlSerializer and a DataContractSerializer call this getter when writing. DataMember
            // carries no Order, so the contract serializer emits members alphabetically rather
            // than in Display Order.
            get
            {
                return _IdFilialPfj;
            }
            set
            {
                // The inequality check only skips writing an equal value. No event or other side
                // effect follows, so after any set the property reads back exactly the value
                // given.
                if (_IdFilialPfj != value)
                {
                    _IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// Display Order 1 puts the branch code right after the hidden key in
        /// DataAnnotations-driven layouts, and AutoGenerateField=true lets such layouts create a
        /// column for it.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(18)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_LOJA.TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            // When this returns null, XmlSerializer omits the attribute entirely rather than
            // writing an empty one. On reading, an absent attribute leaves the field null.
            get
            {
                return _CodigoFilial;
            }
            set
            {
                // For strings, != compares content ordinally. Assigning an equal string held in
                // another instance keeps the old reference, and null compared with null also skips
                // the write.
                if (_CodigoFilial != value)
                {
                    _CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// FilterDataKey is a dotted path that starts at LJV_LOJA, the class's EdmEntityName.
        /// Branch columns add the TBC_FILIAL segment; store columns such as DESC_LOJA do not.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_LOJA.TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get
            {
                return _NomeFilial;
            }
            set
            {
                if (_NomeFilial != value)
                {
                    _NomeFilial = value;
                }
            }
        }

        /// <summary>
        /// IdLoja is the second [Key]. Its Display Order 3 places it after the branch fields, so
        /// the key members are not adjacent in display order.
        /// </summary>
        [DataMember()]
        [Key]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja
        {
            get
            {
                return _IdLoja;
            }
            set
            {
                // Deserializers set this property through its setter when reading, since it is the
                // DataMember. The guard therefore runs on every incoming value too.
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// The store code allows 20 characters, against 18 for the branch code. These limits exist
        /// only as attributes, so any caller that truncates or validates has to read them from
        /// here.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        /// <summary>
        /// The 60-character limit matches the one on NomeFilial. Both are display texts, not keys.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja
        {
            get
            {
                return _DescLoja;
            }
            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Because this is bool rather than bool?, a missing value cannot be told from false: a new
        /// instance, or a payload without this member, reads as an active branch.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "InativoFilial", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[CheckBox];" +
                                 "FilterDataKey[LJV_LOJA.TBC_FILIAL.INATIVO]")]
        public bool InativoFilial
        {
            get
            {
                return _InativoFilial;
            }
            set
            {
                if (_InativoFilial != value)
                {
                    _InativoFilial = value;
                }
            }
        }

        /// <summary>
        /// ObjectClass[CheckBox] appears on every bool property in this file, and TextBox on every
        /// int and string property. The store's own flag maps to LJV_LOJA.INATIVO, with no join
        /// segment.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "InativoLoja", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[CheckBox];" +
                                 "FilterDataKey[LJV_LOJA.INATIVO]")]
        public bool InativoLoja
        {
            get
            {
                return _InativoLoja;
            }
            set
            {
                if (_InativoLoja != value)
                {
                    _InativoLoja = value;
                }
            }
        }

    } //End of class LookUpLjvLoja

    //=========================================================================
    // [Beltaro.Operacional.BM.Modelo.LjvVendedor(Gerente do Período)]
    //=========================================================================
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];" +
                     "DisplayName[Gerente do Período];" +
                     "Height[0];" +
                     "Width[0];" +
                     "EdmEntityName[LJV_VENDEDOR]")]
    public class LookUpLjvVendedorGerentePeriodo
    {
        /// <summary>
        /// Backing fields for the manager lookup. The set mirrors LookUpLjvVendedorOperadorCaixa
        /// field for field, except that the role flag here is _IndicaGerente. Both classes name the
        /// same LJV_VENDEDOR entity.
        /// </summary>
        private int _IdVendedor;
        private string _CodVendedor;
        private string _NomeVendedor;
        private string _VendedorApelido;
        private string _DescCargo;
        private bool _IndicaGerente;
        private bool _Inativo;
 		/// <summary>
 		/// The store code reaches the seller through the path LJV_VENDEDOR.LJV_LOJA.COD_LOJA. It
 		/// matches LookUpLjvLoja.CodLoja only by equal text.
 		/// </summary>
 		private string _CodLoja;

        /// <summary>
        /// IdVendedor is the only [Key] here. Unlike the store lookup, one int identifies a record.
        /// </summary>
        [DataMember()]
        [Key]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
        public int IdVendedor
        {
            get
            {
                return _IdVendedor;
            }
            set
            {
                // The same guard as elsewhere: an equal int is not rewritten, and any other value
                // is stored as given, including 0 or negatives.
                if (_IdVendedor != value)
                {
                    _IdVendedor = value;
                }
            }
        }

        /// <summary>
        /// The label "Código do Gerente" renames the generic seller code column for this role. The
        /// underlying path COD_VENDEDOR is the one the operator lookup uses.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Gerente", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR]")]
        public string CodVendedor
        {
            get
            {
                return _CodVendedor;
            }
            set
            {
                if (_CodVendedor != value)
                {
                    _CodVendedor = value;
                }
            }
        }

        /// <summary>
        /// At 120 characters, the seller name has the largest StringLength in the file.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Gerente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeVendedor
        {
            get
            {
                return _NomeVendedor;
            }
            set
            {
                if (_NomeVendedor != value)
                {
                    _NomeVendedor = value;
                }
            }
        }

        /// <summary>
        /// The nickname is a separate 40-character field. Nothing fills it from NomeVendedor when
        /// it is null.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Apelido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.VENDEDOR_APELIDO]")]
        public string VendedorApelido
        {
            get
            {
                return _VendedorApelido;
            }
            set
            {
                if (_VendedorApelido != value)
                {
                    _VendedorApelido = value;
                }
            }
        }

        /// <summary>
        /// DescCargo is free text and is not derived from IndicaGerente. The class keeps the two in
        /// step in neither direction.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cargo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.DESC_CARGO]")]
        public string DescCargo
        {
            get
            {
                return _DescCargo;
            }
            set
            {
                if (_DescCargo != value)
                {
                    _DescCargo = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Gerente", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[CheckBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.INDICA_GERENTE]")]
        public bool IndicaGerente
        {
            get
            {
                return _IndicaGerente;
            }
            set
            {
                if (_IndicaGerente != value)
                {
                    // Only a changed bool is written. Setting false on a new instance does
                    // nothing, since false is already the default.
                    _IndicaGerente = value;
                }
            }
        }

        /// <summary>
        /// As with the store flags, a missing value deserializes as false, which reads as an active
        /// seller.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[CheckBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Loja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

    }//End of class LookUpLjvVendedorGerentePeriodo

    //=========================================================================
    // [Beltaro.Operacional.BM.Modelo.LjvVendedor(Operador de Caixa)]
    //=========================================================================
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];" +
                     "DisplayName[Operador do Caixa];" +
                     "Height[0];" +
                     "Width[0];" +
                     "EdmEntityName[LJV_VENDEDOR]")]
    public class LookUpLjvVendedorOperadorCaixa
    {
        /// <summary>
        /// Backing fields for the operator lookup. They differ from the manager lookup only in the
        /// role flag _IndicaOperadorCaixa, along with the labels on the properties below.
        /// </summary>
        private int _IdVendedor;
        private string _CodVendedor;
        private string _NomeVendedor;
        private string _VendedorApelido;
        private string _DescCargo;
        /// <summary>
        /// This role flag maps to a different column than the manager flag. The two classes share
        /// every other column path.
        /// </summary>
        private bool _IndicaOperadorCaixa;
        private bool _Inativo;
 		private string _CodLoja;

        /// <summary>
        /// IdVendedor is again the only key. It uses the same column as the manager lookup, so one
        /// seller id can appear in instances of both classes.
        /// </summary>
        [DataMember()]
        [Key]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
        public int IdVendedor
        {
            get
            {
                return _IdVendedor;
            }
            set
            {
                if (_IdVendedor != value)
                {
                    _IdVendedor = value;
                }
            }
        }

        /// <summary>
        /// The same COD_VENDEDOR path as the manager code, with a label naming the cash operator
        /// role. The 20-character limit is likewise unchecked by the setter.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Operador de Caixa", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR]")]
        public string CodVendedor
        {
            get
            {
                return _CodVendedor;
            }
            set
            {
                if (_CodVendedor != value)
                {
                    _CodVendedor = value;
                }
            }
        }

        /// <summary>
        /// Same 120-character name column as the manager lookup, relabelled for the operator.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Operador de Caixa", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeVendedor
        {
            get
            {
                return _NomeVendedor;
            }
            set
            {
                if (_NomeVendedor != value)
                {
                    _NomeVendedor = value;
                }
            }
        }

        /// <summary>
        /// Nickname, 40 characters, mapped to the same column as in the manager lookup.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Apelido", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.VENDEDOR_APELIDO]")]
        public string VendedorApelido
        {
            get
            {
                return _VendedorApelido;
            }
            set
            {
                if (_VendedorApelido != value)
                {
                    _VendedorApelido = value;
                }
            }
        }

        /// <summary>
        /// DescCargo is stored as given and is not checked against IndicaOperadorCaixa.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cargo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.DESC_CARGO]")]
        public string DescCargo
        {
            get
            {
                return _DescCargo;
            }
            set
            {
                if (_DescCargo != value)
                {
                    _DescCargo = value;
                }
            }
        }

        /// <summary>
        /// The class does not require this flag to be true. Order 5 and AutoGenerateField=false
        /// match the manager flag's position.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Operador Caixa", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[CheckBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.INDICA_OPERADOR_CAIXA]")]
        public bool IndicaOperadorCaixa
        {
            get
            {
                return _IndicaOperadorCaixa;
            }
            set
            {
                if (_IndicaOperadorCaixa != value)
                {
                    _IndicaOperadorCaixa = value;
                }
            }
        }

        /// <summary>
        /// A default or missing value reads as false, the same as an explicitly active seller.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[CheckBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// The store code follows the seller's LJV_LOJA link, the same path as in the manager
        /// lookup.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Loja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_VENDEDOR.LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

    }//End of class LookUpLjvVendedorOperadorCaixa

    //=========================================================================
    // [Beltaro.Operacional.BM.Modelo.LjvTerminal]
    //=========================================================================
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];" +
                     "DisplayName[Terminal];" +
                     "Height[0];" +
                     "Width[0];" +
                     "EdmEntityName[LJV_TERMINAL]")]
    public class LookUpLjvTerminal
    {
        /// <summary>
        /// Backing fields for the terminal lookup. The key field _IdTerminal is declared fifth, and
        /// its property's Display Order 4 likewise places it after the text fields.
        /// </summary>
        private string _CodTerminal;
        private string _DescTerminal;
        /// <summary>
        /// Hostname and IP are plain strings with no format check. Any text is stored, even past
        /// the 40-character attribute limit.
        /// </summary>
        private string _Hostname;
        private string _EnderecoIp;
        private int _IdTerminal;
        private bool _Inativo;
 		private string _CodLoja;

        /// <summary>
        /// Display Order 0 makes the visible 6-character terminal code lead, while the key
        /// IdTerminal is hidden. The code is the first thing a user sees, not the key.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Terminal", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(6)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_TERMINAL.COD_TERMINAL]")]
        public string CodTerminal
        {
            get
            {
                return _CodTerminal;
            }
            set
            {
                if (_CodTerminal != value)
                {
                    _CodTerminal = value;
                }
            }
        }

        /// <summary>
        /// The description allows 60 characters, matching the store and branch names.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Terminal", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_TERMINAL.DESC_TERMINAL]")]
        public string DescTerminal
        {
            get
            {
                return _DescTerminal;
            }
            set
            {
                if (_DescTerminal != value)
                {
                    _DescTerminal = value;
                }
            }
        }

        /// <summary>
        /// FilterDataKey uses the bare column HOSTNAME under LJV_TERMINAL, with no join segment.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Hostname", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_TERMINAL.HOSTNAME]")]
        public string Hostname
        {
            get
            {
                return _Hostname;
            }
            set
            {
                if (_Hostname != value)
                {
                    _Hostname = value;
                }
            }
        }

        /// <summary>
        /// The label is shortened to "IP", while the column path keeps ENDERECO_IP.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IP", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_TERMINAL.ENDERECO_IP]")]
        public string EnderecoIp
        {
            get
            {
                return _EnderecoIp;
            }
            set
            {
                if (_EnderecoIp != value)
                {
                    _EnderecoIp = value;
                }
            }
        }

        /// <summary>
        /// IdTerminal is the sole key. AutoGenerateField=false hides it even though it identifies
        /// the record.
        /// </summary>
        [DataMember()]
        [Key]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Terminal", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_TERMINAL.ID_TERMINAL]")]
        public int IdTerminal
        {
            get
            {
                return _IdTerminal;
            }
            set
            {
                if (_IdTerminal != value)
                {
                    _IdTerminal = value;
                }
            }
        }

        /// <summary>
        /// The inactive flag defaults to false, so a terminal reads as active unless the value is
        /// set or supplied.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[CheckBox];" +
                                 "FilterDataKey[LJV_TERMINAL.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return _Inativo;
            }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }

        /// <summary>
        /// Display Order 6 puts the store code last. Its path goes through the terminal's LJV_LOJA
        /// link, so it can be compared by value with the other lookups' CodLoja.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Cod Loja", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
 		[FunctionalPoint("IsEditable[false];" +
                                 "ObjectClass[TextBox];" +
                                 "FilterDataKey[LJV_TERMINAL.LJV_LOJA.COD_LOJA]")]
        public string CodLoja
        {
            get
            {
                return _CodLoja;
            }
            set
            {
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

    }//End of class LookUpLjvTerminal

}
