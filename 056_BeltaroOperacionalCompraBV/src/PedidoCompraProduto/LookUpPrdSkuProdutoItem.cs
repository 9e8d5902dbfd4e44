/*
 * Represents one PRD_SKU_PRODUTO lookup row. It holds the SKU code and description, the id of the
 * article it belongs to, that article's status id and status code, the inactive and purchase
 * flags, and the minimum and multiple purchase quantities. Attribute metadata drives
 * serialization, display and filtering, and several filter keys reach through PRD_ARTIGO and
 * PRD_STATUS rather than the SKU table. LxStatusName is derived on every read from LxStatus
 * through GetLxStatusValues, which uses the LX_STATUS_ARTIGO domain. The other properties store
 * values as given.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Beltaro.Tools;


namespace Beltaro.Operacional.Compra.BV.PedidoCompraProduto
{
    /// <summary>
    /// Entities pins IdSku as the lookup key, matching the Key member below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Produto];Height[0];Width[0];Entities[PRD_SKU_PRODUTO:IdSku];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProdutoItem
    {
        #region Member Variables
        /// <summary>
        /// _Inativo backs a flag whose filter key is the article's INATIVO column, not a SKU
        /// column.
        /// </summary>
        private bool _Inativo;
        private int _IdArtigo;
        private bool _IndicaSkuCompra;
        private byte _LxStatus;
        private int _IdSku;
        /// <summary>
        /// Nullable quantities: null means no value is present, which is distinct from zero.
        /// </summary>
        private decimal? _QtdeMinCompra;
        private decimal? _QtdeMultiploCompra;
        private short _IdStatus;
        private string _DescSku;
        private string _CodSku;
        #endregion

        #region Public Properties
        /// <summary>
        /// The SKU code is limited to 25 characters and is the first generated column.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Código do SKU",Description="",Order=0,AutoGenerateField = true, GroupName = "")]
        [StringLength(25)]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        #endregion
        public string CodSku
        {
            get { return _CodSku; }
            set
            {
                if (_CodSku != value)
                {
                    _CodSku = value;
                }
            }
        }

        /// <summary>
        /// The SKU description is limited to 120 characters and shown as the second column.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="SKU",Description="",Order=1,AutoGenerateField = true, GroupName = "")]
        [StringLength(120)]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        #endregion
        public string DescSku
        {
            get { return _DescSku; }
            set
            {
                if (_DescSku != value)
                {
                    _DescSku = value;
                }
            }
        }

        /// <summary>
        /// Links the SKU to its article through PRD_ARTIGO.ID_ARTIGO; hidden from generated
        /// columns.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Artigo",Description="",Order=2,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        #endregion
        public int IdArtigo
        {
            get { return _IdArtigo; }
            set
            {
                if (_IdArtigo != value)
                {
                    _IdArtigo = value;
                }
            }
        }

        /// <summary>
        /// Key of the lookup row, as listed under Entities on the class.
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Sku",Description="",Order=3,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        #endregion
        public int IdSku
        {
            get { return _IdSku; }
            set
            {
                if (_IdSku != value)
                {
                    _IdSku = value;
                }
            }
        }

        /// <summary>
        /// A short reached through PRD_ARTIGO.PRD_STATUS, so it identifies the article's status
        /// row; LxStatus below is a column of that same status row.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Status",Description="",Order=4,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        #endregion
        public short IdStatus
        {
            get { return _IdStatus; }
            set
            {
                if (_IdStatus != value)
                {
                    _IdStatus = value;
                }
            }
        }

        /// <summary>
        /// Because the filter key is PRD_ARTIGO.INATIVO, filtering by this flag filters on the
        /// article rather than on the SKU.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo",Description="",Order=5,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        #endregion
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
        /// Flag read from the SKU's own INDICA_SKU_COMPRA column.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Indica Sku Compra",Description="",Order=6,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INDICA_SKU_COMPRA]")]
        #endregion
        public bool IndicaSkuCompra
        {
            get { return _IndicaSkuCompra; }
            set
            {
                if (_IndicaSkuCompra != value)
                {
                    _IndicaSkuCompra = value;
                }
            }
        }

        /// <summary>
        /// A byte code from 0 to 255; LxStatusName turns it into text.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Lx Status",Description="",Order=7,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        #endregion
        public byte LxStatus
        {
            get { return _LxStatus; }
            set
            {
                if (_LxStatus != value)
                {
                    _LxStatus = value;
                }
            }
        }

        /// <summary>
        /// XmlElement is used instead of XmlAttribute because XmlSerializer cannot map a nullable
        /// value type to an attribute and fails when building its mapping.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElement]
        [Editable(true)]
        [Display(Name="Qtde Min Compra",Description="",Order=8,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MIN_COMPRA]")]
        #endregion
        public decimal? QtdeMinCompra
        {
            get { return _QtdeMinCompra; }
            set
            {
                // The lifted != on decimal? treats null and a number as different and two nulls as
                // equal, so setting null over null stores nothing new.
                if (_QtdeMinCompra != value)
                {
                    _QtdeMinCompra = value;
                }
            }
        }

        /// <summary>
        /// Same nullable element mapping as QtdeMinCompra, for the purchase multiple.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlElement]
        [Editable(true)]
        [Display(Name="Qtde Multiplo Compra",Description="",Order=9,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.QTDE_MULTIPLO_COMPRA]")]
        #endregion
        public decimal? QtdeMultiploCompra
        {
            get { return _QtdeMultiploCompra; }
            set
            {
                if (_QtdeMultiploCompra != value)
                {
                    _QtdeMultiploCompra = value;
                }
            }
        }
        /// <summary>
        /// Last text resolved by LxStatusName, overwritten on each read.
        /// </summary>
        private string _lxStatusName;

        [DataMember(IsRequired = false, Name = "LxStatusName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        #region Beltaro            
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        #endregion
        public string LxStatusName
        {
            get
            {
                // If IsNull reports the status code as absent, the name is cleared without a
                // domain lookup.
                if (LxStatus.IsNull())
                {
                    _lxStatusName = String.Empty;
                }
                else
                {
                    // For example, LxStatus = 2 gives the key "2".
                    var value = LxStatus.ToString();
                    var values = GetLxStatusValues();

                    // An unknown status code yields an empty name instead of throwing.
                    var description = values.ContainsKey(value) ? values[value] : String.Empty;
                    if (description != _lxStatusName) _lxStatusName = description;
                }
                return _lxStatusName;
            }
            set
            {
                // Any value set here is replaced on the next read, because the getter recomputes
                // it from LxStatus.
                _lxStatusName = value;
            }

        }
		
        public Dictionary<string, string> GetLxStatusValues()
        {
            // The pairs come from Domains.LX_STATUS_ARTIGO, whose name differs from the
            // property's, so changes to that domain's codes change the names produced for
            // LxStatus.
            return Domains.LX_STATUS_ARTIGO.GetValues();
        }
        #endregion
    }
}
