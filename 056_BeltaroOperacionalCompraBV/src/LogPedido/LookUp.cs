/*
 * Declares four serializable lookup records: branches, users, economic groups and log occurrences.
 * Each keeps its values in private fields behind properties whose setters only assign. They carry
 * attributes for data-contract and XML serialization, display labels and order, and length limits.
 * FunctionalPoint strings name an entity and give each property a FilterDataKey of the form
 * TABLE.COLUMN. The classes hold no logic and call nothing else.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.Operacional.Compra.BV.LogPedido
{
    #region Classe: LookUpTbcFilial

    /// <summary>
    /// Branch lookup keyed by IdFilialPfj and tied to TBC_FILIAL through its Entities and
    /// EdmEntityName entries.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(functionalProperties = "ClassDescription[];" +
                                                "DisplayName[Filial];" +
                                                "Height[0];" +
                                                "Width[0];" +
                                                "Entities[TBC_FILIAL:IdFilialPfj];" +
                                                "EdmEntityName[TBC_FILIAL]")]
    public class LookUpTbcFilial
    {
        #region Atributos

        /// <summary>
        /// Backing fields: 0 and null until a setter runs.
        /// </summary>
        private int _IdFilialPfj;
        private string _CodigoFilial;
        private string _NomeFilial;

        #endregion

        #region Construtores

        public LookUpTbcFilial()
        {
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// The key is marked Key and hidden from generated fields by AutoGenerateField false, while
        /// code and name are shown at Order 1 and 2.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id.", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
        public int IdFilialPfj
        {
            get { return this._IdFilialPfj; }
            set
            {
                // The inequality check only skips assigning the same value again. No change
                // notification is raised, so the setter acts like a plain assignment.
                if (!(this._IdFilialPfj == value))
                {
                    this._IdFilialPfj = value;
                }
            }
        }

        /// <summary>
        /// StringLength caps the code at 18 characters when data-annotation validation runs; the
        /// setter itself accepts any length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(18)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
        public string CodigoFilial
        {
            get { return this._CodigoFilial; }
            set
            {
                if (this._CodigoFilial != value)
                {
                    this._CodigoFilial = value;
                }
            }
        }

        /// <summary>
        /// The name is limited to 60 characters under validation; here too the setter does not
        /// enforce it.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
        public string NomeFilial
        {
            get { return this._NomeFilial; }
            set
            {
                if (this._NomeFilial != value)
                {
                    this._NomeFilial = value;
                }
            }
        }
        #endregion

    }
    #endregion

    #region Classe: LookUpTcsUsuario

    /// <summary>
    /// User lookup keyed by a Guid rather than an int. As in the branch lookup, its key is hidden
    /// from generated fields.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(functionalProperties = "ClassDescription[];" +
                                            "DisplayName[Usuário];" +
                                                "Height[0];" +
                                                "Width[0];" +
                                                "Entities[TCS_USUARIO:UidUsuario];" +
                                                "EdmEntityName[TCS_USUARIO]")]
    public class LookUpTcsUsuario
    {
        #region Atributos

        /// <summary>
        /// Backing fields: an empty Guid and null until set.
        /// </summary>
        private Guid _UidUsuario;
        private string _NomeUsuario;

        #endregion

        #region Construtores

        public LookUpTcsUsuario()
        {
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// XmlAttribute writes the Guid as an attribute value in its standard string form.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Usuário", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[TCS_USUARIO.UID_USUARIO]")]
        public Guid UidUsuario
        {
            get { return this._UidUsuario; }
            set
            {
                if (this._UidUsuario != value)
                {
                    this._UidUsuario = value;
                }
            }
        }

        /// <summary>
        /// The name allows up to 250 characters under validation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Usuário", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(250)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[TCS_USUARIO.NOME_USUARIO]")]
        public string NomeUsuario
        {
            get { return this._NomeUsuario; }
            set
            {
                if (this._NomeUsuario != value)
                {
                    this._NomeUsuario = value;
                }
            }
        }
        #endregion

    }
    #endregion

    #region Classe: LookUpTbcGrupoEconomico

    /// <summary>
    /// Economic-group lookup. Unlike the two above, its key has AutoGenerateField true, so the id
    /// is shown next to the description.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(functionalProperties = "ClassDescription[];" +
                                                "DisplayName[Grupo Econômico];" +
                                                "Height[0];" +
                                                "Width[0];" +
                                                "Entities[TBC_GRUPO_ECONOMICO:IdGpecon];" +
                                                "EdmEntityName[TBC_GRUPO_ECONOMICO]")]
    public class LookUpTbcGrupoEconomico
    {
        #region Atributos

        private int _IdGpecon;
        private string _DescGrupoEconomico;

        #endregion

        #region Construtores

        public LookUpTbcGrupoEconomico()
        {
        }

        #endregion

        #region Propriedades

        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                if (!(this._IdGpecon == value))
                {
                    this._IdGpecon = value;
                }
            }
        }

        /// <summary>
        /// The description is limited to 60 characters under validation.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get { return this._DescGrupoEconomico; }
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion

    }
    #endregion

    #region Classe: LookUpAdtLogOcorrencia

    /// <summary>
    /// Has the same two properties as LookUpTbcGrupoEconomico, but is tied to ADT_LOG_OCORRENCIA.
    /// Entities pairs that entity with IdGpecon, and each FilterDataKey reaches the group column
    /// through ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint(functionalProperties = "ClassDescription[Grupo Econômico];" +
                                            "DisplayName[Ocorrência];" +
                                            "Height[0];" +
                                            "Width[0];" +
                                            "Entities[ADT_LOG_OCORRENCIA:IdGpecon];" +
                                            "EdmEntityName[ADT_LOG_OCORRENCIA]")]
    public class LookUpAdtLogOcorrencia
    {
        #region Atributos

        /// <summary>
        /// The fields hold the group id and description linked to an occurrence, not data of the
        /// occurrence itself.
        /// </summary>
        private int _IdGpecon;
        private string _DescGrupoEconomico;

        #endregion

        #region Construtores

        public LookUpAdtLogOcorrencia()
        {
        }

        #endregion

        #region Propriedades

        /// <summary>
        /// The key is shown in generated fields, at Order 0, ahead of the description.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código do Grupo Econômico", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public int IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                if (!(this._IdGpecon == value))
                {
                    this._IdGpecon = value;
                }
            }
        }

        [DataMember]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Grupo Econômico", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)]
        [FunctionalPoint(functionalProperties = "IsEditable[false];" +
                                                "ObjectClass[TextBox];" +
                                                "FilterDataKey[ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        public string DescGrupoEconomico
        {
            get { return this._DescGrupoEconomico; }
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                    this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion

    }
    #endregion

}
