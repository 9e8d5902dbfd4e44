// Lookup rows of the Vendedor screen (missing from the first commit; the LookUpInfo of the LjvVendedor and LjvVendedorLoja
// properties and the Vendedor controller name them), written like the module's other lookups (LookUpLjvLojaVendedor).
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.CadastroBase.BV.Vendedor
{
    /// <summary>
    /// Lookup row for store pickers. The service's GetLookUpLjvLoja fills it from LJV_LOJA, mapping
    /// COD_LOJA, DESC_LOJA and ID_LOJA onto the three properties, and passes this type to
    /// ReplaceFieldToFilterDataKey when it builds the filter. DataContract with IsReference false
    /// writes each row by value, so a list of rows carries no object references.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpLjvLoja
    {
        /// <summary>
        /// Order 0 makes the code the first generated column. A search on this property is keyed by
        /// LJV_LOJA.COD_LOJA, and a string value containing "%" makes the service's lookup use Like
        /// instead of ==.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        /// <summary>
        /// Second generated column. Filtering on it goes to LJV_LOJA.DESC_LOJA.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// AutoGenerateField false keeps the id out of the generated columns while it still travels
        /// in the serialized row. As an int it reads 0 until a row is filled.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id.", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }

    }

    /// <summary>
    /// Same properties and columns as LookUpLjvLoja, and also read from LJV_LOJA, by
    /// GetLookUpLjvVendedorLoja. The separate type gives its search the entity name
    /// "LookUpLjvVendedorLoja", so its filter keys resolve against this type and not the store
    /// lookup.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpLjvVendedorLoja
    {
        /// <summary>
        /// Visible code column, keyed by LJV_LOJA.COD_LOJA like the store lookup.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Loja", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { get; set; }

        /// <summary>
        /// Description column, filled from LJV_LOJA.DESC_LOJA.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { get; set; }

        /// <summary>
        /// Hidden id. The service casts ID_LOJA to int for it.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public int IdLoja { get; set; }

    }

    /// <summary>
    /// Supervisors are rows of LJV_VENDEDOR itself. GetLookUpSupervisor reads that table and puts
    /// COD_VENDEDOR, NOME_VENDEDOR and ID_VENDEDOR into the Supervisor properties, so a supervisor
    /// is picked from the same seller rows.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up LJV_VENDEDOR];DisplayName[Supervisor];Height[0];Width[0];EdmEntityName[LJV_VENDEDOR]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpSupervisor
    {
        /// <summary>
        /// Filtering on CodSupervisor is mapped to the seller column LJV_VENDEDOR.COD_VENDEDOR, not
        /// to a supervisor column.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Surpevisor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR]")]
        public string CodSupervisor { get; set; }

        /// <summary>
        /// Second column, taken from NOME_VENDEDOR.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Supervisor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeSupervisor { get; set; }

        /// <summary>
        /// Hidden id. GetLookUpSupervisor casts ID_VENDEDOR to int for it.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Supervisor", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
        public int IdSupervisor { get; set; }

    }

    /// <summary>
    /// Seller picker over the same LJV_VENDEDOR columns as LookUpSupervisor, under seller names.
    /// GetLookUpLjvVendedor fills it.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up LJV_VENDEDOR];DisplayName[Vendedor];Height[0];Width[0];EdmEntityName[LJV_VENDEDOR]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpLjvVendedor
    {
        /// <summary>
        /// First visible column. Searches on it use LJV_VENDEDOR.COD_VENDEDOR.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Vendedor", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.COD_VENDEDOR]")]
        public string CodVendedor { get; set; }

        /// <summary>
        /// Second column, from NOME_VENDEDOR.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Vendedor", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.NOME_VENDEDOR]")]
        public string NomeVendedor { get; set; }

        /// <summary>
        /// Hidden int id, from ID_VENDEDOR.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Vendedor", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_VENDEDOR.ID_VENDEDOR]")]
        public int IdVendedor { get; set; }

    }

    /// <summary>
    /// Economic group picker over TBC_GRUPO_ECONOMICO with only two properties. With no code
    /// column, the description is the only generated one.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_GRUPO_ECONOMICO];DisplayName[Grupo Econômico];Height[0];Width[0];EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpTbcGrupoEconomico
    {
        /// <summary>
        /// The id has Order 0 but AutoGenerateField false, so it comes first in order yet is not
        /// shown. The visible list starts with DescGrupoEconomico.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon { get; set; }

        /// <summary>
        /// The only generated column. Filtering on it goes to
        /// TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico { get; set; }

    }

    /// <summary>
    /// Banner picker filled by GetLookUpTbcBandeiraRede from TBC_BANDEIRA_REDE, with the same code,
    /// description and hidden id layout as the store lookup.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_BANDEIRA_REDE];DisplayName[Bandeira Rede];Height[0];Width[0];EdmEntityName[TBC_BANDEIRA_REDE]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpTbcBandeiraRede
    {
        /// <summary>
        /// First visible column, keyed by COD_BANDEIRA_REDE.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Código da Bandeira", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.COD_BANDEIRA_REDE]")]
        public string CodBandeiraRede { get; set; }

        /// <summary>
        /// Second column, from DESC_BANDEIRA_REDE.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Bandeira Rede", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.DESC_BANDEIRA_REDE]")]
        public string DescBandeiraRede { get; set; }

        /// <summary>
        /// Hidden int id, cast from ID_BANDEIRA_REDE by the service.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Bandeira Rede", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE]")]
        public int IdBandeiraRede { get; set; }

    }

    /// <summary>
    /// User picker over TCS_USUARIO. The name is its only generated column.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TCS_USUARIO];DisplayName[Usuário];Height[0];Width[0];EdmEntityName[TCS_USUARIO]")]
    [DataContract(IsReference = false)]
    [Serializable()]
    public class LookUpTcsUsuario
    {
        /// <summary>
        /// Order 0 and the one visible field. Searches on it go to TCS_USUARIO.NOME_USUARIO.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Usuário", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario { get; set; }

        /// <summary>
        /// The property is long to match the service, which casts ID_USUARIO to long.
        /// AutoGenerateField false keeps it out of the generated columns.
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Usuario", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_USUARIO.ID_USUARIO]")]
        public long IdUsuario { get; set; }

    }

}
