/*
 * Flattens one FIN_TEF_REDE_BANDEIRA row for lookups into a single serializable object. It holds
 * the row's own columns plus columns reached through its FIN_TEF_BANDEIRA and LJV_TEF_REDE
 * relations, as the FilterDataKey paths show, and the "Custom" properties carry those related
 * values. The byte card type becomes readable text through LxTipoCartaoTefBandeiraName, which
 * looks the code up in the LX_TIPO_CARTAO domain via GetLxTipoCartaoTefBandeiraValues on every
 * read. Apart from that getter, every property only stores what it is given.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Beltaro.Tools;
using System.Collections.Generic;
using Beltaro.Business.Common;
using Beltaro.Operacional.Loja.Apoio.BV;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up FIN_TEF_REDE_BANDEIRA];DisplayName[Rede Bandeira];Height[0];Width[0];EdmEntityName[FIN_TEF_REDE_BANDEIRA]")]
    public class LookUpFinTefRedeBandeira
    {
        #region Primitive Property
        /// <summary>
        /// This is one of three [Key] properties, together with IdCodTefBandeiraCustom and
        /// LxCodTefRedeCustom, so a record is identified by the combination of all three values and
        /// not by this integer alone.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Código da Rede/Bandeira (TEF)", Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.ID_TEF_REDE_BANDEIRA]")]
        public System.Int32 IdTefRedeBandeira
        {
            get
            {
                return _IdTefRedeBandeira;
            }
            set
            {
                if (_IdTefRedeBandeira != value)
                {
                    _IdTefRedeBandeira = value;
                }
            }
        }
        /// <summary>
        /// Starts at 0 until set, so an unfilled record has 0 as this key part.
        /// </summary>
        private System.Int32 _IdTefRedeBandeira = default(System.Int32);

        /// <summary>
        /// Read from the INATIVO column and shown as a check box; it is false until set.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Inativo", Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.INATIVO]")]
        public System.Boolean InativoTefBandeira
        {
            get
            {
                return _InativoTefBandeira;
            }
            set
            {
                if (_InativoTefBandeira != value)
                {
                    _InativoTefBandeira = value;
                }
            }
        }
        private System.Boolean _InativoTefBandeira = default(System.Boolean);

        /// <summary>
        /// Raw card-type code. Its default of 0 is still looked up in the domain by
        /// LxTipoCartaoTefBandeiraName, giving the text stored under "0", or an empty string if
        /// there is none.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Tipo Cartão", Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.LX_TIPO_CARTAO]")]
        public System.Byte LxTipoCartaoTefBandeira
        {
            get
            {
                return _LxTipoCartaoTefBandeira;
            }
            set
            {
                if (_LxTipoCartaoTefBandeira != value)
                {
                    _LxTipoCartaoTefBandeira = value;
                }
            }
        }
        private System.Byte _LxTipoCartaoTefBandeira = default(System.Byte);

        /// <summary>
        /// Bandeira code taken from the related FIN_TEF_BANDEIRA row, limited to five characters
        /// like the key of that table.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Código da Bandeira (TEF)", Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_BANDEIRA_CONFAZ]")]
        [StringLength(5)]
        public System.String CodBandeiraConfazCustom
        {
            get
            {
                return _CodBandeiraConfazCustom;
            }
            set
            {
                if (_CodBandeiraConfazCustom != value)
                {
                    _CodBandeiraConfazCustom = value;
                }
            }
        }
        private System.String _CodBandeiraConfazCustom;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Bandeira (TEF)", Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA]")]
        [StringLength(60)]
        public System.String DescTefBandeiraCustom
        {
            get
            {
                return _DescTefBandeiraCustom;
            }
            set
            {
                if (_DescTefBandeiraCustom != value)
                {
                    _DescTefBandeiraCustom = value;
                }
            }
        }
        private System.String _DescTefBandeiraCustom;

        /// <summary>
        /// Second key part. AutoGenerateField = false hides it from screens built from the Display
        /// metadata, while CodBandeiraConfazCustom and DescTefBandeiraCustom, at orders 3 and 4,
        /// show the same bandeira to the user.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Código da Rede do TEF", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA]")]
        [StringLength(5)]
        public System.String IdCodTefBandeiraCustom
        {
            get
            {
                return _IdCodTefBandeiraCustom;
            }
            set
            {
                if (_IdCodTefBandeiraCustom != value)
                {
                    _IdCodTefBandeiraCustom = value;
                }
            }
        }
        private System.String _IdCodTefBandeiraCustom;

        /// <summary>
        /// Network code and description, at orders 6 and 7, come from LJV_TEF_REDE and mirror
        /// CodRedeConfaz and DescTefRede of LookUpLjvTefRede.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Código da Rede (TEF)", Description = "", Order = 6)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.COD_REDE_CONFAZ]")]
        [StringLength(5)]
        public System.String CodRedeConfazCustom
        {
            get
            {
                return _CodRedeConfazCustom;
            }
            set
            {
                if (_CodRedeConfazCustom != value)
                {
                    _CodRedeConfazCustom = value;
                }
            }
        }
        private System.String _CodRedeConfazCustom;

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Rede (TEF)", Description = "", Order = 7)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE]")]
        [StringLength(60)]
        public System.String DescTefRedeCustom
        {
            get
            {
                return _DescTefRedeCustom;
            }
            set
            {
                if (_DescTefRedeCustom != value)
                {
                    _DescTefRedeCustom = value;
                }
            }
        }
        private System.String _DescTefRedeCustom;

        /// <summary>
        /// Third key part, hidden in the same way as IdCodTefBandeiraCustom and taken from the
        /// related LJV_TEF_REDE row.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display( Name = "Código da Rede TEF", Description = "", Order = 8, AutoGenerateField = false)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE]")]
        [StringLength(5)]
        public System.String LxCodTefRedeCustom
        {
            get
            {
                return _LxCodTefRedeCustom;
            }
            set
            {
                if (_LxCodTefRedeCustom != value)
                {
                    _LxCodTefRedeCustom = value;
                }
            }
        }
        private System.String _LxCodTefRedeCustom;
        #endregion
        #region Domain Property
        /// <summary>
        /// Returns whatever Domains.LX_TIPO_CARTAO.GetValues() gives, which is a map from code text
        /// to display text. LxTipoCartaoTefBandeiraName calls it on each read.
        /// </summary>
        public Dictionary<string, string> GetLxTipoCartaoTefBandeiraValues()
        {
            return Domains.LX_TIPO_CARTAO.GetValues();
        }
        #endregion
        #region Name Propriety
        /// <summary>
        /// Serialized under the explicit name LxTipoCartaoTefBandeiraName and marked as not
        /// required, so a payload without it still deserializes. Editable(false) marks it as
        /// derived display text.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoCartaoTefBandeiraName")]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo Cartão", Description = "", Order = 0)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField()]
        public string LxTipoCartaoTefBandeiraName
        {
            get
            {
                // Runs the IsNull extension on the byte; when that reports null, the name is
                // cleared to an empty string.
                if (this.LxTipoCartaoTefBandeira.IsNull())
                {
                    _lxTipoCartaoTefBandeiraName = string.Empty;
                }
                else
                {
                    // The byte is turned into its decimal text to match the dictionary keys; for
                    // example, a LxTipoCartaoTefBandeira of 2 looks up "2".
                    var key = this.LxTipoCartaoTefBandeira.ToString();
                    var values = this.GetLxTipoCartaoTefBandeiraValues();
                    // A code missing from the domain yields an empty string instead of an
                    // exception from the indexer.
                    var displayValue = values.ContainsKey(key) ? values[key] : string.Empty;
                    // Assigning only on a difference avoids a redundant write. Either branch
                    // leaves the field equal to the derived value.
                    if (displayValue != this._lxTipoCartaoTefBandeiraName)
                        this._lxTipoCartaoTefBandeiraName = displayValue;
                }

                return _lxTipoCartaoTefBandeiraName;
            }
            // Both getter branches overwrite the backing field, so a value given here is replaced
            // at the next read and is never returned.
            set
            {
                _lxTipoCartaoTefBandeiraName = value;
            }
        }
        private string _lxTipoCartaoTefBandeiraName;
        #endregion
    }
}
