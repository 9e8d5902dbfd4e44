/*
 * Holds one SKU lookup row for the inventory collection screens. The object carries the SKU's
 * code, description and ids, plus the status, inactive flag and group fields of the SKU's article.
 * Every plain property stores and returns its backing field. LxStatusName turns the numeric
 * LxStatus into a text label by looking it up in the dictionary from LX_STATUS_ARTIGO.GetValues().
 * The label is recomputed on every read, so it follows LxStatus without any required call order.
 * Four properties carry [Key], so the entity key is composite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using System.Transactions;
using Beltaro.Business.Tools;
namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario {
    
    /// <summary>
    /// Serialized both by the data-contract serializer (DataMember on each property) and by
    /// XmlSerializer (XmlAttribute/XmlElement). IsReference = false writes each instance out in
    /// full instead of as a shared reference.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto Sku];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    	
    public class LookUpPrdSkuProduto 
    {
        /// <summary>
        /// Backing fields, one per property. Setters write only when the value differs and raise no
        /// change notification and run no validation, so a write behaves as a plain assignment.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private int _IdStkRomaneioAjuste;
        private int _LxTipoAjuste;
        private bool _Inativo;
        private short _IdStatus;
        private byte _LxStatus;
        private int _IdArtigo;
        private bool _InativoArtigo;
        private Nullable<int> _IdPrdGrupoMercadologico;
        /// <summary>
        /// Cache behind LxStatusName. The getter overwrites it on every read, so a value put in
        /// through the setter only lasts until the next get.
        /// </summary>
        private String _lxStatusName;

        /// <summary>
        /// StringLength(25) is a DataAnnotations rule for validation; the setter itself does not
        /// check the length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        		[StringLength(25)]
        
        
        public string CodSku
        {
            get
            {
                return this._CodSku;
            }
            set
            { 
                if (this._CodSku != value)
                {
                    this._CodSku = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        		[StringLength(120)]
        
        
        public string DescSku
        {
            get
            {
                return this._DescSku;
            }
            set
            { 
                if (this._DescSku != value)
                {
                    this._DescSku = value;
                }
            }
        }
        
        /// <summary>
        /// First of four [Key] properties, with IdStatus, IdArtigo and IdPrdGrupoMercadologico. A
        /// row is identified by their combination, not by the SKU id alone.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get
            {
                return this._IdSku;
            }
            set
            { 
                if (this._IdSku != value)
                {
                    this._IdSku = value;
                }
            }
        }
        
        /// <summary>
        /// Has an empty display name and FilterDataKey[0], unlike the SKU fields, whose
        /// FilterDataKey names a PRD_SKU_PRODUTO column path.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int IdStkRomaneioAjuste
        {
            get
            {
                return this._IdStkRomaneioAjuste;
            }
            set
            { 
                if (this._IdStkRomaneioAjuste != value)
                {
                    this._IdStkRomaneioAjuste = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[0]")]
        public int LxTipoAjuste
        {
            get
            {
                return this._LxTipoAjuste;
            }
            set
            { 
                if (this._LxTipoAjuste != value)
                {
                    this._LxTipoAjuste = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            { 
                if (this._Inativo != value)
                {
                    this._Inativo = value;
                }
            }
        }
        
        /// <summary>
        /// Key part. Its FilterDataKey path runs from the SKU through PRD_ARTIGO to PRD_STATUS, so
        /// this is the status of the SKU's article.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Status", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        public short IdStatus
        {
            get
            {
                return this._IdStatus;
            }
            set
            { 
                if (this._IdStatus != value)
                {
                    this._IdStatus = value;
                }
            }
        }
        
        /// <summary>
        /// Numeric status code that LxStatusName converts to text. Stored as a byte, so codes lie
        /// in 0..255.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Status", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        
        
        public byte LxStatus
        {
            get
            {
                return this._LxStatus;
            }
            set
            { 
                if (this._LxStatus != value)
                {
                    this._LxStatus = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Artigo", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo
        {
            get
            {
                return this._IdArtigo;
            }
            set
            { 
                if (this._IdArtigo != value)
                {
                    this._IdArtigo = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Artigo Inativo", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public bool InativoArtigo
        {
            get
            {
                return this._InativoArtigo;
            }
            set
            { 
                if (this._InativoArtigo != value)
                {
                    this._InativoArtigo = value;
                }
            }
        }
        
        /// <summary>
        /// Only nullable member here, so it uses XmlElement, because XmlSerializer does not accept
        /// Nullable&lt;T&gt; as an XML attribute.
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Prd Grupo Mercadologico", Description = "", Order = 10, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_MERCADOLOGICO.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO]")]
        public Nullable<int> IdPrdGrupoMercadologico
        {
            get
            {
                return this._IdPrdGrupoMercadologico;
            }
            set
            { 
                if (this._IdPrdGrupoMercadologico != value)
                {
                    this._IdPrdGrupoMercadologico = value;
                }
            }
        }

        /// <summary>
        /// Fornece o dicionário dos valores de enumeração
        /// </summary>
        public Dictionary<string, string> GetLxStatusValues(  )
        {
            // Returns the code-to-label dictionary from LX_STATUS_ARTIGO. Its keys are strings, so
            // a code must be matched by its string form, as LxStatusName does.
            return LX_STATUS_ARTIGO.GetValues();
        }
        
        
        /// <summary>
        /// Editable(false) keeps the label out of editing. EmitDefaultValue = true means
        /// serialization always calls the getter and sends the label computed at that moment,
        /// including an empty one.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxStatusName
        {
            get
            {
                // The label is empty when ObjectExtension.IsNull reports the status as null.
                if (ObjectExtension.IsNull(this.LxStatus))
                {
                    this._lxStatusName = string.Empty;
                }
                else
                {
                    // Converts the byte to its decimal string because the dictionary is keyed by
                    // text; for LxStatus = 3 the key looked up is "3".
                    var value = this.LxStatus.ToString();
                    var dict = GetLxStatusValues();
                    // An unknown code gives an empty string instead of a KeyNotFoundException from
                    // the indexer. For example, with LxStatus = 3 and no "3" key, the property
                    // returns "".
                    var label = dict.ContainsKey(value) ? dict[value] : string.Empty;

                    // Writes only on change; either way the field then equals the label for the
                    // current LxStatus.
                    if (label != this._lxStatusName)
                        this._lxStatusName  = label;
                }

                return this._lxStatusName;
            }
            // Stores any string, for example during deserialization, but the next get recomputes
            // the label from LxStatus and replaces it.
            set { this._lxStatusName = value; }
        }
        
    }
}
