/*
 * Carries a tax lookup row of two members, a description and a short id that is the sole Key.
 * Setters only store the value; unlike the other lookups here, the id is shown in generated UI
 * (AutoGenerateField=true, Order 1).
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
	/// Pkey: IdImposto
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Look Up IMPOSTO Por Item];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
	[DataContract(IsReference = false)]
	public partial class LookUpLcfImposto1
	{
		private string _DescImposto;
		
		/// <summary>
		/// StringLength(25) bounds validation only; the description is the first generated field
		/// (Order 0).
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Desc Imposto", Order=0, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(25)]public  string DescImposto
		{
			get {
				return _DescImposto;
			}
			
			set {
				if (_DescImposto != value)
				{
					_DescImposto = value;
				}
			}
		}
		
		/// <summary>
		/// short holds -32768 to 32767; the id is 0 until assigned.
		/// </summary>
		private short _IdImposto;
		
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Id Imposto", Order=1, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  short IdImposto
		{
			get {
				return _IdImposto;
			}
			
			set {
				if (_IdImposto != value)
				{
					_IdImposto = value;
				}
			}
		}
		
		public LookUpLcfImposto1()
		{
		}
	}
}
