/*
 * Holds one inventory lookup row for the collection screens. The object carries an adjustment
 * inventory's number, description, status and adjustment type, plus the branch, store, document
 * type and operation purpose it belongs to. Every plain property stores and returns its backing
 * field. LxTipoAjusteName derives a text label from the numeric LxTipoAjuste by looking its string
 * form up in the dictionary from LX_TIPO_AJUSTE.GetValues(), recomputing on every read. Four
 * properties carry [Key], so the entity key is composite.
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
    /// The FunctionalPoint string names STK_ROMANEIO_AJUSTE as the entity, and each property's
    /// FilterDataKey is a column path starting from it. Several paths go through STK_ROMANEIO to
    /// TBC_FILIAL, LJV_LOJA, MVD_DOCUMENTO_TIPO or LCF_OPERACAO_FINALIDADE.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable()]
    [FunctionalPoint("ClassDescription[];DisplayName[Inventário];Height[0];Width[0];EdmEntityName[STK_ROMANEIO_AJUSTE]")]
    	
    public class LookUpStkRomaneio 
    {
        /// <summary>
        /// Backing fields. Setters compare before writing but raise no notification and run no
        /// validation, so assigning the same value or a new one has the same observable effect.
        /// </summary>
        private int _NumeroRomaneio;
        private string _DescInventario;
        private long _IdStkRomaneioInventario;
        private short _LxStatusInventario;
        private int _LxTipoAjuste;
        private string _CodigoFilial;
        private string _NomeFilial;
        private string _CodLojaInventario;
        private string _DescLojaInventario;
        private Nullable<int> _IdLojaInventario;
        private short _IdDocumentoTipo;
        private int _IdOperacaoFinalidade;
        /// <summary>
        /// Cache behind LxTipoAjusteName; every read of that property replaces it.
        /// </summary>
        private String _lxTipoAjusteName;

        /// <summary>
        /// Displayed as the inventory number. Its FilterDataKey path goes through STK_ROMANEIO, so
        /// the number comes from the romaneio, not from a column of the adjustment row itself.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nº do Inventário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.NUMERO_ROMANEIO]")]
        public int NumeroRomaneio
        {
            get
            {
                return this._NumeroRomaneio;
            }
            set
            { 
                if (this._NumeroRomaneio != value)
                {
                    this._NumeroRomaneio = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inventário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.DESC_INVENTARIO]")]
        public string DescInventario
        {
            get
            {
                return this._DescInventario;
            }
            set
            { 
                if (this._DescInventario != value)
                {
                    this._DescInventario = value;
                }
            }
        }
        
        /// <summary>
        /// First of four [Key] properties, with IdLojaInventario, IdDocumentoTipo and
        /// IdOperacaoFinalidade; a row is identified by all four together. This id is a long, while
        /// the other ids are int or short.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Stk Romaneio", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.ID_STK_ROMANEIO]")]
        public long IdStkRomaneioInventario
        {
            get
            {
                return this._IdStkRomaneioInventario;
            }
            set
            { 
                if (this._IdStkRomaneioInventario != value)
                {
                    this._IdStkRomaneioInventario = value;
                }
            }
        }
        
        /// <summary>
        /// Status is kept as a raw short shown in a TextBox, with no label property, unlike
        /// LxTipoAjuste. AutoGenerateField = false keeps it out of generated fields.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = " Status do Inventário", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_STATUS_INVENTARIO]")]
        
        
        public short LxStatusInventario
        {
            get
            {
                return this._LxStatusInventario;
            }
            set
            { 
                if (this._LxStatusInventario != value)
                {
                    this._LxStatusInventario = value;
                }
            }
        }
        
        /// <summary>
        /// Adjustment type code that LxTipoAjusteName turns into text. Any code missing from
        /// LX_TIPO_AJUSTE's dictionary shows as an empty label.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo do Ajuste", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_ROMANEIO_AJUSTE.LX_TIPO_AJUSTE]")]
        
        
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
        
        /// <summary>
        /// The StringLength limits on the branch and store fields (18, 60, 20, 60) are
        /// DataAnnotations rules checked by validation, not by the setters.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.CODIGO_FILIAL]")]
        		[StringLength(18)]
        
        
        public string CodigoFilial
        {
            get
            {
                return this._CodigoFilial;
            }
            set
            { 
                if (this._CodigoFilial != value)
                {
                    this._CodigoFilial = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.TBC_FILIAL.NOME_FILIAL]")]
        		[StringLength(60)]
        
        
        public string NomeFilial
        {
            get
            {
                return this._NomeFilial;
            }
            set
            { 
                if (this._NomeFilial != value)
                {
                    this._NomeFilial = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.COD_LOJA]")]
        		[StringLength(20)]
        
        
        public string CodLojaInventario
        {
            get
            {
                return this._CodLojaInventario;
            }
            set
            { 
                if (this._CodLojaInventario != value)
                {
                    this._CodLojaInventario = value;
                }
            }
        }
        
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 8, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.DESC_LOJA]")]
        		[StringLength(60)]
        
        
        public string DescLojaInventario
        {
            get
            {
                return this._DescLojaInventario;
            }
            set
            { 
                if (this._DescLojaInventario != value)
                {
                    this._DescLojaInventario = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable key part, serialized as an XmlElement because XmlSerializer rejects
        /// Nullable&lt;T&gt; as an attribute.
        /// </summary>
        [DataMember]
        [XmlElement]
        [Editable(true)]
        [Key]
        [Display(Name = "Id Loja", Description = "", Order = 9, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LJV_LOJA.ID_LOJA]")]
        public Nullable<int> IdLojaInventario
        {
            get
            {
                return this._IdLojaInventario;
            }
            set
            { 
                if (this._IdLojaInventario != value)
                {
                    this._IdLojaInventario = value;
                }
            }
        }
        
        /// <summary>
        /// Key part. Here [Key] follows Display, but attribute order has no effect.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Documento Tipo", Description = "", Order = 10, AutoGenerateField = false, GroupName = "")]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")]
        public short IdDocumentoTipo
        {
            get
            {
                return this._IdDocumentoTipo;
            }
            set
            { 
                if (this._IdDocumentoTipo != value)
                {
                    this._IdDocumentoTipo = value;
                }
            }
        }
        
        /// <summary>
        /// Last key part. This, IdDocumentoTipo and IdStkRomaneioInventario are value types and can
        /// never be null, so IdLojaInventario is the only key part that can be missing.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 11, AutoGenerateField = false, GroupName = "")]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO_AJUSTE.STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        public int IdOperacaoFinalidade
        {
            get
            {
                return this._IdOperacaoFinalidade;
            }
            set
            { 
                if (this._IdOperacaoFinalidade != value)
                {
                    this._IdOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Fornece o dicionário dos valores de enumeração
        /// </summary>
        public Dictionary<string, string> GetLxTipoAjusteValues(  )
        {
            // Returns the code-to-label dictionary from LX_TIPO_AJUSTE. Its keys are strings, so
            // the int code must be converted before lookup.
            return LX_TIPO_AJUSTE.GetValues();
        }
        
        
        /// <summary>
        /// Shown but not editable (Editable(false), AutoGenerateField = true). EmitDefaultValue =
        /// true makes serialization always call the getter, so the value sent is the label derived
        /// at that moment.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoAjusteName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo do Ajuste", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxTipoAjusteName
        {
            get
            {
                // When ObjectExtension.IsNull reports the code as null, the label is empty;
                // otherwise it comes from the dictionary.
                if (ObjectExtension.IsNull(this.LxTipoAjuste))
                {
                    this._lxTipoAjusteName = string.Empty;
                }
                else
                {
                    // The lookup key is the decimal string of the code: LxTipoAjuste = 2 is
                    // searched as "2", and -1 as "-1".
                    var value = this.LxTipoAjuste.ToString();
                    var dict = GetLxTipoAjusteValues();
                    // A missing key gives an empty string instead of a KeyNotFoundException from
                    // the indexer. For example, if the dictionary lacks "2", the property returns
                    // "" for type 2.
                    var label = dict.ContainsKey(value) ? dict[value] : string.Empty;

                    // Writes only on change; after this the cache matches the current LxTipoAjuste
                    // either way.
                    if (label != this._lxTipoAjusteName)
                        this._lxTipoAjusteName  = label;
                }

                return this._lxTipoAjusteName;
            }
            // Accepts any string, for example from a deserialized payload, but the next read
            // discards it and recomputes the label from LxTipoAjuste.
            set { this._lxTipoAjusteName = value; }
        }
        
    }
}
