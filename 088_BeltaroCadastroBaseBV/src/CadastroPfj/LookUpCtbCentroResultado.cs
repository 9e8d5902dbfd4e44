/*
 * Carries one cost-center row of CTB_CENTRO_RESULTADO as a flat lookup record of code,
 * description, integer id and inactive flag, each kept in its own private field. Every property is
 * a data-contract member written as an XML attribute, and its annotations give screens a label,
 * display order, length limit and table-qualified filter key. No logic runs beyond plain get and
 * set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Tools;


namespace Beltaro.CadastroBase.BV.CadastroPfj
{
    #region LookUpCtbCentroResultado
	/// <summary>
	/// FP - CentroResultado
    ///<Nome>CTB_CENTRO_RESULTADO</Nome>
	/// <Descricao>Cadastro de CentroResultado</Descricao>
	/// <DataCriacao>29/03/2013</DataCriacao>
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint(
	ClassDescription="",
	DisplayName="Centro de Resultado",
	Height="0",
	Width="0",
	Entities = "CTB_CENTRO_RESULTADO:IdCentroResultado",
	EdmEntityName="CTB_CENTRO_RESULTADO"
	)]
    
    public class LookUpCtbCentroResultado
    {
		#region variáveis
		/// <summary>
		/// Defaults are null strings, id 0 and false, so an unfilled record reads as active with id
		/// 0.
		/// </summary>
		string _CodCentroResultado;
		string _DescCentroResultado;
		Int32 _IdCentroResultado;
		bool _Inativo;
		#endregion
        #region Propriedades
        #region CodCentroResultado
        /// <summary>
        /// StringLength(25) only limits values when DataAnnotations validation is run; the setter
        /// itself accepts any length.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Código",Description="",Order=0,AutoGenerateField = true, GroupName = "", ResourceType = null),
		StringLength(25)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey = "CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO"
    	)]
		public string CodCentroResultado
		{ 
			get  { return _CodCentroResultado; }
			set
			{
				// Comparing before writing only skips a same-value store; no event is raised, so
				// the result matches a plain assignment. String != compares by value, not by
				// reference.
				if (_CodCentroResultado != value)
				{
					_CodCentroResultado = value;
				}
			}
		}
		#endregion CodCentroResultado

        #region DescCentroResultado
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Descrição",Description="",Order=1,AutoGenerateField = true, GroupName = "", ResourceType = null),
		StringLength(90)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey = "CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO"
    	)]
		public string DescCentroResultado
		{ 
			get  { return _DescCentroResultado; }
			set
			{
				if (_DescCentroResultado != value)
				{
					_DescCentroResultado = value;
				}
			}
		}
		#endregion DescCentroResultado

        #region IdCentroResultado
        /// <summary>
        /// [Key] marks this id as the record's identity for DataAnnotations consumers, while
        /// AutoGenerateField=false keeps it out of generated columns, unlike code and description.
        /// </summary>
        [Key]
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Id Centro Resultado", AutoGenerateField = false, Description="", Order=2, GroupName = "", ResourceType = null)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="TextBox",
			FilterDataKey = "CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO"
    	)]
		public Int32 IdCentroResultado
		{ 
			get  { return _IdCentroResultado; }
			set
			{
				if (_IdCentroResultado != value)
				{
					_IdCentroResultado = value;
				}
			}
		}
		#endregion IdCentroResultado

		#region Inativo
        /// <summary>
        /// Inativo is hidden from generated columns too, and uses the CheckBox object class instead
        /// of TextBox.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        [EditableAttribute(true)]
		[
		Display(Name = "Inativo", AutoGenerateField = false, Description="", Order=3, GroupName = "", ResourceType = null)]
		[FunctionalPoint
    	(
	    	IsEditable="false",
	    	ObjectClass="CheckBox",
			FilterDataKey = "CTB_CENTRO_RESULTADO.INATIVO"
    	)]
		public bool Inativo
		{ 
			get  { return _Inativo; }
			set
			{
				if (_Inativo != value)
				{
					_Inativo = value;
				}
			}
		}
		#endregion Inativo

        #endregion Propriedades
    }
    #endregion LookUpCtbCentroResultado	
}//END NAMESPACE
