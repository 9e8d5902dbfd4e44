/*
 * Serializable row describing one PRD_TABELA_PRECO_GRUPO record, each property tied to a column by
 * its FilterDataKey and ordered for display by Display.Order;
 * PrdTabelaPreco.OnLookingUpLookUpPrdTabelaPrecoGrupo receives a query of these rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.ArtigoPreco.BV.CadastroTabelaPreco
{
    // Gerado a partir do JoinEdmEntity: PRD_TABELA_PRECO_GRUPO
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdTabelaPrecoGrupo")]
    [FunctionalPoint("ClassDescription[LookUpPrdTabelaPrecoGrupo];DisplayName[LookUpPrdTabelaPrecoGrupo];Height[0];Width[0];EdmEntityName[PRD_TABELA_PRECO_GRUPO]")]
    public class LookUpPrdTabelaPrecoGrupo
    {
        /// <summary>
        /// The only [Key] member; it reads ID_GRUPO_TAB_PRECO, the same column name
        /// PrdTabelaPreco.IdGrupoTabPreco holds.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdGrupoTabPreco", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO_GRUPO.ID_GRUPO_TAB_PRECO]")]
        public int IdGrupoTabPreco { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescGrupoTabPreco", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO_GRUPO.DESC_GRUPO_TAB_PRECO]")]
        public string DescGrupoTabPreco { get; set; }

        /// <summary>
        /// The property name differs from its column: it reads ID_GPECON of the group table.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdGpeconRelacao", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO_GRUPO.ID_GPECON]")]
        public int IdGpeconRelacao { get; set; }

        /// <summary>
        /// Read straight from the group table, whereas PrdTabelaPreco.DescGrupoEconomico reaches a
        /// description through TBC_GRUPO_ECONOMICO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescGrupoEconomico", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO_GRUPO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico { get; set; }

        /// <summary>
        /// Maps the group's INATIVO column; as a non-nullable bool it holds false until set.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "InativoPrecoGrupo", AutoGenerateField = true, Description = "", Order = 4)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_TABELA_PRECO_GRUPO.INATIVO]")]
        public bool InativoPrecoGrupo { get; set; }

    }
}
