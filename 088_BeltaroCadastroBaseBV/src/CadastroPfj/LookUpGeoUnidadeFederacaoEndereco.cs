/*
 * Carries a reduced GEO_UNIDADE_FEDERACAO lookup with only the unit id and abbreviation, each a
 * data-contract member serialized as an XML attribute over a private field. Unlike the fuller unit
 * lookup, the id here is the sole key and is shown in generated columns.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;


namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region LookUpGeoUnidadeFederacaoEndereco
	/// <summary>
	/// FP - UnidadeFederacaoEndereco
    ///<Nome>GEO_UNIDADE_FEDERACAO</Nome>
	/// <Descricao>Cadastro de UnidadeFederacaoEndereco</Descricao>
	/// <DataCriacao>03/08/2016 16:54:31</DataCriacao>
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint(
	ClassDescription="Look Up GEO_UNIDADE_FEDERACAO",
	DisplayName="Look Up GEO_UNIDADE_FEDERACAO",
	Height="0",
	Width="0",
	EdmEntityName="GEO_UNIDADE_FEDERACAO"
	)]
    public class LookUpGeoUnidadeFederacaoEndereco
    {
		#region variáveis
		/// <summary>
		/// The id starts at 0 and the abbreviation at null.
		/// </summary>
		private Int16 _IdUf;
		private string _SiglaUf;
		#endregion
        #region Propriedades
        #region IdUf
        [DataMember]
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Id Uf", AutoGenerateField = true, Description="", Order=0, GroupName = "", ResourceType = null)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey="GEO_UNIDADE_FEDERACAO.ID_UF"
		)]
		public Int16 IdUf
		{
			get  { return _IdUf; }
			set
			{
				// Skips a same-value write only; nothing else happens on change.
				if (_IdUf != value)
				{
					_IdUf = value;
				}
			}
		}
		#endregion IdUf

        #region SiglaUf
        /// <summary>
        /// StringLength(10) is checked only by validation; a null abbreviation is omitted from XML
        /// output.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Sigla Uf",Description="",Order=1,AutoGenerateField = true, GroupName = "", ResourceType = null),
		StringLength(10)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey="GEO_UNIDADE_FEDERACAO.SIGLA_UF"
		)]
		public string SiglaUf
		{
			get  { return _SiglaUf; }
			set
			{
				// String != compares contents, so an equal string from another instance is not
				// stored again.
				if (_SiglaUf != value)
				{
					_SiglaUf = value;
				}
			}
		}
		#endregion SiglaUf

        #endregion Propriedades
    }
    #endregion LookUpGeoUnidadeFederacaoEndereco	

}//END NAMESPACE
