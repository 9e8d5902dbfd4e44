/*
 * Serializable row over PRD_TABELA_PRECO itself, listing price tables by code and description
 * together with the banner and economic group ids each reaches through its associations;
 * OnLookingUpLookUpTabPrecoBase receives queries of it.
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
    [DataContract(IsReference = false, Name = "LookUpTabPrecoBase")]
    [FunctionalPoint("ClassDescription[LookUpTabPrecoBase];DisplayName[LookUpTabPrecoBase];Height[0];Width[0];EdmEntityName[PRD_TABELA_PRECO]")]
    public class LookUpTabPrecoBase
    {
        /// <summary>
        /// Reads COD_TABELA_PRECO of the listed table, not of a separate base table.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodTabelaPrecoBase", AutoGenerateField = true, Description = "", Order = 0)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.COD_TABELA_PRECO]")]
        public string CodTabelaPrecoBase { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescTabelaPrecoBase", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.DESC_TABELA_PRECO]")]
        public string DescTabelaPrecoBase { get; set; }

        /// <summary>
        /// Nullable and serialized as an XML element; its data key follows the TBC_BANDEIRA_REDE
        /// association rather than the ID_BANDEIRA_REDE column.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdBandeiraRede", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int? IdBandeiraRede { get; set; }

        /// <summary>
        /// Two hops away, through the table's group to its economic group's ID_GPECON.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdGpeconRelacao", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int? IdGpeconRelacao { get; set; }

        /// <summary>
        /// The [Key] is the listed table's own ID_TAB_PRECO, declared int? even though
        /// PrdTabelaPreco.IdTabPreco holds that column as int.
        /// </summary>
        [DataMember()]
        [XmlElement()]
        [Editable(true)]
        [Display(Name = "IdTabPrecoBase", AutoGenerateField = true, Description = "", Order = 4)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO.ID_TAB_PRECO]")]
        public int? IdTabPrecoBase { get; set; }

    }
}
