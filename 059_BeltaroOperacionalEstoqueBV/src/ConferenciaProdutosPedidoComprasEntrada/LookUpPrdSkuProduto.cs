/*
 * Holds one lookup row for PRD_SKU_PRODUTO: SKU code and description, SKU id, status id and code,
 * and separate inactive flags whose paths end at the SKU and at its article. Serializer and
 * DataAnnotations attributes describe each property for consumers that read them by reflection;
 * the properties just store what is assigned. LxStatusName is computed on each read by turning
 * LxStatus into its decimal string and looking it up in GetLxStatusValues, with an empty string
 * when the code is absent.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Operacional.Estoque.BV.ConferenciaProdutosPedidoComprasEntrada
{
    /// <summary>
    /// .:VIEW OBJECT:.
    /// Tabela: PRD_SKU_PRODUTO
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up PRD_SKU_PRODUTO];DisplayName[Look Up PRD_SKU_PRODUTO];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto {

        /// <summary>
        /// This limit and the 120 on DescSku are checked only by a DataAnnotations validator, never
        /// by the setter.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Cod Sku", Description = "", Order = 0, GroupName = "")]
        [StringLengthAttribute(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku {
            get {
                return _CodSku;
            }
            set {
                if ((_CodSku != value)) {
                    _CodSku = value;
                }
            }
        }
        private string _CodSku;

        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Desc Sku", Description = "", Order = 1, GroupName = "")]
        [StringLengthAttribute(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku {
            get {
                return _DescSku;
            }
            set {
                if ((_DescSku != value)) {
                    _DescSku = value;
                }
            }
        }
        private string _DescSku;

        /// <summary>
        /// Key together with IdStatus, so DataAnnotations consumers identify a row by that pair of
        /// ids; it reads 0 until assigned.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DataMember()]
        [Display(Name = "Id Sku", Description = "", Order = 2, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku {
            get {
                return _IdSku;
            }
            set {
                if ((_IdSku != value)) {
                    _IdSku = value;
                }
            }
        }
        private int _IdSku;

        /// <summary>
        /// The only member in this class with AutoGenerateField = false, so generated UI omits it
        /// while serializers still include it.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Inativo", Description = "", Order = 3, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.INATIVO]")]
        public bool Inativo {
            get {
                return _Inativo;
            }
            set {
                if ((_Inativo != value)) {
                    _Inativo = value;
                }
            }
        }
        private bool _Inativo;

        /// <summary>
        /// Short id that completes the two-part key with IdSku; its FilterDataKey reaches
        /// PRD_STATUS through PRD_ARTIGO.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DataMember()]
        [Display(Name = "Id Status", Description = "", Order = 4, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
        public short IdStatus {
            get {
                return _IdStatus;
            }
            set {
                if ((_IdStatus != value)) {
                    _IdStatus = value;
                }
            }
        }
        private short _IdStatus;

        /// <summary>
        /// Byte status code; LxStatusName reads it on every get, so assigning it changes the name
        /// returned by the next read.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Lx Status", Description = "", Order = 5, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
        public byte LxStatus {
            get {
                return _LxStatus;
            }
            set {
                if ((_LxStatus != value)) {
                    _LxStatus = value;
                }
            }
        }
        private byte _LxStatus;

        /// <summary>
        /// Kept apart from Inativo, whose path ends at PRD_SKU_PRODUTO rather than PRD_ARTIGO; both
        /// default to false.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Inativo Artigo", Description = "", Order = 6, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
        public bool InativoArtigo {
            get {
                return _InativoArtigo;
            }
            set {
                if ((_InativoArtigo != value)) {
                    _InativoArtigo = value;
                }
            }
        }
        private bool _InativoArtigo;

        /// <summary>
        /// Retorna lista de valores do campo LxStatus definido em pacote de domínios Lx_Status_Artigo
        /// </summary>
        /// <returns>Lista de valores do campo LxStatus definido em pacote de domínios Lx_Status_Artigo</returns>
        public Dictionary<string, string> GetLxStatusValues()
        {
            // Each read of LxStatusName calls this once and uses the dictionary for lookup only.
            return Domains.LX_STATUS_ARTIGO.GetValues();
        }

        /// <summary>
        /// EmitDefaultValue = true keeps a null name in DataContract output; Editable(false) marks
        /// it read-only for generated UI.
        /// </summary>
        [DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxStatusName")]
        [XmlAttributeAttribute()]
        [Display(Name = "Lx Status", Description = "", Order = 0, GroupName = "")]
        [EditableAttribute(false)]
        [BeltaroPublicationFieldAttribute(EdmKey="", IsSuggestion=false, LookUpInfo="")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        public String LxStatusName {
            get
            {
                if(LxStatus.IsNull())
                    _lxStatusName = string.Empty;
                else
                {
                    // Example: LxStatus left at its default 0 gives the key "0", which yields a
                    // name only if the domain defines "0".
                    var key = this.LxStatus.ToString();
                    var values = GetLxStatusValues();
                    // The ContainsKey test avoids the KeyNotFoundException the indexer throws for
                    // a missing code and supplies an empty string instead.
                    var value = values.ContainsKey(key) ? values[key] : string.Empty;

                    // Skipping an equal write changes nothing; the field always ends equal to the
                    // looked-up value.
                    if(value != _lxStatusName)
                        _lxStatusName = value;
                }

                return _lxStatusName;
            }

            // Whatever is assigned here is replaced by the next get, since the getter recomputes
            // the name from LxStatus.
            set
            {
                _lxStatusName = value;
            }
        }
        /// <summary>
        /// Holds the last computed or assigned text; every read rewrites it first.
        /// </summary>
        private String _lxStatusName;

    }
}
