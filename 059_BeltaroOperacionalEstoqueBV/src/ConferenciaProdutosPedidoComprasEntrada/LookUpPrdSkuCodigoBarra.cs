/*
 * Holds one lookup row built from PRD_SKU_CODIGO_BARRA: SKU code and description, barcode, SKU,
 * article and status ids, two inactive flags and a status code, each a plain property over a
 * private field. The attributes describe every member for DataContract and XML serializers and for
 * DataAnnotations-driven screens, which read them by reflection; the class does no validation of
 * its own. The one derived member is LxStatusName. On every read it turns LxStatus into its
 * decimal string and looks that up in the dictionary from GetLxStatusValues, giving an empty
 * string when no entry matches.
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
    /// Tabela: PRD_SKU_CODIGO_BARRA
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[PRD_SKU_CODIGO_BARRA]")]
    public class LookUpPrdSkuCodigoBarra {

        /// <summary>
        /// StringLength(25) is a declared limit that only a DataAnnotations validator checks; the
        /// setter stores a longer string unchanged.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Código Produto (SKU)", Description = "", Order = 0, GroupName = "")]
        [StringLength(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku {
            get {
                return _CodSku;
            }
            set {
                // The inequality test only skips an equal assignment and has no other effect, so
                // the field always ends equal to value; every setter in the class follows this
                // pattern.
                if ((_CodSku != value)) {
                    _CodSku = value;
                }
            }
        }
        private string _CodSku;

        /// <summary>
        /// Capped at 120 characters for validation, under the same rule as CodSku: nothing in the
        /// setter enforces it.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Produto (SKU)", Description = "", Order = 1, GroupName = "")]
        [StringLengthAttribute(120)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.DESC_SKU]")]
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
        /// Marked Key together with IdArtigo and IdStatus, so DataAnnotations consumers identify a
        /// row by the three values combined; AutoGenerateField = false keeps it out of generated
        /// fields, but it is still serialized.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DataMember()]
        [Display(Name = "Id Sku", Description = "", Order = 2, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.ID_SKU]")]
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
        /// Its FilterDataKey path names a column of PRD_SKU_CODIGO_BARRA directly, whereas the SKU,
        /// article and status members reach theirs through PRD_SKU_PRODUTO.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Código de Barras", Description = "", Order = 3, GroupName = "")]
        [StringLengthAttribute(25)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.CODIGO_BARRA]")]
        public string CodigoBarra {
            get {
                return _CodigoBarra;
            }
            set {
                if ((_CodigoBarra != value)) {
                    _CodigoBarra = value;
                }
            }
        }
        private string _CodigoBarra;

        /// <summary>
        /// Second of the three key members; as an int it reads 0 until assigned, so an unfilled row
        /// carries zero in its key.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DataMember()]
        [Display(Name = "Id Artigo", Description = "", Order = 4, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.ID_ARTIGO]")]
        public int IdArtigo {
            get {
                return _IdArtigo;
            }
            set {
                if ((_IdArtigo != value)) {
                    _IdArtigo = value;
                }
            }
        }
        private int _IdArtigo;

        /// <summary>
        /// Separate from Inativo: this flag's path ends at PRD_ARTIGO and Inativo's at
        /// PRD_SKU_PRODUTO, so the two can differ for one row; both read false until set.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Inativo Artigo", Description = "", Order = 5, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.INATIVO]")]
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
        [Display(Name = "Inativo", Description = "", Order = 6, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.INATIVO]")]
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
        /// Third key member, held as a short, so its range is -32768 to 32767.
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [DataMember()]
        [Display(Name = "Id Status", Description = "", Order = 7, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.ID_STATUS]")]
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
        /// Stored as a byte (0 to 255); its decimal text is the key LxStatusName looks up, so
        /// LxStatus = 5 is matched against the entry "5".
        /// </summary>
        [XmlAttributeAttribute()]
        [EditableAttribute(true)]
        [DataMember()]
        [Display(Name = "Lx Status", Description = "", Order = 8, GroupName = "", AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[PRD_SKU_CODIGO_BARRA.PRD_SKU_PRODUTO.PRD_ARTIGO.PRD_STATUS.LX_STATUS]")]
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
            // Called on every read of LxStatusName; that getter only reads the returned
            // dictionary, through ContainsKey and the indexer.
            return Domains.LX_STATUS_ARTIGO.GetValues();
        }

        /// <summary>
        /// EmitDefaultValue = true makes DataContract output include the member even when it is
        /// null; Editable(false) marks it read-only for generated UI, in line with a getter that
        /// recomputes it.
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
                // When IsNull reports LxStatus as null, the name is set to an empty string and no
                // lookup is made.
                if(LxStatus.IsNull())
                    _lxStatusName = string.Empty;
                else
                {
                    // Example: LxStatus = 12 gives the key "12"; if the domain holds "12" its text
                    // is returned, otherwise the name becomes an empty string.
                    var key = this.LxStatus.ToString();
                    var values = GetLxStatusValues();
                    // ContainsKey is checked first because the Dictionary indexer throws
                    // KeyNotFoundException for an absent key.
                    var value = values.ContainsKey(key) ? values[key] : string.Empty;

                    // The comparison only skips an equal write, and in either case the field ends
                    // equal to value. The result therefore depends on LxStatus and the domain, not
                    // on earlier reads or writes.
                    if(value != _lxStatusName)
                        _lxStatusName = value;
                }

                return _lxStatusName;
            }

            // An assigned name lasts only until the next get, which overwrites it; to change the
            // name shown, change LxStatus.
            set
            {
                _lxStatusName = value;
            }
        }
        /// <summary>
        /// Holds the last computed or assigned text; the getter rewrites it before returning, so
        /// its earlier contents never affect the result.
        /// </summary>
        private String _lxStatusName;

    }
    
}
