/*
 * Carries one GEO_UNIDADE_FEDERACAO row for lookups: the federation-unit id and abbreviation plus
 * the id and description of its country. Every property is a data-contract member written as an
 * XML attribute over its own private field, with no logic beyond get and set. The two country
 * fields have filter keys that add a GEO_PAIS segment after the unit table, unlike the unit's own
 * two fields.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;


namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region LookUpGeoUnidadeFederacao
	/// <summary>
	/// FP - UnidadeFederacao
    ///<Nome>GEO_UNIDADE_FEDERACAO</Nome>
	/// <Descricao>Cadastro de UnidadeFederacao</Descricao>
	/// <DataCriacao>03/08/2016 16:54:08</DataCriacao>
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint(
	ClassDescription="Unidade de Federação",
	DisplayName="Unidade de Federação",
	Height="0",
	Width="0",
	EdmEntityName="GEO_UNIDADE_FEDERACAO"
	)]
    public class LookUpGeoUnidadeFederacao
    {
		#region variáveis
		/// <summary>
		/// Both ids are Int16 and start at 0, and both strings start null until a consumer fills
		/// them.
		/// </summary>
		private Int16 _IdUf;
		private string _SiglaUf;
		private Int16 _IdPais;
		private string _DescPais;
		#endregion
        #region Propriedades
        #region IdUf
        /// <summary>
        /// IdUf and IdPais both carry [Key], so DataAnnotations consumers see the pair as a
        /// composite key; both are also kept out of generated columns.
        /// </summary>
        [DataMember]
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Id Uf", AutoGenerateField = false, Description="", Order=0, GroupName = "", ResourceType = null)]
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
				if (_IdUf != value)
				{
					_IdUf = value;
				}
			}
		}
		#endregion IdUf

        #region SiglaUf
        /// <summary>
        /// Only UF and País have AutoGenerateField=true, so generated grids show the abbreviation
        /// and country name, at Order 1 and 3.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "UF",Description="",Order=1,AutoGenerateField = true, GroupName = "", ResourceType = null),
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
				// The equality check only skips same-value writes; no change notification follows.
				if (_SiglaUf != value)
				{
					_SiglaUf = value;
				}
			}
		}
		#endregion SiglaUf

        #region IdPais
        [DataMember]
        [Key]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Id Pais", AutoGenerateField = false, Description="", Order=2, GroupName = "", ResourceType = null)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey="GEO_UNIDADE_FEDERACAO.GEO_PAIS.ID_PAIS"
		)]
		public Int16 IdPais
		{
			get  { return _IdPais; }
			set
			{
				if (_IdPais != value)
				{
					_IdPais = value;
				}
			}
		}
		#endregion IdPais

        #region DescPais
        /// <summary>
        /// StringLength(60) applies only when DataAnnotations validation runs.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "País",Description="",Order=3,AutoGenerateField = true, GroupName = "", ResourceType = null),
		StringLength(60)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey="GEO_UNIDADE_FEDERACAO.GEO_PAIS.DESC_PAIS"
		)]
		public string DescPais
		{
			get  { return _DescPais; }
			set
			{
				if (_DescPais != value)
				{
					_DescPais = value;
				}
			}
		}
		#endregion DescPais

        #endregion Propriedades
    }
    #endregion LookUpGeoUnidadeFederacao	

}//END NAMESPACE
