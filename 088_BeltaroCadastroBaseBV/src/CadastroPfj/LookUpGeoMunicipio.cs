using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;

namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region LookUpGeoMunicipio
	/// <summary>
	/// FP - GEO_MUNICIPIO
    ///<Nome>LookUpGeoMunicipio</Nome>
	/// <Descricao>Cadastro de LookUpGeoMunicipio</Descricao>
	/// <DataCriacao>03/08/2016</DataCriacao>
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint(
	ClassDescription="Look Up GEO_MUNICIPIO",
	DisplayName="Look Up GEO_MUNICIPIO",
	Height="0",
	Width="0",
	EdmEntityName="GEO_MUNICIPIO"
	)]
    
    public class LookUpGeoMunicipio
    {
		#region variáveis
		/// <summary>
		/// The id is nullable so that "no municipality chosen" stays distinct from id 0.
		/// </summary>
		private System.Nullable<Int32> _IdMunicipio;
		#endregion
        #region Propriedades
        #region IdMunicipio
        /// <summary>
        /// Only the id is carried, and AutoGenerateField=true shows it in the grid. Null is
        /// serialized as a nil element rather than as zero.
        /// </summary>
        [DataMember]
        [Key]
        [XmlElement(IsNullable = true)]
        [EditableAttribute(true)]
		[
		Display(Name = "Id Municipio",Description="",Order=0,AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey = "GEO_MUNICIPIO.ID_MUNICIPIO"
    	)]
		public System.Nullable<Int32> IdMunicipio
		{
			get  { return _IdMunicipio; }
			set
			{
				// Nullable comparison: null != null is false, so null to null does nothing, while
				// null to 5 assigns.
				if (_IdMunicipio != value)
				{
					_IdMunicipio = value;
				}
			}
		}
		#endregion IdMunicipio

        #endregion Propriedades
    }
    #endregion LookUpGeoMunicipio
}//END NAMESPACE
