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
    /// Classe de look up usada pelo componente SelectControl no formulário da Tabela [LCF_IMPOSTO_MODALIDADE_BASE]
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO_MODALIDADE_BASE];DisplayName[Modalidade da Base de Cálculo];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO_MODALIDADE_BASE]")]
    public class LookUpLcfImpostoModalidadeBase
    {
        /// <summary>
        ///Coluna Chave com identificador incremental do LookUp 
        /// </summary>
        private short _IdImpostoModalidadeBase;

        /// <summary>
        /// Coluna CodModalidadeBase LCF_IMPOSTO_MODALIDADE_BASE do LookUpLcfImpostoModalidadeBase 
        /// </summary>
        private string _CodModalidadeBase;

        /// <summary>
        /// Coluna DescModalidadeBase LCF_IMPOSTO_MODALIDADE_BASE do LookUpLcfImpostoModalidadeBase 
        /// </summary>
        private string _DescModalidadeBase;

        /// <summary>
        /// Obtém ou define CodModalidadeBase
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(5)]
        [Display(Name = "Cód. Modalidade da Base de Cálculo", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.COD_MODALIDADE_BASE]")]
        public string CodModalidadeBase
        {
            get
            {
                // Returns null until the code is first assigned.
                return this._CodModalidadeBase;
            }

            set
            {
                // Ordinal, case-sensitive comparison, so "a" replacing "A" is treated as a change
                // and written.
                if ((this._CodModalidadeBase != value))
                {
                    // No length check happens here; a value longer than 5 characters is stored and
                    // is caught only if a DataAnnotations validator runs.
                    this._CodModalidadeBase = value;
                }
            }
        }

        /// <summary>
        /// Obtém ou define DescModalidadeBase
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(60)]
        [Display(Name = "Modalidade da Base de Cálculo", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.DESC_MODALIDADE_BASE]")]
        public string DescModalidadeBase
        {
            get
            {
                // Returns null on a new instance.
                return this._DescModalidadeBase;
            }

            set
            {
                // Equal strings, or null over null, skip the write; any differing text, including
                // a change in case only, is stored.
                if ((this._DescModalidadeBase != value))
                {
                    // The 60-character limit is declared, not enforced; a 61-character description
                    // is stored as given.
                    this._DescModalidadeBase = value;
                }
            }
        }

        /// <summary>
        /// Obtém ou define IdImpostoModalidadeBase
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto Modalidade Base", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE]")]
        public short IdImpostoModalidadeBase
        {
            get
            {
                // Reads 0 until set, so an unassigned key and an id of 0 look the same.
                return this._IdImpostoModalidadeBase;
            }

            set
            {
                // Numeric short comparison; the key must lie within -32768 to 32767 to be held
                // here.
                if ((this._IdImpostoModalidadeBase != value))
                {
                    // Stores the new key without any range or uniqueness check.
                    this._IdImpostoModalidadeBase = value;
                }
            }
        }

    } 
} 
