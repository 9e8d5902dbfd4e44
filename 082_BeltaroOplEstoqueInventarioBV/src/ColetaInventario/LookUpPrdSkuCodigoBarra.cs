/*
 * Holds one barcode lookup row for a SKU: the SKU code, description and id, the barcode, the
 * article id, two inactive flags, and the article status as a raw byte code and as a readable
 * label. Each stored value sits behind a property that assigns its backing field only when the
 * incoming value differs, with no validation or other side effect. DataContract and XmlAttribute
 * markings let the row pass through both DataContractSerializer and XmlSerializer, while the data
 * annotations carry display order, visibility, key membership and maximum lengths for UI and
 * validation code. The label is derived on every read by turning LxStatus into decimal text and
 * looking it up in the LX_STATUS_ARTIGO value table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Opl.Estoque.Inventario.BV.Domains;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{
    
    ///<summary>
    ///Objeto de LookUp da entidade Código das Barras Por SKU (PRD_SKU_CODIGO_BARRA).
    ///</summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
    public class LookUpPrdSkuCodigoBarra
    {
        #region Atributos
        
        /// <summary>
        /// Backing fields for the properties below; the strings start as null and the numbers and
        /// flags as zero or false until a setter or a serializer fills them.
        /// </summary>
        private string _CodSku;
        private string _DescSku;
        private int _IdSku;
        private string _CodigoBarra;
        private int _IdArtigo;
        private bool _InativoArtigo;
        private bool _Inativo;
        private short _IdStatus;
        private byte _LxStatus;
        #endregion
        

        #region Propriedades
        
        /// <summary>
        /// StringLength(25) only declares a limit for validators and UI code; the setter below
        /// stores longer text unchanged. FilterDataKey reads the value from COD_SKU on
        /// PRD_SKU_PRODUTO, reached from PRD_SKU_CODIGO_BARRA.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Código Produto (SKU)", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku
        {
            get
            { return _CodSku; }
            set
            {
                // The inequality check only skips a redundant write; the end state is the same as
                // a plain assignment, and nothing else happens.
                if (_CodSku != value)
                    _CodSku = value;
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku
        {
            get
            { return _DescSku; }
            set
            {
                if (_DescSku != value)
                    _DescSku = value;
            }
        }
        
        /// <summary>
        /// IdSku is one of three [Key] members here, with IdArtigo and IdStatus, so code that
        /// builds identity from key attributes sees a composite key. AutoGenerateField = false
        /// keeps it out of generated fields.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Sku", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku
        {
            get
            { return _IdSku; }
            set
            {
                if (_IdSku != value)
                    _IdSku = value;
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Código de Barras", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA]")]
        public string CodigoBarra
        {
            get
            { return _CodigoBarra; }
            set
            {
                if (_CodigoBarra != value)
                    _CodigoBarra = value;
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Artigo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo
        {
            get
            { return _IdArtigo; }
            set
            {
                if (_IdArtigo != value)
                    _IdArtigo = value;
            }
        }
        
        /// <summary>
        /// InativoArtigo follows the article's INATIVO column through PRD_ARTIGO, whereas Inativo
        /// below follows the SKU product's own INATIVO column; the two flags are stored
        /// independently.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Inativo Artigo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public bool InativoArtigo
        {
            get
            { return _InativoArtigo; }
            set
            {
                if (_InativoArtigo != value)
                    _InativoArtigo = value;
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo
        {
            get
            { return _Inativo; }
            set
            {
                if (_Inativo != value)
                    _Inativo = value;
            }
        }
        
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Id Status", Description = "", Order = 7, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        public short IdStatus
        {
            get
            { return _IdStatus; }
            set
            {
                if (_IdStatus != value)
                    _IdStatus = value;
            }
        }
        
        /// <summary>
        /// LxStatus is the raw status code, shown as a ComboBox and hidden from generated fields;
        /// its readable label is exposed through LxStatusName.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Lx Status", Description = "", Order = 8, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        public byte LxStatus
        {
            get
            { return _LxStatus; }
            set
            {
                if (_LxStatus != value)
                    _LxStatus = value;
            }
        }
        #endregion


        #region Métodos Auxiliares

        /// <summary>
        /// Returns the label table for article status codes; LxStatusName asks for it again on
        /// every read instead of keeping it on this object.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> GetLxStatusValues()
        {
            return LX_STATUS_ARTIGO.GetValues();
        }

        /// <summary>
        /// Holds the label from the last read or assignment; each read of LxStatusName overwrites
        /// it, so a later read returns the recomputed label whatever was assigned.
        /// </summary>
        private string _lxStatusName;

        /// <summary>
        /// Obtém o nome do registro da entidade Código das Barras Por SKU (PRD_SKU_CODIGO_BARRA).
        /// </summary>
        [DataMember(IsRequired = false, Name="LxStatusName", EmitDefaultValue = true)]
        [XmlAttribute]
        [EditableAttribute(false)]
        [Display(Name = "Lx Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxStatusName
        {
            get 
            {
                if (LxStatus.IsNull()){
                    _lxStatusName = string.Empty;
                }
            else {
                    // The key is the status byte as decimal text, e.g. LxStatus 3 gives "3"; if
                    // the table holds "3" its label is used, otherwise the name becomes an empty
                    // string instead of the indexer throwing.
                    var key = LxStatus.ToString();
                    var values = GetLxStatusValues();
                    var name = values.ContainsKey(key) ? values[key] : string.Empty;
                    if (name != _lxStatusName)
                        _lxStatusName = name;
                }

                return _lxStatusName;
            }
            set
            {
                // Setting the name does not change LxStatus and is replaced on the next read by
                // the getter.
                _lxStatusName = value;
            }
        }
        #endregion
    }
}
