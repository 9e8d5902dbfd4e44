/*
 * Defines seven serializable lookup records. Each one is a flat set of private fields behind
 * public properties, holding a code, a description and a numeric id for one row of a fiscal table.
 * The types share no state and call no other code, and every setter only stores the incoming value
 * when it differs from the current one, raising no change event. All behaviour comes from
 * attributes that other code reads. Data-contract and XML attributes shape the serialized form,
 * DataAnnotations Key, Display and StringLength drive identity, generated UI layout and
 * validation, and each FunctionalPoint string names an entity and the TABLE.COLUMN each property
 * refers to.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Runtime.CompilerServices;
using Beltaro.Tools;
using Beltaro.Data;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ComponentModel.DataAnnotations;

namespace Beltaro.Adm.Regra.Federado.BV.RegraImposto {
    /// <summary>
    /// Lookup record with a code, a description, a nullable short id that forms its key, and a
    /// boolean flag. IsReference=false makes the data contract serializer write each instance by
    /// value, so one object referenced twice in a graph is written twice and comes back as two
    /// copies. The class-level FunctionalPoint string packs semicolon-separated Name[value] pairs,
    /// and its EdmEntityName matches the table prefix in every property's FilterDataKey below.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_CLASSIF_FISCAL];DisplayName[Look Up CLASSIFICAÇÃO FISCAL];Height[0];Width[0];EdmEntityName[LCF_CLASSIF_FISCAL]")]
    public class LookUpLcfClassifFiscal1
    {
        /// <summary>
        /// Backing field for CodClassifFiscalFim. Because the class is marked Serializable, binary
        /// serialization copies these private fields directly and never runs the property setters.
        /// </summary>
        private string _CodClassifFiscalFim;

        private string _DescClassifFiscalFinal;

        private Nullable<short> _IdClassifFiscalFinal;

        private bool _IndicaSuperior;

        /// <summary>
        /// StringLength(20) is checked only when DataAnnotations validation runs. The setter itself
        /// accepts a string of any length, and a null value passes the length check, so a
        /// maintainer must not rely on this property to trim or reject long input.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscalFim
        {
            get
            {
                return this._CodClassifFiscalFim;
            }
            set
            {
                // String inequality here is by value, so assigning an equal string keeps the
                // existing instance. Since nothing is notified, skipping the write has no other
                // visible effect.
                if ((this._CodClassifFiscalFim != value))
                {
                    this._CodClassifFiscalFim = value;
                }
            }
        }

        /// <summary>
        /// Display Order 1 places the description right after the code. AutoGenerateField=true lets
        /// generated forms and grids show it, unlike the id and the flag, which set it to false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscalFinal
        {
            get
            {
                return this._DescClassifFiscalFinal;
            }
            set
            {
                if ((this._DescClassifFiscalFinal != value))
                {
                    this._DescClassifFiscalFinal = value;
                }
            }
        }

        /// <summary>
        /// Key marks this id as the identity of the entity for the domain service layer.
        /// XmlSerializer cannot write a Nullable value as an XML attribute, so this member uses
        /// XmlElement while the string members stay attributes; changing it to XmlAttribute would
        /// make XML serialization of the class fail.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_CLASSIF_FISCAL.ID_CLASSIF_FISCAL]")]
        public Nullable<short> IdClassifFiscalFinal
        {
            get
            {
                return this._IdClassifFiscalFinal;
            }
            set
            {
                // Nullable comparison covers every case: null against null is equal and skips the
                // write, and null against 5 differs and stores 5, as does 5 against 7.
                if ((this._IdClassifFiscalFinal != value))
                {
                    this._IdClassifFiscalFinal = value;
                }
            }
        }

        /// <summary>
        /// A plain bool defaults to false when never set. This is the only property in the file
        /// whose FunctionalPoint ObjectClass is CheckBox rather than TextBox, and
        /// AutoGenerateField=false keeps it out of generated UI.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Indica Superior", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_CLASSIF_FISCAL.INDICA_SUPERIOR]")]
        public bool IndicaSuperior
        {
            get
            {
                return this._IndicaSuperior;
            }
            set
            {
                if ((this._IndicaSuperior != value))
                {
                    this._IndicaSuperior = value;
                }
            }
        }
    }

    /// <summary>
    /// Same pattern as the classification lookup, but the id is a nullable byte, so a key is null
    /// or a value from 0 to 255. There is no boolean flag, so the class carries three data members.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_ORIGEM_MERCADORIA];DisplayName[Look Up ORIGEM MERCADORIA];Height[0];Width[0];EdmEntityName[LCF_ORIGEM_MERCADORIA]")]
    public class LookUpLcfOrigemMercadoria
    {
        private string _CodOrigemMercadoria;

        private string _DescOrigemMercadoria;

        private Nullable<byte> _IdOrigemMercadoria;

        /// <summary>
        /// StringLength(5) is stricter than the 20 allowed for the classification code. For
        /// example, a six-character code fails validation here, while a five-character one passes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA]")]
        public string CodOrigemMercadoria
        {
            get
            {
                return this._CodOrigemMercadoria;
            }
            set
            {
                // The guard compares by string value, so setting the same text again leaves the
                // field untouched.
                if ((this._CodOrigemMercadoria != value))
                {
                    this._CodOrigemMercadoria = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA]")]
        public string DescOrigemMercadoria
        {
            get
            {
                return this._DescOrigemMercadoria;
            }
            set
            {
                if ((this._DescOrigemMercadoria != value))
                {
                    this._DescOrigemMercadoria = value;
                }
            }
        }

        /// <summary>
        /// A nullable byte key has the same XML constraint as the short key above, so it is written
        /// as an element. Assigning a number above 255 will not compile without an explicit cast.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id ", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
        public Nullable<byte> IdOrigemMercadoria
        {
            get
            {
                return this._IdOrigemMercadoria;
            }
            set
            {
                if ((this._IdOrigemMercadoria != value))
                {
                    this._IdOrigemMercadoria = value;
                }
            }
        }
    }

    /// <summary>
    /// Lookup with a nullable int key. Its code and description FilterDataKey columns,
    /// COD_AGRUPADOR_REGRA and DESC_AGRUPADOR_REGRA, reuse the column names found in the filial and
    /// produto lookups, so only the table prefix tells the three apart.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_AGRUPADOR_REGRA_PFJ];DisplayName[Look Up AGRUPADOR REGRA PFJ];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_PFJ]")]
    public class LookUpLcfAgrupadorRegraPfj
    {
        private string _CodAgrupadorRegra;

        private string _DescAgrupadorRegraPfj;

        private Nullable<int> _IdAgrupadorRegraPfj;

        /// <summary>
        /// The code is limited to 5 characters and shown first (Order 0). The description that
        /// follows allows 60.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.COD_AGRUPADOR_REGRA]")]
        public string CodAgrupadorRegra
        {
            get
            {
                return this._CodAgrupadorRegra;
            }
            set
            {
                if ((this._CodAgrupadorRegra != value))
                {
                    this._CodAgrupadorRegra = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.DESC_AGRUPADOR_REGRA]")]
        public string DescAgrupadorRegraPfj
        {
            get
            {
                return this._DescAgrupadorRegraPfj;
            }
            set
            {
                if ((this._DescAgrupadorRegraPfj != value))
                {
                    this._DescAgrupadorRegraPfj = value;
                }
            }
        }

        /// <summary>
        /// Key on a nullable int again forces XmlElement serialization. An unset instance carries a
        /// null key rather than 0.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PFJ.ID_AGRUPADOR_REGRA]")]
        public Nullable<int> IdAgrupadorRegraPfj
        {
            get
            {
                return this._IdAgrupadorRegraPfj;
            }
            set
            {
                if ((this._IdAgrupadorRegraPfj != value))
                {
                    this._IdAgrupadorRegraPfj = value;
                }
            }
        }
    }

    /// <summary>
    /// Same shape as the PFJ grouping lookup: a 5-character code, a 60-character description and a
    /// nullable int key. The property names here end in Filial, while the FilterDataKey columns
    /// stay the generic COD_/DESC_/ID_AGRUPADOR_REGRA.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_AGRUPADOR_REGRA_FILIAL];DisplayName[Look Up AGRUPADOR REGRA FILIAL];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_FILIAL]")]
    public class LookUpLcfAgrupadorRegraFilial
    {
        private string _CodAgrupadorRegraFilial;

        private string _DescAgrupadorRegraFilial;

        private Nullable<int> _IdAgrupadorRegraFilial;

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.COD_AGRUPADOR_REGRA]")]
        public string CodAgrupadorRegraFilial
        {
            get
            {
                return this._CodAgrupadorRegraFilial;
            }
            set
            {
                if ((this._CodAgrupadorRegraFilial != value))
                {
                    this._CodAgrupadorRegraFilial = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.DESC_AGRUPADOR_REGRA]")]
        public string DescAgrupadorRegraFilial
        {
            get
            {
                return this._DescAgrupadorRegraFilial;
            }
            set
            {
                if ((this._DescAgrupadorRegraFilial != value))
                {
                    this._DescAgrupadorRegraFilial = value;
                }
            }
        }

        /// <summary>
        /// Nullable int key written as an XML element and hidden from generated UI by
        /// AutoGenerateField=false.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_FILIAL.ID_AGRUPADOR_REGRA]")]
        public Nullable<int> IdAgrupadorRegraFilial
        {
            get
            {
                return this._IdAgrupadorRegraFilial;
            }
            set
            {
                if ((this._IdAgrupadorRegraFilial != value))
                {
                    this._IdAgrupadorRegraFilial = value;
                }
            }
        }
    }

    /// <summary>
    /// Grouping lookup for products, with the same three-member layout as the PFJ and filial
    /// lookups. The C# names use the shortened Prd suffix, while the FunctionalPoint strings spell
    /// out LCF_AGRUPADOR_REGRA_PRODUTO.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_AGRUPADOR_REGRA_PRODUTO];DisplayName[Look Up AGRUPADOR REGRA PRODUTO];Height[0];Width[0];EdmEntityName[LCF_AGRUPADOR_REGRA_PRODUTO]")]
    public class LookUpLcfAgrupadorRegraProduto
    {
        private string _CodAgrupadorRegraPrd;

        private string _DescAgrupadorRegraPrd;

        private Nullable<int> _IdAgrupadorRegraPrd;

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.COD_AGRUPADOR_REGRA]")]
        public string CodAgrupadorRegraPrd
        {
            get
            {
                return this._CodAgrupadorRegraPrd;
            }
            set
            {
                if ((this._CodAgrupadorRegraPrd != value))
                {
                    this._CodAgrupadorRegraPrd = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.DESC_AGRUPADOR_REGRA]")]
        public string DescAgrupadorRegraPrd
        {
            get
            {
                return this._DescAgrupadorRegraPrd;
            }
            set
            {
                if ((this._DescAgrupadorRegraPrd != value))
                {
                    this._DescAgrupadorRegraPrd = value;
                }
            }
        }

        /// <summary>
        /// Key on a nullable int. Null means no id is set, which a consumer must handle before
        /// treating the value as an identity.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlElementAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_AGRUPADOR_REGRA_PRODUTO.ID_AGRUPADOR_REGRA]")]
        public Nullable<int> IdAgrupadorRegraPrd
        {
            get
            {
                return this._IdAgrupadorRegraPrd;
            }
            set
            {
                if ((this._IdAgrupadorRegraPrd != value))
                {
                    this._IdAgrupadorRegraPrd = value;
                }
            }
        }
    }

    /// <summary>
    /// Unlike the lookups above, the key here is a non-nullable short, so an instance that was
    /// never assigned an id reports 0. A row whose real id is 0 cannot be told apart from an unset
    /// one. Because no member is Nullable, every property, including the key, is serialized as an
    /// XML attribute.
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Look Up IMPOSTO];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    {
        private string _CodImposto;

        private string _DescImposto;

        private short _IdImposto;

        /// <summary>
        /// Plain byte field that defaults to 0 and holds values from 0 to 255.
        /// </summary>
        private byte _LxIncidencia;

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        public string CodImposto
        {
            get
            {
                return this._CodImposto;
            }
            set
            {
                if ((this._CodImposto != value))
                {
                    this._CodImposto = value;
                }
            }
        }

        /// <summary>
        /// The description is limited to 25 characters here, shorter than the 60 used by the other
        /// lookups, so a 30-character text fails validation on this type only.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImposto
        {
            get
            {
                return this._DescImposto;
            }
            set
            {
                if ((this._DescImposto != value))
                {
                    this._DescImposto = value;
                }
            }
        }

        /// <summary>
        /// Key on a non-nullable short serialized as an XML attribute. The setter skips the write
        /// when the new number equals the stored one.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImposto
        {
            get
            {
                return this._IdImposto;
            }
            set
            {
                if ((this._IdImposto != value))
                {
                    this._IdImposto = value;
                }
            }
        }

        /// <summary>
        /// Hidden from generated UI (AutoGenerateField=false) but still written as a data member
        /// and as an XML attribute, so it travels with every instance.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Lx Incidencia", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.LX_INCIDENCIA]")]
        public byte LxIncidencia
        {
            get
            {
                return this._LxIncidencia;
            }
            set
            {
                if ((this._LxIncidencia != value))
                {
                    this._LxIncidencia = value;
                }
            }
        }
    }

    /// <summary>
    /// The only lookup here with two Key attributes, so its identity is the pair
    /// (IdImpostoTributaria, IdImpostoCst). For example, (1, 3) and (2, 3) are different entities,
    /// and two instances match only when both shorts are equal. Both keys are non-nullable and
    /// default to 0, so an unset instance has the key (0, 0).
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO_CST];DisplayName[Look Up IMPOSTO CST];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_CST]")]
    public class LookUpLcfImpostoCst
    {
        private string _CodSituacaoTributaria;

        private string _DescSituacaoTributaria;

        private short _IdImpostoTributaria;

        private short _IdImpostoCst;

        /// <summary>
        /// CodSituacaoTributaria allows 5 characters, the same limit as the other lookup codes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Código", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(5)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA]")]
        public string CodSituacaoTributaria
        {
            get
            {
                return this._CodSituacaoTributaria;
            }
            set
            {
                if ((this._CodSituacaoTributaria != value))
                {
                    this._CodSituacaoTributaria = value;
                }
            }
        }

        /// <summary>
        /// This is the only string property in the file without a StringLength attribute, so
        /// validation places no limit on the description's length.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA]")]
        public string DescSituacaoTributaria
        {
            get
            {
                return this._DescSituacaoTributaria;
            }
            set
            {
                if ((this._DescSituacaoTributaria != value))
                {
                    this._DescSituacaoTributaria = value;
                }
            }
        }

        /// <summary>
        /// The first part of the composite key. Its FilterDataKey has three dotted segments,
        /// reaching ID_IMPOSTO through LCF_IMPOSTO instead of naming a column directly on
        /// LCF_IMPOSTO_CST. Display Order 2 puts it before the own id at Order 3.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id Imposto", Description = "", Order = 2, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImpostoTributaria
        {
            get
            {
                return this._IdImpostoTributaria;
            }
            set
            {
                if ((this._IdImpostoTributaria != value))
                {
                    this._IdImpostoTributaria = value;
                }
            }
        }

        /// <summary>
        /// The second part of the composite key. Removing either Key attribute would leave a
        /// single-column identity under which distinct rows sharing one id collide.
        /// </summary>
        [Key()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 3, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.ID_IMPOSTO_CST]")]
        public short IdImpostoCst
        {
            get
            {
                return this._IdImpostoCst;
            }
            set
            {
                // The short comparison skips the write when the value is unchanged. With no
                // notification or validation in the setter, any short value, including negatives,
                // is stored as given.
                if ((this._IdImpostoCst != value))
                {
                    this._IdImpostoCst = value;
                }
            }
        }
    }
}
