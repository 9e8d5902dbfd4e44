/*
 * Carries one store lookup row (code, description, store id, economic-group id and group
 * description) between service and client. Each public property wraps a private field. Its setter
 * stores a new value only when it differs, and does nothing else: no event fires and no validation
 * runs at assignment. DataMember and XmlAttribute put every property on the data-contract and XML
 * wire formats. Display, StringLength and Key supply UI labels, order, length limits and identity
 * to tools that read annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Security.Principal;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.LinqExtensions;
using System.Data.Entity;
using System.Transactions;
using Beltaro.Business.Tools;




namespace Beltaro.Opl.Estoque.Inventario.BV.ConsultaSKUInventariado
{
    /// <summary>
    /// Entidade 'LookUpLjvLoja' que encapsula os seguintes dados:
    ///  CodLoja
    ///  DescLoja
    ///  IdLoja
    ///  IdGpecon
    ///  DescGrupoEconomico
    /// </summary>
    [Serializable]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
       {
        #region Readonly Variables

        #endregion

        #region Campos

        #region CodLoja
        /// <summary>
        /// Backing field; because the class is marked Serializable, field-based serializers write
        /// these private names, so renaming them changes that format.
        /// </summary>
        private String _CodLoja;
        /// <summary>
        /// DataMember without a Name uses the property name in the contract, so renaming CodLoja
        /// breaks clients bound to it; StringLength(20) fails validation above 20 characters but
        /// accepts null.
        /// </summary>
        [DataMember()]
        [Display(Name = "Codigo da Loja", Description = "", Order = 0, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(20)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        [XmlAttribute]
        public String CodLoja
        {
            get
            {
                return this._CodLoja;
            }
            set
            {
                // String != compares contents ordinally, so an equal string from another source
                // leaves the field unchanged; the stored value is the same either way.
                if (this._CodLoja != value)
                {
                this._CodLoja = value;
                }
            }
        }
        #endregion
        #region DescLoja
        private String _DescLoja;
        [DataMember()]
        [Display(Name = "Loja", Description = "", Order = 1, AutoGenerateField = true)]
        [Editable(true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        [XmlAttribute]
        public String DescLoja
        {
            get
            {
                return this._DescLoja;
            }
            set
            {
                if (this._DescLoja != value)
                {
                this._DescLoja = value;
                }
            }
        }
        #endregion
        #region IdLoja
        private Int32 _IdLoja;
        /// <summary>
        /// IdLoja is one of two Key properties and forms a composite identity with IdGpecon, so
        /// rows with IdLoja 5 and group ids 1 and 2 count as distinct entities.
        /// </summary>
        [DataMember()]
        [Key()]
        [Display(Name = "Id Loja", Description = "", Order = 2, AutoGenerateField = false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        [XmlAttribute]
        public Int32 IdLoja
        {
            get
            {
                return this._IdLoja;
            }
            set
            {
                if (this._IdLoja != value)
                {
                this._IdLoja = value;
                }
            }
        }
        #endregion
        #region IdGpecon
        private Int32 _IdGpecon;
        /// <summary>
        /// Second part of the composite key; AutoGenerateField false keeps it, like IdLoja, out of
        /// generated grids and forms, although it is still serialized.
        /// </summary>
        [DataMember()]
        [Key()]
        [Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = false)]
        [Editable(true)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        [XmlAttribute]
        public Int32 IdGpecon
        {
            get
            {
                return this._IdGpecon;
            }
            set
            {
                if (this._IdGpecon != value)
                {
                this._IdGpecon = value;
                }
            }
        }
        #endregion
        #region DescGrupoEconomico
        private String _DescGrupoEconomico;
        /// <summary>
        /// Hidden from generated UI like the ids; limited to 60 characters, the same limit
        /// DescGrupoEconomico has in LookUpTbcGrupoEconomico.
        /// </summary>
        [DataMember()]
        [Display(Name = "Desc Grupo Economico", Description = "", Order = 4, AutoGenerateField = false)]
        [Editable(true)]
        [StringLength(60)]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO]")]
        [XmlAttribute]
        public String DescGrupoEconomico
        {
            get
            {
                return this._DescGrupoEconomico;
            }
            set
            {
                if (this._DescGrupoEconomico != value)
                {
                this._DescGrupoEconomico = value;
                }
            }
        }
        #endregion
       #endregion
    }

}
