/*
 * Serializable row over PRD_TABELA_PRECO listing price tables by code and description, received as
 * a query by OnLookingUpLookUpTabPrecoCusto.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco
{
    // Gerado a partir do JoinEdmEntity: PRD_TABELA_PRECO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTabPrecoCusto")]
    [FunctionalPoint("ClassDescription[LookUpTabPrecoCusto];DisplayName[LookUpTabPrecoCusto];Height[0];Width[0];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpTabPrecoCusto
    {
        /// <summary>
        /// Reads COD_TABELA_PRECO of the listed table itself.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodTabelaPrecoCusto", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        public string CodTabelaPrecoCusto { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescTabelaPrecoCusto", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        public string DescTabelaPrecoCusto { get; set; }

        /// <summary>
        /// IdTabPreco and IdTabPrecoCusto both read ID_TAB_PRECO, so each row carries its id twice.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdTabPreco", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int IdTabPreco { get; set; }

        /// <summary>
        /// The [Key] of the row; unlike the Base lookup, it is a non-nullable int serialized as an
        /// XML attribute.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdTabPrecoCusto", AutoGenerateField = true, Description = "", Order = 3)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int IdTabPrecoCusto { get; set; }

    }
}
