/*
 * Serializable lookup entry for a commission rule. It holds the rule's numeric key and its name
 * and has no behaviour beyond storing them. Both properties carry DataMember and XmlAttribute, so
 * the data contract serializer and XmlSerializer both carry them, the latter as attributes on the
 * entry's element. IsReference = false means no object identity is kept when an entry is
 * serialized. Key marks IdComissaoRegra as the entry's identity, and the Display Order values put
 * the code before the name.
 */
using System;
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
    /// Classe que representa a funcionalidade Look Up Regra de Comissão
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(
        ClassDescription = "Regra de Comissão",
        DisplayName = "Regra  Comissão Gerente",
        Height = 0,
        Width = 0,
        Entities = new string[] { "LJV_COMISSAO_REGRA:IdComissaoRegra" },
        EdmEntityName = "LJV_COMISSAO_REGRA")]
    public class LookUpComissaoRegraGerente
    {
        // Backing value for the key. An instance whose id is never assigned holds 0, and it is
        // serialized like any other id.
        private int _IdComissaoRegra;
        /// <summary>
        /// Id da regra.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Código da Regra de Comissão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(IsEditable = false, ObjectClass = ControlParser.TextBox, FilterDataKey = "LJV_COMISSAO_REGRA.ID_COMISSAO_REGRA")]
        public int IdComissaoRegra
        {
            get { return this._IdComissaoRegra; }
            set
            {
                // Writes only when the new id differs. Nothing else happens on assignment, so
                // setting an equal value leaves the field as it was.
                if (this._IdComissaoRegra != value)
                {
                    this._IdComissaoRegra = value;
                }
            }
        }

        // Backing text for the rule name. It starts as null, and StringLength(60) on the property
        // lets validation reject names over 60 characters while null passes.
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
                // String inequality compares content, not references, so assigning an equal copy
                // of the current name is skipped.
                if (this._NomeRegra != value)
                {
                    this._NomeRegra = value;
                }
            }
        }

    }
}
