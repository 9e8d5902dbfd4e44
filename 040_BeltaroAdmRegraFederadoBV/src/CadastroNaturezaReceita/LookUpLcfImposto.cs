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
    /// Classe de look up usada pelo componente SelectControl no formulário da Tabela [LCF_IMPOSTO]
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Imposto];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
    public class LookUpLcfImposto
    {
        /// <summary>
        ///Coluna Chave com identificador incremental do LookUp 
        /// </summary>
        private short _IdImposto;

        /// <summary>
        /// Coluna CodImposto LCF_IMPOSTO do LookUpLcfImposto 
        /// </summary>
        private string _CodImposto;

        /// <summary>
        /// Coluna DescImposto LCF_IMPOSTO do LookUpLcfImposto 
        /// </summary>
        private string _DescImposto;

        /// <summary>
        /// Obtém ou define CodImposto
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(5)]
        [Display(Name = "Cód. do Imposto", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.COD_IMPOSTO]")]
        public string CodImposto
        {
            // Returns the stored field, which stays null on a new instance until a value is
            // assigned.
            get
            {
                return this._CodImposto;
            }

            set
            {
                // String inequality here is ordinal and case-sensitive, so "icms" replacing "ICMS"
                // is written, null replacing null is skipped, and null replacing "ICMS" is
                // written.
                if ((this._CodImposto != value))
                {
                    // The 5-character limit is not checked by this assignment; a 6-character code
                    // is stored and only a DataAnnotations validator run elsewhere would reject
                    // it.
                    this._CodImposto = value;
                }
            }
        }

        /// <summary>
        /// Obtém ou define DescImposto
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [StringLength(25)]
        [Display(Name = "Imposto", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
        public string DescImposto
        {
            get
            {
                return this._DescImposto;
            }

            set
            {
                // Same skip-if-equal rule as CodImposto; with no change notification raised,
                // skipping only avoids a redundant write.
                if ((this._DescImposto != value))
                {
                    // The declared limit of 25 characters is likewise not enforced here.
                    this._DescImposto = value;
                }
            }
        }

        /// <summary>
        /// Obtém ou define IdImposto
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
        [global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
        public short IdImposto
        {
            get
            {
                // A new instance reads 0 here until a key is assigned, so 0 cannot be told apart
                // from an unset key.
                return this._IdImposto;
            }

            set
            {
                // Compares short values numerically; any key must fit the short range of -32768 to
                // 32767.
                if ((this._IdImposto != value))
                {
                    this._IdImposto = value;
                }
            }
        }

    } 
} 
