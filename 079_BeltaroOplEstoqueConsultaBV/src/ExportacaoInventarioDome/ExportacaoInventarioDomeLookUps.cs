/*
 * Five look-up row types that the inventory export views point to through LookUpName. Each class
 * names its model entity in EdmEntityName, and each property names its column through
 * FilterDataKey. GetLookUpPrdSkuProduto relies on these keys to turn property names in a search
 * into columns. Each class marks one key property with [Key], its DataContract name equals the
 * class name, and the properties serialize as XML attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Opl.Estoque.Consulta.BV.ExportacaoInventarioDome
{
    // The look-ups of the inventory export screen (missing from the first commit; the service's queries project into them), in
    // the shape of the module's other look-ups: one row per model entity, its columns found through their data keys.
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcFilial")]
    [FunctionalPoint("ClassDescription[];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        /// <summary>
        /// The key matches StkInventarioDome.IdFilialPfj, the view property that names this
        /// look-up, and both are int.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj { get; set; }

        /// <summary>
        /// Marked Editable(true) for the data layer, but the FunctionalPoint text sets IsEditable
        /// false. Every look-up property in this file has that same pairing.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodigoFilial", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeFilial", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial { get; set; }

        /// <summary>
        /// The only bool column among the look-ups. GetLookUpPrdSkuProduto-style filters switch to
        /// Like only for string values, so a filter on this column is always an exact match.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IndicaMatrizContabil", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.INDICA_MATRIZ_CONTABIL]")]
        public bool IndicaMatrizContabil { get; set; }
    }

    /// <summary>
    /// Look-up behind StkInventarioDome.IdUsuario and NomeUsuario. Its key is long to match
    /// IdUsuario.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTcsUsuario")]
    [FunctionalPoint("ClassDescription[];DisplayName[Usuário];Height[0];Width[0];EdmEntityName[TCS_USUARIO]")]
    public class LookUpTcsUsuario
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdUsuario", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.ID_USUARIO]")]
        public long IdUsuario { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeUsuario", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario { get; set; }
    }

    /// <summary>
    /// Holds only its key, so this look-up can show and filter by the id alone.
    /// StkInventarioDomeItem.IdCrmPfj, a long?, names it.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpCrmPfj")]
    [FunctionalPoint("ClassDescription[];DisplayName[Cliente];Height[0];Width[0];EdmEntityName[CRM_PFJ]")]
    public class LookUpCrmPfj
    {
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdCrmPfj", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[CRM_PFJ.ID_CRM_PFJ]")]
        public long IdCrmPfj { get; set; }
    }

    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpTbcPfj")]
    [FunctionalPoint("ClassDescription[];DisplayName[Pessoa];Height[0];Width[0];EdmEntityName[TBC_PFJ]")]
    public class LookUpTbcPfj
    {
        /// <summary>
        /// Look-up behind StkInventarioDomeItem.IdPfj. The key here is int while the item's
        /// property is int?, so an item may have no person.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdPfj", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.ID_PFJ]")]
        public int IdPfj { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CnpjCpf", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.CNPJ_CPF]")]
        public string CnpjCpf { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "NomeFantasiaApelido", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.NOME_FANTASIA_APELIDO]")]
        public string NomeFantasiaApelido { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "RazaoSocialNomeCompleto", AutoGenerateField = true, Description = "", Order = 3)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO]")]
        public string RazaoSocialNomeCompleto { get; set; }
    }

    /// <summary>
    /// GetLookUpPrdSkuProduto fills IdSku, CodSku and DescSku from ID_SKU, COD_SKU and DESC_SKU,
    /// the same columns that the FilterDataKey values below name.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false, Name = "LookUpPrdSkuProduto")]
    [FunctionalPoint("ClassDescription[];DisplayName[Produto];Height[0];Width[0];EdmEntityName[PRD_SKU_PRODUTO]")]
    public class LookUpPrdSkuProduto
    {
        /// <summary>
        /// The Display Order values 0 to 2 set the order of the generated fields. The key is int to
        /// match StkInventarioDomeItem.IdSku.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "IdSku", AutoGenerateField = true, Description = "", Order = 0)]
        [Key()]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.ID_SKU]")]
        public int IdSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "CodSku", AutoGenerateField = true, Description = "", Order = 1)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.COD_SKU]")]
        public string CodSku { get; set; }

        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "DescSku", AutoGenerateField = true, Description = "", Order = 2)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_SKU_PRODUTO.DESC_SKU]")]
        public string DescSku { get; set; }
    }

}
