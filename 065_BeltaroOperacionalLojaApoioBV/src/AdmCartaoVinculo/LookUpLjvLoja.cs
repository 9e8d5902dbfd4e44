/*
 * Describes one store row from LJV_LOJA for a lookup: its economic-group id, its own id, code and
 * description. Properties follow the same pattern as the other lookup entities: a backing field, a
 * setter that writes only on change, and serialization, display and FunctionalPoint attributes.
 */
namespace Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo
{
    using System.Xml.Serialization;
    using System;
    using Beltaro.Business.Tools;
    using System.ComponentModel.DataAnnotations;
    using Beltaro.Tools;
    using Beltaro.LinqExtensions;
	using System.Runtime.Serialization;

    /// <summary>
    /// Entidade Custom para view Look up de BV adquirentes
    /// </summary>
    [DataContract(IsReference=false)]
    [Serializable()]
    [global::Beltaro.Tools.FunctionalPoint(@"ClassDescription[Look Up LJV_LOJA];DisplayName[Loja];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
    public class LookUpLjvLoja
    {
        #region Custom Properties
        #region IdGpeconLoja
        /// <summary>
        /// The id is nullable, so a store row can carry no group id. Its FilterDataKey runs through
        /// LJV_LOJA to TBC_GRUPO_ECONOMICO.ID_GPECON, the column LookUpTbcGrupoEconomico.IdGpecon
        /// also names.
        /// </summary>
        private Nullable<int> _IdGpeconLoja;
        [DataMember]
        [XmlElement]
        [Editable(allowEdit : true)]
        [Display(Name="Id Gpecon", Description="", Order=0, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [global::Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON]")]
        public Nullable<int> IdGpeconLoja { 
            get { return _IdGpeconLoja; }
            set
            {
                if ((this._IdGpeconLoja != value)) {
                    this._IdGpeconLoja = value;
                }
            }
        }
        #endregion
        #region IdLoja
        /// <summary>
        /// It is marked as Key yet nullable, so an instance can exist with no key value. Both ids
        /// use XmlElement because nullable values cannot be XML attributes.
        /// </summary>
        private Nullable<int> _IdLoja;
        [DataMember]
        [XmlElement]
        [Editable(allowEdit : true)]
        [Display(Name="Id. Loja", Description="", Order=1, AutoGenerateField=false, GroupName="", ResourceType=null)]
        [Key()]
        [global::Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
        public Nullable<int> IdLoja { 
            get { return _IdLoja; }
            set
            {
                if ((this._IdLoja != value)) {
                    this._IdLoja = value;
                }
            }
        }
        #endregion
        #region CodLoja
        /// <summary>
        /// The code is limited to 20 characters, twice the card-administrator code length, and is
        /// shown in generated fields, unlike the two ids.
        /// </summary>
        private string _CodLoja;
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit:true)]
        [Display(Name="Código da Loja", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(20)]
        [global::Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
        public string CodLoja { 
            get { return _CodLoja; }
            set
            {
                if (this._CodLoja != value) {
                    this._CodLoja = value;
                }
            }
        }
        #endregion
        #region DescLoja
        /// <summary>
        /// Order=3 places the description after the code in generated displays.
        /// </summary>
        private string _DescLoja;
        [DataMember]
        [XmlAttribute]
        [Editable(allowEdit:true)]
        [Display(Name="Loja", Description="", Order=3, AutoGenerateField=true, GroupName="", ResourceType=null)]
        [StringLength(60)]
        [global::Beltaro.Tools.FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
        public string DescLoja { 
            get { return _DescLoja; }
            set
            {
                if (this._DescLoja != value) {
                    this._DescLoja = value;
                }
            }
        }
        #endregion
        #endregion
    }
}
