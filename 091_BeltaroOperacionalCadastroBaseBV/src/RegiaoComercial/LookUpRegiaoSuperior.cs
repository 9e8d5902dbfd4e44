/*
 * Carries one superior commercial region read from TBC_REGIAO_COMERCIAL as a serializable record:
 * a code, a description and a nullable id. Each property only stores into its own backing field,
 * so there is no shared state and no required order of calls. Its attributes act outside the
 * class: DataContract/DataMember and the Xml attributes choose what is serialized and how, Key
 * marks the identity, StringLength caps the strings, and Display gives labels and order.
 */
using System; 
using System.ComponentModel; 
using System.ComponentModel.DataAnnotations; 
using System.Data.Common; 
using System.Data.Objects.DataClasses; 
using System.Xml; 
using System.Xml.Serialization; 
using System.Runtime.Serialization; 
using System.ServiceModel.DomainServices.Server; 
using Beltaro.Tools; 
using Beltaro.LinqExtensions; 
namespace Beltaro.Operacional.CadastroBase.BV.RegiaoComercial 
{
    #region LookUpRegiaoSuperior
    /// <summary>
    /// The FunctionalPoint text is a semicolon-separated list of Name[value] pairs, and
    /// EdmEntityName names the TBC_REGIAO_COMERCIAL entity.
    /// </summary>
    [FunctionalPoint("ClassDescription[Look Up TBC_REGIAO_COMERCIAL];DisplayName[Região Comercial Superior];Height[0];Width[0];EdmEntityName[TBC_REGIAO_COMERCIAL]")] 
    [DataContract(IsReference = false)]
    [Serializable()] 
    public class LookUpRegiaoSuperior
    {
        #region Métodos

        #endregion

        #region Atributos

        private string _CodRegiaoComercialSuperior; 
        private string _DescRegiaoComercialSuperior; 
        /// <summary>
        /// Nullable, so a record can hold no superior id at all, and null is its default.
        /// </summary>
        private Nullable<int> _IdRegiaoComercialSuperior; 
        #endregion

        #region Propriedades

        /// <summary>
        /// Validation through StringLength rejects a code longer than 6 characters, for example
        /// "ABCDEFG".
        /// </summary>
        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Código da Região Comercial Superior", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(6)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.COD_REGIAO_COMERCIAL]")] 
        public string CodRegiaoComercialSuperior 
        { 
            get { return _CodRegiaoComercialSuperior; } 
            set 
            { 
                // String != compares by value, so assigning an equal string skips the write, with
                // the same end result because the setter raises no change event.
                if (_CodRegiaoComercialSuperior != value) 
                {
                    _CodRegiaoComercialSuperior = value; 
                } 
            } 
        } 

        [DataMember()]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [Display(Name = "Região Comercial Superior", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [StringLength(60)] 
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.DESC_REGIAO_COMERCIAL]")] 
        public string DescRegiaoComercialSuperior 
        { 
            get { return _DescRegiaoComercialSuperior; } 
            set 
            { 
                if (_DescRegiaoComercialSuperior != value) 
                {
                    _DescRegiaoComercialSuperior = value; 
                } 
            } 
        } 

        /// <summary>
        /// XmlSerializer does not accept a Nullable&lt;int&gt; as an attribute, so this key is
        /// written as an element while the strings are attributes. AutoGenerateField=false keeps it
        /// out of generated UI fields.
        /// </summary>
        [Key()] 
        [DataMember()]
        [XmlElement()]
        [EditableAttribute(true)]
        [Display(Name = "Id Regiao Comercial", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_REGIAO_COMERCIAL.ID_REGIAO_COMERCIAL]")] 
        public Nullable<int> IdRegiaoComercialSuperior 
        { 
            get { return _IdRegiaoComercialSuperior; } 
            set 
            { 
                // The lifted comparison treats two nulls as equal and null versus 5 as different,
                // so setting 5 over null stores it.
                if (_IdRegiaoComercialSuperior != value) 
                {
                    _IdRegiaoComercialSuperior = value; 
                } 
            } 
        } 
        #endregion
    }
    #endregion
} 
