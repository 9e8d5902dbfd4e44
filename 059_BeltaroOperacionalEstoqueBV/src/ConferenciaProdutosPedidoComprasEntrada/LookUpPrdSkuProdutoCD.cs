/*
 * Holds one lookup row for PRD_SKU_PRODUTO with the same members as LookUpPrdSkuProduto but a
 * different display setup. It has fuller labels and a changed member order, and sets
 * AutoGenerateField = false on IdSku, InativoArtigo, IdStatus and LxStatus while Inativo has it
 * set to true. Values are stored as assigned, and the attributes serve DataContract, XML and
 * DataAnnotations consumers. LxStatusName is recomputed on every read from LxStatus through the
 * dictionary from GetLxStatusValues, giving an empty string for codes it lacks.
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
    public class LookUpPrdSkuProdutoCD {

        /// <summary>
        /// The 25-character limit, like the 120 on DescSku, is checked only by a DataAnnotations
        /// validator; the setter accepts any length.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Código do Produto (SKU)", Description = "", Order = 0, GroupName = "")]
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
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, GroupName = "")]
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
        /// Key together with IdStatus, so a row is identified by the pair; AutoGenerateField =
        /// false hides it from generated fields but not from serialization.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DataMember()]
        [Display(Name = "Id Sku", Description = "", Order = 2, GroupName = "", AutoGenerateField = false)]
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
        /// Hidden from generated UI, whereas Inativo sets AutoGenerateField = true, so of the two
        /// flags only Inativo is shown there; the paths end at PRD_ARTIGO here and PRD_SKU_PRODUTO
        /// for Inativo.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Inativo Artigo", Description = "", Order = 3, GroupName = "", AutoGenerateField = false)]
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

        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Inativo", Description = "", Order = 4, GroupName = "", AutoGenerateField = true)]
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
        /// Second key member, a short that reads 0 until assigned; hidden from generated fields
        /// like IdSku.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DataMember()]
        [Display(Name = "Id Status", Description = "", Order = 5, GroupName = "", AutoGenerateField = false)]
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
        /// Hidden from generated fields itself; the readable LxStatusName, which sets no
        /// AutoGenerateField, is derived from it on each read.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Lx Status", Description = "", Order = 6, GroupName = "", AutoGenerateField = false)]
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
        /// Retorna lista de valores do campo LxStatus definido em pacote de domínios Lx_Status_Artigo
        /// </summary>
        /// <returns>Lista de valores do campo LxStatus definido em pacote de domínios Lx_Status_Artigo</returns>
        public Dictionary<string, string> GetLxStatusValues()
        {
            // Called once per read of LxStatusName; the getter only reads the returned dictionary.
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
                // When IsNull reports LxStatus as null, the name becomes an empty string and no
                // lookup is made.
                if(LxStatus.IsNull())
                    _lxStatusName = string.Empty;
                else
                {
                    // Example: LxStatus = 7 gives the key "7"; the entry for "7" is returned if
                    // present, otherwise an empty string.
                    var key = this.LxStatus.ToString();
                    var values = GetLxStatusValues();
                    // ContainsKey is tested first because the Dictionary indexer throws
                    // KeyNotFoundException for a code the domain lacks.
                    var value = values.ContainsKey(key) ? values[key] : string.Empty;

                    // The equality check only skips an identical write; either way the returned
                    // text equals the looked-up value.
                    if(value != _lxStatusName)
                        _lxStatusName = value;
                }

                return _lxStatusName;
            }

            // An assigned name is overwritten by the next get, so changing LxStatus is what
            // changes the name returned.
            set
            {
                _lxStatusName = value;
            }
        }
        /// <summary>
        /// Holds the last computed or assigned text; every read rewrites it before returning.
        /// </summary>
        private String _lxStatusName;

    }
}
