/*
 * Holds one row of a barcode lookup. The row carries a SKU's code, description, id and barcode. It
 * also carries values whose FilterDataKey paths run through the SKU's article, status, unit of
 * measure, merchandise origin, purpose and fiscal classification, plus the SKU's weights and
 * serial-number flag. Each public property wraps a private field with a getter and a guarded
 * setter that has no side effect. The attributes drive DataContract and XML serialization,
 * DataAnnotations validation and display, and FunctionalPoint metadata. LxStatusName is the only
 * derived member: on each read it turns the numeric LxStatus into a text label through the
 * dictionary from GetLxStatusValues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Business.Tools;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.VinculoRetornoMercadoria
{
    /// <summary>
    /// With [DataContract] present, DataContractSerializer includes only members tagged
    /// [DataMember], so a new property needs that tag to be serialized. XmlSerializer needs a
    /// public getter and setter, and [Serializable] formatters work on the private fields instead,
    /// _lxStatusName included.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Codigo de Barra];Height[0];Width[0];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
    public class LookUpPrdSkuCodigoBarra
    {
        /// <summary>
        /// Backing fields have no initializers. A new instance starts with null strings, zero
        /// numbers, false flags and null nullables until a caller assigns them.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private string _CodigoBarra;
        private int _IdArtigo;
        /// <summary>
        /// Two separate flags. _InativoArtigo maps to the article's INATIVO path and _Inativo to
        /// the SKU's own INATIVO path, so the two can differ.
        /// </summary>
        private bool _InativoArtigo;
        private bool _Inativo;
        private short _IdStatus;
        /// <summary>
        /// Numeric status code that LxStatusName translates into a label on every read.
        /// </summary>
        private byte _LxStatus;
        /// <summary>
        /// The nullable fields keep "no value" distinct from zero; a zero id and a missing id are
        /// different states here.
        /// </summary>
        private short? _IdUnidadeMedida;
        private string _NomeUnidade;
        private byte? _IdOrigemMercadoria;
        private short? _IdFinalidade;
        private string _CodClassifFiscal;
        private string _DescClassifFiscal;
        private short? _IdClassifFiscal;
        /// <summary>
        /// The weights are independent decimals; nothing ties PesoLiquido to PesoBruto, and either
        /// may be null.
        /// </summary>
        private decimal? _PesoBruto;
        private decimal? _PesoLiquido;
        private bool _IndicaNumeroSerie;
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.COD_SKU])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            // Returns the field as stored, with no defaulting: an unset CodSku reads back as null,
            // not as an empty string.
            get { return _CodSku; }
            set
            {
                // string != is an ordinal, case-sensitive comparison. Setting "abc" over "ABC"
                // stores the new text, and setting null over "" stores null. The StringLength(25)
                // limit is not checked here: a longer code is kept, and only a DataAnnotations
                // validation pass reports it.
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESC_SKU])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get { return _DescSku; }
            set
            {
                // The same guard as CodSku. StringLength(120) is only a validation rule, so an
                // over-long description is stored as given.
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get { return _IdSku; }
            set
            {
                // Plain int comparison. IdSku is one of several [Key] properties, so consumers
                // that read DataAnnotations treat it as part of a composite key, not as a unique
                // id alone.
                if (_IdSku != value)
                {
                    _IdSku = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código de Barras", Description = "", Order = 3, AutoGenerateField = true)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA]")]
        public string CodigoBarra
        {
            get { return _CodigoBarra; }
            set
            {
                // The barcode is stored exactly as given. Leading zeros and spaces are kept, and
                // "0123" and "123" count as different values.
                if (_CodigoBarra != value)
                {
                    _CodigoBarra = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Artigo", Description = "", Order = 4, AutoGenerateField = false)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo
        {
            get { return _IdArtigo; }
            set
            {
                // IdArtigo also carries [Key], joining IdSku, IdStatus and the nullable ids in the
                // composite key.
                if (_IdArtigo != value)
                {
                    _IdArtigo = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo Artigo", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public bool InativoArtigo
        {
            get { return _InativoArtigo; }
            set
            {
                // Boolean guard: assigning the value already held leaves the field unchanged, and
                // there is no notification either way.
                if (_InativoArtigo != value)
                {
                    _InativoArtigo = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
        {
            get { return _Inativo; }
            set
            {
                if (_Inativo != value)
                {
                    _Inativo = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Status", Description = "", Order = 7, AutoGenerateField = false)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        public short IdStatus
        {
            get { return _IdStatus; }
            set
            {
                // IdStatus is a short and separate from LxStatus. Changing one does not touch the
                // other, and only LxStatus feeds LxStatusName.
                if (_IdStatus != value)
                {
                    _IdStatus = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status", Description = "", Order = 8, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        public byte LxStatus
        {
            get { return _LxStatus; }
            set
            {
                // Only the stored code changes here. LxStatusName is recomputed from this value on
                // its next read, not at assignment.
                if (_LxStatus != value)
                {
                    _LxStatus = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA])}
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Unidade Medida", Description = "", Order = 9, AutoGenerateField = true)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA]")]
        public short? IdUnidadeMedida
        {
            // This nullable property uses XmlElement rather than XmlAttribute. XmlSerializer does
            // not accept XmlAttribute on a nullable value type such as short?, so changing it
            // would make serializer construction fail.
            get { return _IdUnidadeMedida; }
            set
            {
                // Lifted != on short?: null against null compares equal and leaves the field
                // alone, while null against 5 differs and is stored. Clearing the value to null
                // therefore takes effect.
                if (_IdUnidadeMedida != value)
                {
                    _IdUnidadeMedida = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Unidade", Description = "", Order = 10, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.TBC_UNIDADE_MEDIDA.NOME_UNIDADE]")]
        public string NomeUnidade
        {
            get { return _NomeUnidade; }
            set
            {
                // StringLength(60) is declared but not enforced in the setter. A longer unit name
                // is kept until validation runs.
                if (_NomeUnidade != value)
                {
                    _NomeUnidade = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA])}
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Origem Mercadoria", Description = "", Order = 11, AutoGenerateField = true)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
        public byte? IdOrigemMercadoria
        {
            get { return _IdOrigemMercadoria; }
            set
            {
                // byte? comparison follows the same lifted rules as the other nullable ids: null
                // is only equal to null.
                if (_IdOrigemMercadoria != value)
                {
                    _IdOrigemMercadoria = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE])}
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Finalidade", Description = "", Order = 12, AutoGenerateField = true)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_FINALIDADE.ID_FINALIDADE]")]
        public short? IdFinalidade
        {
            get { return _IdFinalidade; }
            set
            {
                // Same nullable guard. Null means no purpose id, which differs from 0.
                if (_IdFinalidade != value)
                {
                    _IdFinalidade = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Cod Classif Fiscal", Description = "", Order = 13, AutoGenerateField = true)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.COD_CLASSIF_FISCAL]")]
        public string CodClassifFiscal
        {
            get { return _CodClassifFiscal; }
            set
            {
                // Fiscal classification code limited to 20 characters by StringLength, checked
                // only by validation, not here.
                if (_CodClassifFiscal != value)
                {
                    _CodClassifFiscal = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Desc Classif Fiscal", Description = "", Order = 14, AutoGenerateField = true)]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.DESC_CLASSIF_FISCAL]")]
        public string DescClassifFiscal
        {
            get { return _DescClassifFiscal; }
            set
            {
                // Description of the fiscal classification, 60 characters by StringLength, stored
                // unchecked.
                if (_DescClassifFiscal != value)
                {
                    _DescClassifFiscal = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL])}
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Classif Fiscal", Description = "", Order = 15, AutoGenerateField = true)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.LCF_CLASSIFICACAO_FISCAL.ID_CLASSIF_FISCAL]")]
        public short? IdClassifFiscal
        {
            get { return _IdClassifFiscal; }
            set
            {
                // Nullable guard for the fiscal classification id, also part of the composite
                // [Key].
                if (_IdClassifFiscal != value)
                {
                    _IdClassifFiscal = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_BRUTO])}
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Peso Bruto", Description = "", Order = 16, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_BRUTO]")]
        public decimal? PesoBruto
        {
            get { return _PesoBruto; }
            set
            {
                // Decimal equality ignores scale. With 1.0 stored, setting 1.00 compares equal and
                // keeps 1.0, so ToString still gives "1.0". The stored scale is that of the first
                // equal value assigned.
                if (_PesoBruto != value)
                {
                    _PesoBruto = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_LIQUIDO])}
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Peso Liquido", Description = "", Order = 17, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PESO_LIQUIDO]")]
        public decimal? PesoLiquido
        {
            get { return _PesoLiquido; }
            set
            {
                // Same scale rule as PesoBruto. Null and 0 are distinct: setting 0 over null
                // stores 0.
                if (_PesoLiquido != value)
                {
                    _PesoLiquido = value;
                }
            }
        }
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE])}
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Indica Numero Serie", Description = "", Order = 18, AutoGenerateField = true)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INDICA_NUMERO_SERIE]")]
        public bool IndicaNumeroSerie
        {
            get { return _IndicaNumeroSerie; }
            set
            {
                // Serial-number flag. The default false stands until a caller sets it, so an unset
                // row reads as not requiring serials.
                if (_IndicaNumeroSerie != value)
                {
                    _IndicaNumeroSerie = value;
                }
            }
        }
        
        /// <summary>
        /// Gets the possible values file the LX_STATUS_ARTIGO
        /// </summary>
        /// <returns></returns>
        public Dictionary<string, string> GetLxStatusValues()
        {
            // Called by LxStatusName on every read. Lookups use LxStatus.ToString(), so keys in
            // this dictionary are matched as plain decimal digits: "2" finds LxStatus 2, while a
            // key such as "02" never matches.
            return Beltaro.Operacional.Estoque.BV.Domains.LX_STATUS_ARTIGO.GetValues();
        }
        
        /// <summary>
        /// Holds the last label computed or assigned. The getter overwrites it on most reads, so it
        /// behaves as a cache rather than independent state.
        /// </summary>
        private string _lxStatusName;
        
        /// <summary>
        /// {FunctionalPoint.PropertyDescription(Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1])}
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Status", Description = "", Order = 0, AutoGenerateField = true)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusName
        {
            get
            {
                // IsNull is an extension method called on the byte. When it reports LxStatus as
                // null, the label becomes empty without a dictionary lookup.
                if (this.LxStatus.IsNull())
                {
                    _lxStatusName = string.Empty;
                }
                else
                {
                    // byte.ToString with no format gives plain digits, e.g. LxStatus 3 becomes
                    // "3", which is the key looked up next.
                    string lxStatusIntValue = this.LxStatus.ToString();
                    // Fetched anew on each read; no dictionary is kept on the instance, so the
                    // domain is consulted every time.
                    Dictionary<string, string> lxStatusValues = this.GetLxStatusValues();
                    // ContainsKey guards the indexer, so an unknown status yields "" instead of a
                    // KeyNotFoundException. With keys "1" and "2", LxStatus 7 gives "".
                    string lxStatusStringValue = lxStatusValues.ContainsKey(lxStatusIntValue) ? lxStatusValues[lxStatusIntValue] : string.Empty;
                    // The lookup result replaces the cached text. A label set through the setter
                    // survives only while it equals what the lookup produces.
                    if (lxStatusStringValue != _lxStatusName)
                        _lxStatusName = lxStatusStringValue;
                }
                // Returns the cached field, which on this path always equals the lookup result or
                // is empty.
                return _lxStatusName;
            }
            // DataContract and XML deserialization write through this setter. The text they set is
            // replaced by the lookup result on the next read unless the two match.
            set { _lxStatusName = value; }
        }
    }
}
