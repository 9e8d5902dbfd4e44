/*
 * Serializable lookup entry for a commission rule, holding the rule id as key and the rule name.
 * Each property is a DataMember, and XmlSerializer writes each one as an attribute on the entry's
 * element. IsReference = false serializes every instance by value without shared references. The
 * Display attributes give order 0 to the code and 1 to the name, so generated views list the code
 * first.
 */
using System;
// Using padrao Microsoft, disponibiliza várias classes utilizadas no desenvolvimento
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.Common;
using Beltaro.Business.Tools;
using Beltaro.Business.Common;
using Beltaro.Tools;
using Beltaro.Operacional.CadastroBase.BV.Vendedor;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    /// <summary>
    /// Classe que representa a funcionalidade Look Up Comissão Regra de Vendedor.
    /// </summary>

    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(
        ClassDescription = "Look Up LJV_COMISSAO_REGRA",
        DisplayName = "Regra de Comissão",
        Height = 0,
        Width = 0,
        Entities = new string[] { "LJV_COMISSAO_REGRA:IdComissaoRegra" },
        EdmEntityName = "LJV_COMISSAO_REGRA")]
    public class LookUpComissaoRegraVendendor
    {
        // Key value of the rule. If it is never set it stays 0, because int fields default to
        // zero.
        private int _IdComissaoRegra;
        /// <summary>
        /// Id da regra.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código da regra de Comissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = ControlParser.TextBox, FilterDataKey = "LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA")]
        public int IdComissaoRegra
        {
            get { return this._IdComissaoRegra; }
            set
            {
                // The comparison only avoids rewriting an unchanged id. The setter has no side
                // effects either way, so callers may assign freely.
                if (this._IdComissaoRegra != value)
                {
                    this._IdComissaoRegra = value;
                }
            }
        }

        // Holds the rule name. The StringLength(60) check on the property means a 61-character
        // name fails validation, while null and shorter values pass.
        private string _NomeRegra;
        /// <summary>
        /// Nome da regra.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Regra de Comissão", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
        [StringLength(60)]
        [FunctionalPoint(IsEditable = false, ObjectClass = ControlParser.TextBox, FilterDataKey = "LJV_COMISSAO_REGRA.NOME_REGRA")]
        public string NomeRegra
        {
            get { return this._NomeRegra; }
            set
            {
                // Uses string value comparison, so "A" replacing an equal "A" is not written,
                // whereas null replacing "A" is.
                if (this._NomeRegra != value)
                {
                    this._NomeRegra = value;
                }
            }
        }

    }
}
