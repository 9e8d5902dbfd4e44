/*
 * Holds one row of the PRD_MERCADOLOGICO_NIVEL lookup: an integer group id used as the key and two
 * text fields taken from TCS_ATRIBUTO_DEFINICAO, as the dotted FilterDataKey paths show. The class
 * has no behaviour beyond field-backed properties, so instances are filled and read only through
 * the public getters and setters.
 */
namespace Beltaro.Opl.Estoque.Consulta.BV.ExtratoMovimentacao
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	
	/// <summary>
	/// LookUpPrdMercadologicoNivel lookup class.
	/// </summary>
	[FunctionalPoint( "ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[PRD_MERCADOLOGICO_NIVEL]")]
	[Serializable()]
	[DataContract(IsReference=false)]
	public class LookUpPrdMercadologicoNivel
	{
		/// <summary>
		/// Starts at 0, so an unset key reads as 0 rather than as missing.
		/// </summary>
		private int _IdPrdGrupoMercadologico = default(int);
		
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.PRD_MERCADOLOGICO_GRUPO.ID_PRD_GRUPO_MERCADOLOGICO]")]
		[Editable(true)]
		[Display(Name="Id Prd Grupo Mercadologico", Description="", Order=0, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		public int IdPrdGrupoMercadologico
		{
			get
			{
				return _IdPrdGrupoMercadologico;
			}
			set
			{
				// The setter writes only when the value differs; since the field has no other side
				// effect, assigning the same value again leaves the object as it was.
				if (_IdPrdGrupoMercadologico != value)
				{
					_IdPrdGrupoMercadologico = value;
				}
			}
		}
		
		private string _DescAtributoDefinicao = default(string);
		
		/// <summary>
		/// The 60-character cap applies under DataAnnotations validation only; the setter does not
		/// trim or reject longer text.
		/// </summary>
		[StringLength(60)]
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
		[Editable(true)]
		[Display(Name="Desc Atributo Definicao", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[XmlAttribute()]
		public string DescAtributoDefinicao
		{
			get
			{
				return _DescAtributoDefinicao;
			}
			set
			{
				if (_DescAtributoDefinicao != value)
				{
					_DescAtributoDefinicao = value;
				}
			}
		}
		
		private string _DescResumidaAtributo = default(string);
		
		[StringLength(60)]
		[FunctionalPoint( "IsEditable[false];ObjectClass[TextBox];FilterDataKey[PRD_MERCADOLOGICO_NIVEL.TCS_ATRIBUTO_DEFINICAO.DESC_RESUMIDA_ATRIBUTO]")]
		[Editable(true)]
		[Display(Name="Desc Resumida Atributo", Description="", Order=2, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[DataMember()]
		[XmlAttribute()]
		public string DescResumidaAtributo
		{
			get
			{
				return _DescResumidaAtributo;
			}
			set
			{
				if (_DescResumidaAtributo != value)
				{
					_DescResumidaAtributo = value;
				}
			}
		}
	}
}
