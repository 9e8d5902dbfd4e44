/*
 * Row shape for the payment-condition lookup over LNF_CONDICAO_PAGAMENTO, keyed by
 * IdCondicaoPagamento together with IdDocumentoTipo. The plain properties hold column values, and
 * each maps through its FunctionalPoint FilterDataKey to the column that searches use.
 * LxCondPagtoStatusName is derived: each read turns the numeric LxCondPagtoStatus into the display
 * label from the LX_COND_PAGTO_STATUS domain table. The label is also serialized, so clients
 * receive the text next to the code.
 */
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Apoio.BV.ConsultaCondicaoPagamentoLoja
{
    /// <summary>
    /// IsReference = false makes the data contract serializer write each instance as a plain value,
    /// with no object-id tracking.
    /// </summary>
    [DataContract(IsReference = false)]
    [Serializable]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LNF_CONDICAO_PAGAMENTO];DisplayName[Look Up LNF_CONDICAO_PAGAMENTO];Height[0];Width[0];EdmEntityName[LNF_CONDICAO_PAGAMENTO]")] public class LookUpLnfCondicaoPagamento
    {
        #region Properties

        /// <summary>
        /// Null until set; the 10-character limit is enforced by the StringLength validation on
        /// CodigoCondPagto.
        /// </summary>
        private string _CodigoCondPagto;
        private string _DescCondicaoPgto;
        /// <summary>
        /// The ids and the status are value types, so an unset row reads 0 and false instead of
        /// null, and all of them can be written as XML attributes.
        /// </summary>
        private int _IdCondicaoPagamento;
        private int _LxCondPagtoStatus;
        private bool _UtilizaEmCompras;
        private short _IdDocumentoTipo;

        /// Dados de usado no Look Up da tabela LNF_CONDICAO_PAGAMENTO
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código Condição de Pagamento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [StringLength(10)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.CODIGO_COND_PAGTO]")] public string CodigoCondPagto
        {
            get
            {
                return this._CodigoCondPagto;
            }

            set
            {
                // Assigns only when the value differs. No change notification is raised, so the
                // result is the same as a plain assignment.
                if (this._CodigoCondPagto != value)
                {
                    this._CodigoCondPagto = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Condição de Pagamento", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO]")] public string DescCondicaoPgto
        {
            get
            {
                return this._DescCondicaoPgto;
            }

            set
            {
                if (this._DescCondicaoPgto != value)
                {
                    this._DescCondicaoPgto = value;
                }
            }
        }

        /// <summary>
        /// One of two [Key] properties; with IdDocumentoTipo it forms the composite key, so the
        /// same condition id with another document type is a separate row.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Condicao Pagamento", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.ID_CONDICAO_PAGAMENTO]")] public int IdCondicaoPagamento
        {
            get
            {
                return this._IdCondicaoPagamento;
            }

            set
            {
                if (this._IdCondicaoPagamento != value)
                {
                    this._IdCondicaoPagamento = value;
                }
            }
        }

        /// <summary>
        /// Raw status code. LxCondPagtoStatusName turns it into its label, and the ComboBox
        /// ObjectClass shows it as a choice list.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Cond Pagto Status", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.LX_COND_PAGTO_STATUS]")] public int LxCondPagtoStatus
        {
            get
            {
                return this._LxCondPagtoStatus;
            }

            set
            {
                if (this._LxCondPagtoStatus != value)
                {
                    this._LxCondPagtoStatus = value;
                }
            }
        }

        /// <summary>
        /// Shown as a CheckBox by its FunctionalPoint and serialized as an XML attribute
        /// (true/false).
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Utiliza Em Compras", Description = "", Order = 4, AutoGenerateField = false, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS]")] public bool UtilizaEmCompras
        {
            get
            {
                return this._UtilizaEmCompras;
            }

            set
            {
                if (this._UtilizaEmCompras != value)
                {
                    this._UtilizaEmCompras = value;
                }
            }
        }

        /// <summary>
        /// Second key with IdDocumentoTipo; its filter key reaches the column through the
        /// MVD_DOCUMENTO_TIPO relation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Documento Tipo", Description = "", Order = 5, AutoGenerateField = false, GroupName = "")]
        [Key]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO]")] public short IdDocumentoTipo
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
        #endregion Properties

        #region Tratamento de Dominio LxCondPagtoStatus
        /// <summary>
        ///     Retorna os valores associados ao Campo LxCondPagtoStatus
        /// </summary>
        public Dictionary<string, string> GetLxCondPagtoStatusValues()
        {
            // After its first call, LX_COND_PAGTO_STATUS.GetValues returns the same cached
            // dictionary instance on every call. Any change a caller makes to it alters the labels
            // for every row.
            return LX_COND_PAGTO_STATUS.GetValues();
        }

        /// <summary>
        /// Cache for the label; a read replaces it with the computed value, and only the setter
        /// keeps anything else.
        /// </summary>
        private string _lxCondPagtoStatusName;

        /// <summary>
        /// EmitDefaultValue = true writes the member even when it is null or empty. Editable(false)
        /// marks it as display-only, since it is derived from LxCondPagtoStatus.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxCondPagtoStatusName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Cond Pagto Status", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxCondPagtoStatusName
        {
            get
            {
                // IsNull comes from Beltaro.Tools. When it reports the status as null, the label
                // is empty.
                if (LxCondPagtoStatus.IsNull())
                {
                    _lxCondPagtoStatusName = String.Empty;
                }
                else
                {
                    // Worked example: status 2 gives key "2" and the label "Em Aprovação Interna".
                    // The default 0 is not in the table, so the label is empty.
                    String lookUpKey = LxCondPagtoStatus.ToString();
                    Dictionary<String, String> dic = GetLxCondPagtoStatusValues();
                    String NewValue = dic.ContainsKey(lookUpKey) ? dic[lookUpKey] : String.Empty;
                    // Whether or not the assignment runs, the field equals NewValue afterwards. A
                    // value stored through the setter therefore survives only until the next read.
                    if (NewValue != _lxCondPagtoStatusName)
                        _lxCondPagtoStatusName = NewValue;
                }

                // The returned value is the fresh computation, or an empty string when the status
                // is treated as null.
                return _lxCondPagtoStatusName;
            }

            set
            {
                // Overwritten by the next get, so deserialized or assigned labels never replace
                // the computed one.
                _lxCondPagtoStatusName = value;
            }
        }

        #endregion
    }
}

#pragma warning restore 1591
