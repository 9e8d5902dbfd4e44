/*
 * Most members are plain field-backed properties. The three Name properties compute their value on
 * each get: they turn the matching Lx code into a string key, look it up in the dictionary
 * returned by the matching Get…Values method, and store the result in a private field. The getter
 * rewrites that field on every read, so a name that was set or deserialized is replaced the next
 * time it is read. The Lx codes are therefore the source of truth, and because names follow the
 * codes at the moment of reading, no call order is required.
 */
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Opl.Estoque.Consulta.BV.Domains;
using System.ComponentModel;


namespace Beltaro.Opl.Estoque.Consulta.BV.ConsultaSaldoRetornar
{
    /// <summary>
    /// One row of the STK_ROMANEIO lookup. IdLoja, IdBandeiraRede, IdGpecon and IdPfj are all
    /// marked Key, so the row's identity is their combination, and any of those parts may be null.
    /// The three Lx codes are carried as raw numbers, each with a Name property that turns it into
    /// readable text. DataMember serves WCF data contracts, XmlAttribute/XmlElement serve XmlSerializer, and
    /// Serializable copies the fields, including the cached name fields.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up STK_ROMANEIO];DisplayName[Loja];Height[0];Width[0];EdmEntityName[STK_ROMANEIO]")]
    public class LookUpStkRomaneio
    {
        #region Constants and Fields

        /// <summary>
        /// Not nullable, so an unset date stays DateTime.MinValue and is still serialized as that
        /// value.
        /// </summary>
        private DateTime _DataStkMov;

        /// <summary>
        /// Byte code in the range 0 to 255; its decimal text keys the LX_TIPO_NF_RELACAO table.
        /// </summary>
        private Byte _LxTipoNfRelacao;

        private Byte _LxTipoOperacao;

        /// <summary>
        /// Int32, unlike the two Byte codes; its decimal text keys the LX_STATUS_ROMANEIO table.
        /// </summary>
        private Int32 _LxStatusRomaneio;

        private String _CodLoja;

        private String _DescLoja;

        /// <summary>
        /// Nullable, so an absent store link stays null rather than becoming 0; the nullable ids
        /// use XmlElement because XmlSerializer cannot write a Nullable&lt;T&gt; as an attribute.
        /// </summary>
        private Nullable<Int32> _IdLoja;

        private Nullable<Int32> _IdBandeiraRede;

        private Nullable<Int32> _IdGpecon;

        private String _CodigoPfj;

        private Nullable<Int32> _IdPfj;

        private String _NomeFantasiaApelido;

        /// <summary>
        /// Cache behind LxTipoNfRelacaoName; it holds only the last computed or assigned text.
        /// </summary>
        private String _lxTipoNfRelacaoName;

        private String _lxTipoOperacaoName;

        private String _lxStatusRomaneioName;

        #endregion

        #region DataMember Properties

        /// <summary>
        /// Gets or sets value of Data de Movimentação
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Data de Movimentação", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.DATA_STK_MOV]")]
        public DateTime DataStkMov
        {
            get
            {
                return _DataStkMov;
            }

            set
            {
                if (_DataStkMov != value)
                {
                    // DateTime comparison covers Kind-independent ticks only, so assigning an
                    // equal instant with a different Kind still counts as equal and is skipped.
                    _DataStkMov = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Tipo NfF Relação
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo NfF Relação", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_NF_RELACAO]")]
        public Byte LxTipoNfRelacao
        {
            get
            {
                return _LxTipoNfRelacao;
            }

            set
            {
                if (_LxTipoNfRelacao != value)
                {
                    _LxTipoNfRelacao = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Tipo de Operação
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_ROMANEIO.LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        public Byte LxTipoOperacao
        {
            get
            {
                return _LxTipoOperacao;
            }

            set
            {
                if (_LxTipoOperacao != value)
                {
                    _LxTipoOperacao = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Status Romaneio
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Status Romaneio", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[STK_ROMANEIO.LX_STATUS_ROMANEIO]")]
        public Int32 LxStatusRomaneio
        {
            get
            {
                return _LxStatusRomaneio;
            }

            set
            {
                if (_LxStatusRomaneio != value)
                {
                    _LxStatusRomaneio = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Código de Loja
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código de Loja", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LJV_LOJA.COD_LOJA]")]
        public String CodLoja
        {
            // StringLength(20) is not enforced by the setter; only validation rejects longer store
            // codes.
            get
            {
                return _CodLoja;
            }

            set
            {
                if (_CodLoja != value)
                {
                    _CodLoja = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Loja
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LJV_LOJA.DESC_LOJA]")]
        public String DescLoja
        {
            get
            {
                return _DescLoja;
            }

            set
            {
                if (_DescLoja != value)
                {
                    _DescLoja = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Id Loja
        /// </summary>
        [DataMember]
        [Key()]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Loja", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LJV_LOJA.ID_LOJA]")]
        public Nullable<Int32> IdLoja
        {
            get
            {
                return _IdLoja;
            }

            set
            {
                // Lifted comparison: null and 5 differ, null and null are equal, so assigning null
                // over null leaves the field untouched.
                if (_IdLoja != value)
                {
                    _IdLoja = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Id Bandeira Rede
        /// </summary>
        [DataMember]
        [Key()]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 7, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public Nullable<Int32> IdBandeiraRede
        {
            // Like IdLoja, this is one part of the composite key, so two rows that share a store
            // but differ here are separate keys.
            get
            {
                return _IdBandeiraRede;
            }

            set
            {
                if (_IdBandeiraRede != value)
                {
                    _IdBandeiraRede = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Id Gpecon
        /// </summary>
        [DataMember]
        [Key()]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 8, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Nullable<Int32> IdGpecon
        {
            get
            {
                return _IdGpecon;
            }

            set
            {
                if (_IdGpecon != value)
                {
                    _IdGpecon = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Código PFJ
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código PFJ", Description = "", Order = 9, AutoGenerateField = true, GroupName = "")]
        [StringLength(18)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.CODIGO_PFJ]")]
        public String CodigoPfj
        {
            // StringLength(18) applies only under validation; the setter keeps whatever string it
            // gets.
            get
            {
                return _CodigoPfj;
            }

            set
            {
                if (_CodigoPfj != value)
                {
                    _CodigoPfj = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Id Pfj
        /// </summary>
        [DataMember]
        [Key()]
        [XmlElement]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", Order = 10, AutoGenerateField = false, GroupName = "")]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ]")]
        public Nullable<Int32> IdPfj
        {
            get
            {
                return _IdPfj;
            }

            set
            {
                if (_IdPfj != value)
                {
                    _IdPfj = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets value of Nome Fantasia Apelido
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Nome Fantasia Apelido", Description = "", Order = 11, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public String NomeFantasiaApelido
        {
            get
            {
                return _NomeFantasiaApelido;
            }

            set
            {
                if (_NomeFantasiaApelido != value)
                {
                    _NomeFantasiaApelido = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Public, so callers can read the whole code-to-text table; LxTipoNfRelacaoName calls it
        /// on every read, so the table is fetched again each time.
        /// </summary>
        public Dictionary<string, string> GetLxTipoNfRelacaoValues()
        {
            return LX_TIPO_NF_RELACAO.GetValues();
        }

        /// <summary>
        /// Gets or sets value of Tipo NfF Relação
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoNfRelacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo NfF Relação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxTipoNfRelacaoName
        {
            // Serializers read this getter, so the name they write comes from the current
            // LxTipoNfRelacao rather than from whatever the field held before.
            get
            {

                // When the IsNull extension reports the code as null, the name becomes empty
                // without consulting the table.
                if (LxTipoNfRelacao.IsNull())
                {
                    _lxTipoNfRelacaoName = string.Empty;
                }
                else
                {
                    // The key is the byte's decimal text, for example 3 becomes "3", so the table
                    // must use that same form to match.
                    var key = LxTipoNfRelacao.ToString();
                    var values = GetLxTipoNfRelacaoValues();
                    // A missing code yields an empty name instead of a KeyNotFoundException; for
                    // example, code 9 against keys "1" and "2" gives "".
                    var temp = values.ContainsKey(key) ? values[key] : string.Empty;

                    // After this step the field always equals temp, so any value previously set
                    // through the setter is discarded.
                    if (temp != _lxTipoNfRelacaoName)
                        _lxTipoNfRelacaoName = temp;

                }
                // The returned value is the freshly derived text, now cached in the field.
                return _lxTipoNfRelacaoName;
            }

            // An assigned value, such as one set during deserialization, lasts only until the next
            // get recomputes it; XmlSerializer needs this public setter to serialize the property
            // at all.
            set
            {
                _lxTipoNfRelacaoName = value;
            }
        }

        /// <summary>
        /// Same role as GetLxTipoNfRelacaoValues, for the LX_TIPO_OPERACAO table; it is called on
        /// each read of LxTipoOperacaoName.
        /// </summary>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            return LX_TIPO_OPERACAO.GetValues();
        }

        /// <summary>
        /// Gets or sets value of Tipo de Operação
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxTipoOperacaoName
        {
            get
            {

                // Same guard as for the Nf relação name; a null report forces the cached name to
                // empty.
                if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    // For example, code 1 becomes key "1" in the LX_TIPO_OPERACAO table.
                    var key = LxTipoOperacao.ToString();
                    var values = GetLxTipoOperacaoValues();
                    // An unknown operation code gives "" rather than throwing.
                    var temp = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (temp != _lxTipoOperacaoName)
                        _lxTipoOperacaoName = temp;

                }
                return _lxTipoOperacaoName;
            }

            set
            {
                // Overwritten by the next get, so setting this has no lasting effect while
                // LxTipoOperacao stays the same.
                _lxTipoOperacaoName = value;
            }
        }

        /// <summary>
        /// Supplies the LX_STATUS_ROMANEIO table; LxStatusRomaneioName fetches it anew on every
        /// read.
        /// </summary>
        public Dictionary<string, string> GetLxStatusRomaneioValues()
        {
            return LX_STATUS_ROMANEIO.GetValues();
        }

        /// <summary>
        /// Gets or sets value of Status Romaneio
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxStatusRomaneioName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Status Romaneio", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public String LxStatusRomaneioName
        {
            get
            {

                // If IsNull reports the status as null, the name is cleared and the lookup is
                // skipped.
                if (LxStatusRomaneio.IsNull())
                {
                    _lxStatusRomaneioName = string.Empty;
                }
                else
                {
                    // Int32 text, so status 12 looks up key "12"; the table's keys must be plain
                    // decimal strings to match.
                    var key = LxStatusRomaneio.ToString();
                    var values = GetLxStatusRomaneioValues();
                    // A status absent from the table leaves the name empty.
                    var temp = values.ContainsKey(key) ? values[key] : string.Empty;

                    if (temp != _lxStatusRomaneioName)
                        _lxStatusRomaneioName = temp;

                }
                return _lxStatusRomaneioName;
            }

            set
            {
                // As with the other two names, the next read replaces this value with the text
                // derived from LxStatusRomaneio.
                _lxStatusRomaneioName = value;
            }
        }

        #endregion
    }
}
