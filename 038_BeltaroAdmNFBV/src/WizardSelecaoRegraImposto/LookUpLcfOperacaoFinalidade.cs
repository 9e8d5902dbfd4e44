/*
 * Pairs a finalidade with an operation as one lookup row, holding numeric ids, their descriptions,
 * an inactive flag and a byte operation-type code. Most properties simply store and return private
 * fields. LxTipoOperacaoName is derived instead: each read turns LxTipoOperacao into text and
 * looks it up in the dictionary from GetLxTipoOperacaoValues, which asks the shared
 * LX_TIPO_OPERACAO domain. The translated text is cached in a field that the getter overwrites on
 * every read. LxTipoOperacao must therefore hold the intended code before the name is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.WizardSelecaoRegraImposto
{
    /// <summary>
    /// Both IdFinalidade and IdOperacao carry [Key], so consumers that read key annotations treat
    /// the pair as a composite key.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Finalidades de Operações];Height[0];Width[0];EdmEntityName[LCF_OPERACAO_FINALIDADE]")]
    public class LookUpLcfOperacaoFinalidade
    {
        #region Properties
        /// <summary>
        /// Referência ao relacionamento ID_FINALIDADE na tabela LCF_FINALIDADE.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.ID_FINALIDADE]")]
        public short IdFinalidade
        {
            get
            {
                return this._IdFinalidade;
            }
            set
            {
                // This key is a non-nullable short, so a new instance starts at 0. The guard only
                // skips rewriting the same value.
                if (this._IdFinalidade != value)
                {
                    this._IdFinalidade = value;
                }
            }
        }
        private short _IdFinalidade;
        /// <summary>
        /// Descrição da finalidade.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Descrição", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(40)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_FINALIDADE.DESC_FINALIDADE]")]
        public string DescFinalidade
        {
            get
            {
                return this._DescFinalidade;
            }
            set
            {
                if (this._DescFinalidade != value)
                {
                    this._DescFinalidade = value;
                }
            }
        }
        private string _DescFinalidade;
        /// <summary>
        /// Referência ao relacionamento ID_OPERACAO na tabela LCF_OPERACAO.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Operação", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.ID_OPERACAO]")]
        public short IdOperacao
        {
            get
            {
                return this._IdOperacao;
            }
            set
            {
                // AutoGenerateField false hides this second key part from UIs that build fields
                // automatically. It is still serialized as a DataMember and an XML attribute.
                if (this._IdOperacao != value)
                {
                    this._IdOperacao = value;
                }
            }
        }
        private short _IdOperacao;
        /// <summary>
        /// Referência a descrição da operação do imposto.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [StringLength(20)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.DESC_OPERACAO]")]
        public string DescOperacao
        {
            get
            {
                return this._DescOperacao;
            }
            set
            {
                if (this._DescOperacao != value)
                {
                    this._DescOperacao = value;
                }
            }
        }
        private string _DescOperacao;
        /// <summary>
        /// Referência se a operação está ativa ou inativa.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.INATIVO]")]
        public bool Inativo
        {
            get
            {
                return this._Inativo;
            }
            set
            {
                // The flag defaults to false in a new instance, so an unset Inativo reads as not
                // inactive.
                if (this._Inativo != value)
                {
                    this._Inativo = value;
                }
            }
        }
        private bool _Inativo;
        /// <summary>
        /// Código do tipo da operação.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 5, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[ComboBox];FilterDataKey[LCF_OPERACAO_FINALIDADE.LCF_OPERACAO.LX_TIPO_OPERACAO]")]
        public byte LxTipoOperacao
        {
            get
            {
                return this._LxTipoOperacao;
            }
            set
            {
                // A byte holds 0 to 255. LxTipoOperacaoName converts whatever is stored here into
                // dictionary text on each read.
                if (this._LxTipoOperacao != value)
                {
                    this._LxTipoOperacao = value;
                }
            }
        }
        private byte _LxTipoOperacao;
        /// <summary>
        /// Obtêm os valores de LX_TIPO_OPERACAO.
        /// </summary>
        /// <returns>Valores de LX_TIPO_OPERACAO.</returns>
        public Dictionary<string, string> GetLxTipoOperacaoValues()
        {
            #region Implementação
            // Every read of LxTipoOperacaoName calls this method. LxTipoOperacaoName then looks up
            // the code's decimal text in the result, for example "3" for LxTipoOperacao 3.
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_OPERACAO.GetValues();
            #endregion
        }
        /// <summary>
        /// EmitDefaultValue true writes the name even when it is null. Editable(false) marks it
        /// read-only for consumers that read annotations, though the setter still accepts
        /// assignments.
        /// </summary>
        [DataMember(IsRequired = false, Name = "LxTipoOperacaoName", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "Lx Tipo Operacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
        public string LxTipoOperacaoName
        {
            get
            {
                //
                // Monta o dicionário de valores após o refresh dentro do método
                // GetLxTipoOperacaoValues.
                //
                if (this.LxTipoOperacao.IsNull())
                {
                    // When the IsNull extension reports true for the code, the cached name is
                    // cleared to empty rather than left holding an earlier lookup.
                    this._lxTipoOperacaoName = string.Empty;
                }
                else
                {
                    // byte.ToString gives plain decimal digits, so code 2 becomes the key "2",
                    // which must match a dictionary key exactly.
                    string key = this.LxTipoOperacao.ToString();
                    Dictionary<string, string> dic = this.GetLxTipoOperacaoValues();
                    // Unknown codes map to empty instead of throwing. With keys "1" and "2" and
                    // LxTipoOperacao 7, the name becomes empty.
                    string value = dic.ContainsKey(key) ? dic[key] : string.Empty;

                    // The guard only skips rewriting an equal string. Either way, the field ends
                    // up holding the freshly looked-up value.
                    if (value != this._lxTipoOperacaoName)
                        this._lxTipoOperacaoName = value;
                }

                // Both branches above assign the field, so the returned text is always derived
                // from LxTipoOperacao at the moment of the read.
                return this._lxTipoOperacaoName;
            }
            set
            {
                // Assignment only fills the backing field. The next read recomputes and overwrites
                // it from LxTipoOperacao, so a value set here does not persist.
                this._lxTipoOperacaoName = value;
            }
        }
        /// <summary>
        /// This field caches the translated name. The getter and the setter both write it, and the
        /// getter always wins on read.
        /// </summary>
        private string _lxTipoOperacaoName;
        #endregion
    }
}
