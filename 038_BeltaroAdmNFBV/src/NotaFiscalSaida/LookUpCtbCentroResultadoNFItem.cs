/*
 * Holds one cost-centre lookup row: code, description, integer id and inactive flag, each in a
 * private field behind a property whose setter only assigns. Attributes expose the same members to
 * WCF (DataContract), XmlSerializer (XmlAttribute) and field-level runtime serialization
 * (Serializable), and mark them for UI generation, validation and keying, with IdCentroResultado
 * as the single Key.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Tools;
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	/// <summary>
	/// Pkey: IdCentroResultado
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[Look Up CTB_CENTRO_RESULTADO];DisplayName[Centro de Resultado];Height[0];Width[0];Entities[CTB_CENTRO_RESULTADO:IdCentroResultado];EdmEntityName[CTB_CENTRO_RESULTADO]")]
	[DataContract(IsReference = false)]
	public partial class LookUpCtbCentroResultadoNFItem
	{
		private string _CodCentroResultado;
		
		/// <summary>
		/// StringLength(25) is checked only when DataAnnotations validation runs; the setter stores
		/// a string of any length, including null.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.COD_CENTRO_RESULTADO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Cód. Centro Resultado", Order=0, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(25)]public  string CodCentroResultado
		{
			get {
				return _CodCentroResultado;
			}
			
			set {
				// String != compares by ordinal value, so an equal string is not reassigned; no
				// change event is raised on either path.
				if (_CodCentroResultado != value)
				{
					_CodCentroResultado = value;
				}
			}
		}
		
		private string _DescCentroResultado;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.DESC_CENTRO_RESULTADO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute(Name="Centro de Resultado", Order=1, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(90)]public  string DescCentroResultado
		{
			get {
				return _DescCentroResultado;
			}
			
			set {
				if (_DescCentroResultado != value)
				{
					_DescCentroResultado = value;
				}
			}
		}
		
		private int _IdCentroResultado;
		
		/// <summary>
		/// AutoGenerateField=false hides the id from generated UI fields, yet DataMember still puts
		/// it on the wire.
		/// </summary>
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[CTB_CENTRO_RESULTADO.ID_CENTRO_RESULTADO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Centro de Resultado", Order=2, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int IdCentroResultado
		{
			get {
				return _IdCentroResultado;
			}
			
			set {
				if (_IdCentroResultado != value)
				{
					_IdCentroResultado = value;
				}
			}
		}
		
		private bool _Inativo;
		
		
		/// <summary>
		/// The empty Display Name and AutoGenerateField=false leave this flag out of generated
		/// fields; it is false until set.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[CTB_CENTRO_RESULTADO.INATIVO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="", Order=3, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  bool Inativo
		{
			get {
				return _Inativo;
			}
			
			set {
				if (_Inativo != value)
				{
					_Inativo = value;
				}
			}
		}
		
		public LookUpCtbCentroResultadoNFItem()
		{
		}
	}
}
