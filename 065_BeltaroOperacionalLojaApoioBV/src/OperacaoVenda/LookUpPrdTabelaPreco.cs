/*
 * Describes one price table for a lookup on PRD_TABELA_PRECO. It has a hidden numeric key, a
 * visible code, name, price type and inactive flag, and a hidden nullable group id. The group id
 * is filtered two tables away, through PRD_TABELA_PRECO_GRUPO to TBC_GRUPO_ECONOMICO; the other
 * filter keys are columns of the price table itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Apoio.BV.OperacaoVenda
{
    /// <summary>
    /// Implementação de uma Look Up.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(Class = FunctionalPointClass.LookUp, ClassDescription = "Look Up PRD_TABELA_PRECO", Entities = "<NONE>", EdmEntityName = "PRD_TABELA_PRECO", DisplayName = "Tabela de Preço")]
    public class LookUpPrdTabelaPreco
    {
        /// <summary>
        /// As a non-nullable int Key it is written as an XML attribute and defaults to 0. It is
        /// hidden from generated fields while the code is shown.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true), Key]
        [Display(Name = "Id Tabela", Description = "", Order = 0, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_TAB_PRECO", DisplayName = "IdTabPreco", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "PRD_TABELA_PRECO.ID_TAB_PRECO")]
        public int IdTabPreco { get; set; }

        /// <summary>
        /// Code and name have no StringLength, so validation sets no length limit on them.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Código da Tabela", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "COD_TABELA_PRECO", DisplayName = "CodTabelaPreco", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "PRD_TABELA_PRECO.COD_TABELA_PRECO")]
        public string CodTabelaPreco { get; set; }

        /// <summary>
        /// GetLjvOperacaoVendaByEntitySearch does not project this name; from the related price
        /// table it reads only the id and the price type.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Tabela de Preço", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "DESC_TABELA_PRECO", DisplayName = "DescTabelaPreco", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "PRD_TABELA_PRECO.DESC_TABELA_PRECO")]
        public string DescTabelaPreco { get; set; }

        /// <summary>
        /// A byte holds 0 to 255. GetLjvOperacaoVendaByEntitySearch casts
        /// PRD_TABELA_PRECO.LX_TIPO_PRECO to byte for its own LxTipoPreco.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Tipo de Preço", Description = "", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "LX_TIPO_PRECO", DisplayName = "LxTipoPreco", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "PRD_TABELA_PRECO.LX_TIPO_PRECO")]
        public byte LxTipoPreco { get; set; }

        /// <summary>
        /// A non-nullable bool, so an unset entry reads false.
        /// </summary>
        [DataMember, XmlAttribute, Editable(true)]
        [Display(Name = "Inativo", Description = "", Order = 4, AutoGenerateField = true)]
        [FunctionalPoint(PropertyName = "INATIVO", DisplayName = "Inativo", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "PRD_TABELA_PRECO.INATIVO")]
        public bool Inativo { get; set; }

        /// <summary>
        /// Nullable and therefore an XmlElement, and hidden from generated fields.
        /// </summary>
        [DataMember, XmlElement, Editable(true)]
        [Display(Name = "Id Gpecon", Description = "", Order = 5, AutoGenerateField = false)]
        [FunctionalPoint(PropertyName = "ID_GPECON", DisplayName = "IdGpecon", AutoGenerateProperty = false, ObjectClass = ObjectClass.TextBox, FilterDataKey = "PRD_TABELA_PRECO.PRD_TABELA_PRECO_GRUPO.TBC_GRUPO_ECONOMICO.ID_GPECON")]
        public int? IdGpecon { get; set; }
    }
}
