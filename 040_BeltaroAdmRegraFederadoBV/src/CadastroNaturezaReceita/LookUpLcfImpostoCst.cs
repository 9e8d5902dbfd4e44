using System;
using Beltaro.Tools;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Administrativo.BM;
using Beltaro.Federado.BM;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroNaturezaReceita
{
    /// <summary>
    /// Classe de look up usada pelo componente SelectControl no formulário da Tabela [LCF_IMPOSTO_CST]
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO_CST];DisplayName[Situação Tributária];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_CST]")]
    public class LookUpLcfImpostoCst
    {
        /// <summary>
        ///Coluna Chave com identificador incremental do LookUp 
        /// </summary>
        private short _IdImpostoCst;

        /// <summary>
        /// Coluna CodSituacaoTributaria LCF_IMPOSTO_CST do LookUpLcfImpostoCst 
        /// </summary>
        private string _CodSituacaoTributaria;

        /// <summary>
        /// Coluna DescSituacaoTributaria LCF_IMPOSTO_CST do LookUpLcfImpostoCst 
        /// </summary>
        private string _DescSituacaoTributaria;

        /// <summary>
        /// Obtém ou define CodSituacaoTributaria
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(5)]
        [Display(Name = "Cód. da Situação Tributária", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.COD_SITUACAO_TRIBUTARIA]")]
        public string CodSituacaoTributaria
        {
            get
            {
                // Returns null on a new instance until the code is assigned.
                return this._CodSituacaoTributaria;
            }

            set
            {
                // Ordinal, case-sensitive string comparison: assigning "01" over "01" skips the
                // write, while " 01" with a leading space counts as different and is stored.
                if ((this._CodSituacaoTributaria != value))
                {
                    // Stores the value as given, untrimmed and unchecked against the StringLength
                    // of 5 declared above.
                    this._CodSituacaoTributaria = value;
                }
            }
        }

        /// <summary>
        /// Obtém ou define DescSituacaoTributaria
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Situação Tributária", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.DESC_SITUACAO_TRIBUTARIA]")]
        public string DescSituacaoTributaria
        {
            get
            {
                return this._DescSituacaoTributaria;
            }

            set
            {
                // Same skip-if-equal rule as the code property; null over null is skipped, and an
                // empty string over null is written because the two differ.
                if ((this._DescSituacaoTributaria != value))
                {
                    // With no StringLength attribute on this property, a DataAnnotations validator
                    // places no length bound on the description.
                    this._DescSituacaoTributaria = value;
                }
            }
        }

        /// <summary>
        /// Obtém ou define IdImpostoCst
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto Cst", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_CST.ID_IMPOSTO_CST]")]
        public short IdImpostoCst
        {
            get
            {
                // Reads 0 on a new instance, the default for short.
                return this._IdImpostoCst;
            }

            set
            {
                // Numeric comparison of the short key; assigning the same id again leaves the
                // field untouched.
                if ((this._IdImpostoCst != value))
                {
                    this._IdImpostoCst = value;
                }
            }
        }

    } 
} 
