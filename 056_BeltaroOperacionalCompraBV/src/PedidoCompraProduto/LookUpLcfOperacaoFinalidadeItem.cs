/*
 * Holds one row of the LCF_OPERACAO_FINALIDADE lookup. It carries the combined description, the
 * operation and purpose texts that the filter keys draw from the related LCF_OPERACAO and
 * LCF_FINALIDADE tables, the numeric operation type, the key and the inactive flag. Attributes map
 * each property for data contracts, XML attributes, display and filtering. LxTipoOperacaoName is
 * computed on every read from LxTipoOperacao through GetLxTipoOperacaoValues, so it tracks the
 * code without any refresh step. All other properties only guard and store.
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
    /// Entities names IdOperacaoFinalidade, matching the single Key member below.
    /// </summary>
    [Serializable]
    [DataContract(IsReference=false)]
    [Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up LCF_OPERACAO_FINALIDADE];DisplayName[Operação Finalidade];Height[0];Width[0];Entities[LCF_OPERACAO_FINALIDADE:IdOperacaoFinalidade];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidadeItem
    {
        #region Member Variables
        private bool _InativoOperacaoFinalidade;
        private int _IdOperacaoFinalidade;
        private string _DescFinalidade;
        private string _DescOperacao;
        /// <summary>
        /// A byte, so operation-type codes range from 0 to 255.
        /// </summary>
        private byte _LxTipoOperacao;
        private string _DescOperacaoFinalidade;
        #endregion

        #region Public Properties
        /// <summary>
        /// StringLength(60) caps the combined text for DataAnnotations validation; at Order 0 it is
        /// the first generated column.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Operação Finalidade",Description="",Order=0,AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE]")]
        #endregion
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    _DescOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// The raw operation-type code is shown as a column; LxTipoOperacaoName supplies its
        /// description from the domain.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Tipo de Operação",Description="",Order=1,AutoGenerateField = true, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LX_TIPO_OPERACAO]")]
        #endregion
        public byte LxTipoOperacao
        {
            get { return _LxTipoOperacao; }
            set
            {
                if (_LxTipoOperacao != value)
                {
                    _LxTipoOperacao = value;
                }
            }
        }

        /// <summary>
        /// The filter key walks from LCF_OPERACAO_FINALIDADE into LCF_OPERACAO, so filtering on
        /// this text targets the related operation table. The text is limited to 20 characters.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Operação",Description="",Order=2,AutoGenerateField = true, GroupName = "")]
        [StringLength(20)]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        #endregion
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if (_DescOperacao != value)
                {
                    _DescOperacao = value;
                }
            }
        }

        /// <summary>
        /// Purpose text reached through LCF_FINALIDADE, limited to 40 characters.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Finalidade",Description="",Order=3,AutoGenerateField = true, GroupName = "")]
        [StringLength(40)]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        #endregion
        public string DescFinalidade
        {
            get { return _DescFinalidade; }
            set
            {
                if (_DescFinalidade != value)
                {
                    _DescFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Key and identity of the lookup row; hidden from generated columns.
        /// </summary>
        [DataMember]
        [Key]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Id Operacao Finalidade",Description="",Order=4,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE]")]
        #endregion
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    _IdOperacaoFinalidade = value;
                }
            }
        }

        /// <summary>
        /// Inactive flag of the operation-purpose row itself, as its filter key shows.
        /// </summary>
        [DataMember]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name="Inativo",Description="",Order=5,AutoGenerateField = false, GroupName = "")]
        #region Beltaro
        [Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.INATIVO]")]
        #endregion
        public bool InativoOperacaoFinalidade
        {
            get { return _InativoOperacaoFinalidade; }
            set
            {
                if (_InativoOperacaoFinalidade != value)
                {
                    _InativoOperacaoFinalidade = value;
                }
            }
        }
        /// <summary>
        /// Last text resolved by LxTipoOperacaoName; a value written through the setter lasts only
        /// until the next read.
        /// </summary>
        private string _lxTipoOperacaoName;

        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(false)]
        [Display(Name = "Tipo de Operação", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        #region Beltaro            
        [Beltaro.Tools.FunctionalPoint(@"Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        #endregion
        public string LxTipoOperacaoName
        {
            get
            {
                if (LxTipoOperacao.IsNull())
                {
                    _lxTipoOperacaoName = String.Empty;
                }
                else
                {
                    // A byte's ToString gives plain decimal digits, so LxTipoOperacao = 7 looks up
                    // the key "7", which must match how the domain spells its keys.
                    var value = LxTipoOperacao.ToString();
                    var values = GetLxTipoOperacaoValues();

                    // A code missing from the domain gives an empty name rather than an exception.
                    var description = values.ContainsKey(value) ? values[value] : String.Empty;
                    if (description != _lxTipoOperacaoName) _lxTipoOperacaoName = description;
                }
                return _lxTipoOperacaoName;
            }
            set
            {
                // Deserialization can write here, but the getter recomputes from LxTipoOperacao,
                // so an incoming name never overrides the code.
                _lxTipoOperacaoName = value;
            }

        }
		
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            // Returns the LX_TIPO_OPERACAO domain pairs keyed by code text; it is called on each
            // read of LxTipoOperacaoName.
            return Domains.LX_TIPO_OPERACAO.GetValues();
        }
        #endregion
    }
}
