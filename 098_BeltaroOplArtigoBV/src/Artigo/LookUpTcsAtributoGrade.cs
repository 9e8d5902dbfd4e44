/*
 * Holds one attribute row for lookup grids as a plain serializable object: eight private fields,
 * each behind a property whose setter stores the value only when it differs from the current one.
 * The attributes do the real work. DataContract/DataMember and Serializable let the object travel
 * through the serializers, XmlAttribute writes every property as an XML attribute, Key marks the
 * entity identity, Display orders and hides columns, and StringLength feeds data-annotation
 * validation. No property reads another, so values can be set in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	/// <summary>
	/// IsReference = false makes the data contract serializer write each instance in full wherever
	/// it appears, without reference ids, so an object met twice in a graph is written twice.
	/// </summary>
	[DataContract(IsReference = false)]
	[Serializable]
	[FunctionalPoint("ClassDescription[Look Up TCS_ATRIBUTO];DisplayName[Atributo];Height[0];Width[0];EdmEntityName[TCS_ATRIBUTO]")]
	public class LookUpTcsAtributoGrade
	{
		/// <summary>
		/// Backing fields start at the type defaults until a setter runs: 0 for the ids, false for
		/// Inativo and null for every string.
		/// </summary>
		private int _IdAtributo;
		private bool _Inativo;
		private string _DescAtributoDefinicao;
		private int _IdAtributoDefinicao;
		private string _CodAtributo;
		private string _DescAtributo;
		private string _DescAtributoResumido;
		private string _DescAtributoDefinicaoVariante;
		
		/// <summary>
		/// Together with IdAtributoDefinicao this forms a composite key, so two rows with
		/// IdAtributo 5 but definitions 1 and 2 count as distinct entities.
		/// </summary>
		[Key]
		[DataMember]
		[Display(Name = "Id. do Atributo", Description = "", Order = 0, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.ID_ATRIBUTO]")]
		[Editable(true)]
		[XmlAttribute]
		public int IdAtributo
		{
			get { return _IdAtributo; }
			set
         {
				// The inequality test only skips a same-value write; no event or flag follows, so
				// assigning an equal value has no effect.
				if (_IdAtributo != value)
				{
				   _IdAtributo = value;
				}
			}
		}
		
		[DataMember]
		[Display(Name = "Inativo", Description = "", Order = 1, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[TCS_ATRIBUTO.INATIVO]")]
		[Editable(true)]
		[XmlAttribute]
		public bool Inativo
		{
			get { return _Inativo; }
			set
         {
				if (_Inativo != value)
				{
				   _Inativo = value;
				}
			}
		}
		
		/// <summary>
		/// StringLength(60) is checked only by annotation validation; the setter itself stores a
		/// longer string unchanged.
		/// </summary>
		[DataMember]
		[Display(Name = "Definição do Atributo", Description = "", Order = 2, AutoGenerateField = false, GroupName = "")]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
		[Editable(true)]
		[XmlAttribute]
		public string DescAtributoDefinicao
		{
			get { return _DescAtributoDefinicao; }
			set
         {
				if (_DescAtributoDefinicao != value)
				{
				   _DescAtributoDefinicao = value;
				}
			}
		}
		
		[Key]
		[DataMember]
		[Display(Name = "Código da Definição do Atributo", Description = "", Order = 3, AutoGenerateField = false, GroupName = "")]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.ID_ATRIBUTO_DEFINICAO]")]
		[Editable(true)]
		[XmlAttribute]
		public int IdAtributoDefinicao
		{
			get { return _IdAtributoDefinicao; }
			set
         {
				if (_IdAtributoDefinicao != value)
				{
				   _IdAtributoDefinicao = value;
				}
			}
		}
		
		/// <summary>
		/// AutoGenerateField is true from here on (Order 4 to 7), so auto-built grids show these
		/// four columns and hide the key, flag and first description above. The code is capped at
		/// 10 characters.
		/// </summary>
		[DataMember]
		[Display(Name = "Código do Atributo", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[StringLength(10)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.COD_ATRIBUTO]")]
		[Editable(true)]
		[XmlAttribute]
		public string CodAtributo
		{
			get { return _CodAtributo; }
			set
         {
				if (_CodAtributo != value)
				{
				   _CodAtributo = value;
				}
			}
		}
		
		[DataMember]
		[Display(Name = "Atributo", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO]")]
		[Editable(true)]
		[XmlAttribute]
		public string DescAtributo
		{
			get { return _DescAtributo; }
			set
         {
				if (_DescAtributo != value)
				{
				   _DescAtributo = value;
				}
			}
		}
		
		[DataMember]
		[Display(Name = "Atributo Resumido", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.DESC_ATRIBUTO_RESUMIDO]")]
		[Editable(true)]
		[XmlAttribute]
		public string DescAtributoResumido
		{
			get { return _DescAtributoResumido; }
			set
         {
				if (_DescAtributoResumido != value)
				{
				   _DescAtributoResumido = value;
				}
			}
		}
		
		/// <summary>
		/// Its FunctionalPoint FilterDataKey is the same text as DescAtributoDefinicao's, while its
		/// Display name and AutoGenerateField differ.
		/// </summary>
		[DataMember]
		[Display(Name = "Atributo Definição", Description = "", Order = 7, AutoGenerateField = true, GroupName = "")]
		[StringLength(60)]
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TCS_ATRIBUTO.TCS_ATRIBUTO_DEFINICAO.DESC_ATRIBUTO_DEFINICAO]")]
		[Editable(true)]
		[XmlAttribute]
		public string DescAtributoDefinicaoVariante
		{
			get { return _DescAtributoDefinicaoVariante; }
			set
         {
				if (_DescAtributoDefinicaoVariante != value)
				{
				   _DescAtributoDefinicaoVariante = value;
				}
			}
		}
		

	}
}
