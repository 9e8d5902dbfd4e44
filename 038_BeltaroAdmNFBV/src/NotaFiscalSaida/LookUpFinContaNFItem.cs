/*
 * Holds one financial-account lookup row: account code, description, integer id, an optional
 * LxContaTipo value and an inactive flag. Each value sits in a private field behind a property
 * whose setter only assigns, and attributes expose the members to WCF data contracts,
 * XmlSerializer and UI generation. Two members carry Key, so the row is keyed by ContaFinanceira
 * and IdContaFinanceira together, not by the id alone.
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
	/// Pkey: IdContaFinanceira
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[Look Up FIN_CONTA];DisplayName[Conta Receita];Height[0];Width[0];EdmEntityName[FIN_CONTA]")]
	[DataContract(IsReference = false)]
	public partial class LookUpFinContaNFItem
	{
		private string _ContaFinanceira;
		
		/// <summary>
		/// Key here and on IdContaFinanceira make a two-part key: rows with the same id but a
		/// different code count as different entities.
		/// </summary>
		[Key][DataMember][StringLength(25)]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.CONTA_FINANCEIRA]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Cód. Conta Receita", Order=0, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		public  string ContaFinanceira
		{
			get {
				return _ContaFinanceira;
			}
			
			set {
				if (_ContaFinanceira != value)
				{
					_ContaFinanceira = value;
				}
			}
		}
		
		private string _DescContaFinanceira;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.DESC_CONTA_FINANCEIRA]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Conta Receita", Order=1, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(90)]public  string DescContaFinanceira
		{
			get {
				return _DescContaFinanceira;
			}
			
			set {
				if (_DescContaFinanceira != value)
				{
					_DescContaFinanceira = value;
				}
			}
		}
		
		private int _IdContaFinanceira;
		
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.ID_CONTA_FINANCEIRA]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Conta Receita", Order=2, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int IdContaFinanceira
		{
			get {
				return _IdContaFinanceira;
			}
			
			set {
				if (_IdContaFinanceira != value)
				{
					_IdContaFinanceira = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so an absent value stays null instead of reading as 0.
		/// </summary>
		private System.Nullable<short> _LxContaTipo;
		
		
		/// <summary>
		/// XmlSerializer cannot write a Nullable&lt;short&gt; as an XML attribute, so this member
		/// uses XmlElement; marking it XmlAttribute like its siblings would make building the
		/// serializer fail.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[FIN_CONTA.FIN_CONTA_TIPO.LX_CONTA_TIPO]")]
		[XmlElement]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Lx Conta Tipo", Order=3, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  System.Nullable<short> LxContaTipo
		{
			get {
				return _LxContaTipo;
			}
			
			set {
				// Lifted comparison: null and 3 differ, null and null are equal, so assigning null
				// over null is skipped.
				if (_LxContaTipo != value)
				{
					_LxContaTipo = value;
				}
			}
		}
		
		private bool _Inativo;
		
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[CheckBox];FilterDataKey[FIN_CONTA.INATIVO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Inativo", Order=4, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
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
		
		public LookUpFinContaNFItem()
		{
		}
	}
}
