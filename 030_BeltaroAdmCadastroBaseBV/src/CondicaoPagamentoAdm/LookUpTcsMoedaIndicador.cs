/*
 * Describes a TCS_MOEDA_INDICADOR row for a lookup as an abbreviation, a name and a nullable short
 * key. Unlike the other lookups, the key is a short? and is serialized as an XML element rather
 * than an attribute, since XmlSerializer cannot write a nullable value type as an attribute. The
 * abbreviation and the name show at display orders 0 and 1, and the key stays hidden. Limits of 8
 * and 25 characters are validation metadata only.
 */
using Beltaro.Tools;
using System;
using System.ServiceModel.DomainServices.Server;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltaro.Adm.CadastroBase.BV.CondicaoPagamentoAdm
{
	#region LookUpTcsMoedaIndicador class.
	/// <summary>
    /// LookUpTcsMoedaIndicador class.
    /// </summary>
    /// <remarks>Beltaro Framework Table.</remarks>
    [Serializable()]
    [DataContract(IsReference = false)]
    [FunctionalPoint("ClassDescription[Look Up TCS_MOEDA_INDICADOR];DisplayName[Moeda];Height[0];Width[0];EdmEntityName[TCS_MOEDA_INDICADOR]")]
    public class LookUpTcsMoedaIndicador
    {
        
        #region Attributes.
    	
        /// <summary>
        /// Abbreviation, limited to 8 characters by StringLength metadata.
        /// </summary>
        private string _SiglaMoedaIndicador;
    	
        /// <summary>
        /// Name, limited to 25 characters by StringLength metadata.
        /// </summary>
        private string _NomeMoeda;
    	
        /// <summary>
        /// The nullable key starts as null rather than 0, so an unset instance has no identity
        /// value.
        /// </summary>
        private short? _IdMoedaIndicador;
        #endregion
    
    	#region SiglaMoedaIndicador.
    	/// <summary>
		/// Gets or sets the SiglaMoedaIndicador value.
		/// </summary>
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Sigla da Moeda", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.SIGLA_MOEDA_INDICADOR]")]
        [StringLength(8)]
		public string SiglaMoedaIndicador
        {
            get
            {
                return this._SiglaMoedaIndicador;
            }
            set
            {
                // For example, a 9-character abbreviation passes this setter; only validation
                // against StringLength(8) would reject it.
                if (this._SiglaMoedaIndicador != value)
                {
                    this._SiglaMoedaIndicador = value;
                }
            }
        }
        #endregion
    	
    	#region NomeMoeda.
    	/// <summary>
		/// Gets or sets the NomeMoeda value.
		/// </summary>
    	[DataMember()]
		[XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Moeda", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.NOME_MOEDA]")]
        [StringLength(25)]
		public string NomeMoeda
        {
            get
            {
                return this._NomeMoeda;
            }
            set
            {
                // Skips the assignment when the name is equal by value, including when both are
                // null.
                if (this._NomeMoeda != value)
                {
                    this._NomeMoeda = value;
                }
            }
        }
        #endregion
    	
    	#region IdMoedaIndicador.
    	/// <summary>
		/// Gets or sets the IdMoedaIndicador value.
		/// </summary>
    	[Key()]
    	[DataMember()]
		[XmlElement()]
        [Editable(true)]
        [Display(Name = "Id", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_MOEDA_INDICADOR.ID_MOEDA_INDICADOR]")]
		public short? IdMoedaIndicador
        {
            get
            {
                return this._IdMoedaIndicador;
            }
            set
            {
                // The lifted comparison treats null and null as equal and null and 5 as different,
                // so switching between null and a value always assigns.
                if (this._IdMoedaIndicador != value)
                {
                    this._IdMoedaIndicador = value;
                }
            }
        }
        #endregion
    }
	#endregion
}
