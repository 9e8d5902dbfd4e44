/*
 * Holds one branch lookup row: branch code, name, id, and a nullable id reached through
 * MATRIZ_CONTABIL per its FilterDataKey. Setters only assign. Both ids carry Key, so the row is
 * keyed by IdFilialPfjMatrizContabil and IdFilialPfj together, and one part of that key can be
 * null.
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
	/// Pkey: IdFilialPfj
	/// </summary>
	[Serializable]
	[FunctionalPoint(@"ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
	[DataContract(IsReference = false)]
	public partial class LookUpTbcFilialRateioItem
	{
		private string _CodigoFilial;
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Código Filial", Order=0, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(18)]public  string CodigoFilial
		{
			get {
				return _CodigoFilial;
			}
			
			set {
				if (_CodigoFilial != value)
				{
					_CodigoFilial = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so an absent value stays null; the lifted != in the setter treats null and
		/// null as equal and null and 0 as different.
		/// </summary>
		private System.Nullable<int> _IdFilialPfjMatrizContabil;
		
		/// <summary>
		/// XmlSerializer rejects XmlAttribute on Nullable&lt;int&gt;, so this member is written as
		/// a child XmlElement while the other three members are attributes.
		/// </summary>
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ]")]
		[XmlElement]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Id Filial Pfj", Order=1, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  System.Nullable<int> IdFilialPfjMatrizContabil
		{
			get {
				return _IdFilialPfjMatrizContabil;
			}
			
			set {
				if (_IdFilialPfjMatrizContabil != value)
				{
					_IdFilialPfjMatrizContabil = value;
				}
			}
		}
		
		private string _NomeFilial;
		
		/// <summary>
		/// NomeFilial and IdFilialPfj share the Display Name "Filial"; only NomeFilial has
		/// AutoGenerateField=true, so generated UI shows a single "Filial" field.
		/// </summary>
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Filial", Order=2, AutoGenerateField=true, Description="", GroupName="", ResourceType=null)]
		[DataMember][StringLength(60)]public  string NomeFilial
		{
			get {
				return _NomeFilial;
			}
			
			set {
				if (_NomeFilial != value)
				{
					_NomeFilial = value;
				}
			}
		}
		
		private int _IdFilialPfj;
		
		[Key]
		
		[FunctionalPoint(@"IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		[XmlAttribute]
		[EditableAttribute(true)]
		[DisplayAttribute( Name="Filial", Order=3, AutoGenerateField=false, Description="", GroupName="", ResourceType=null)]
		[DataMember]public  int IdFilialPfj
		{
			get {
				return _IdFilialPfj;
			}
			
			set {
				if (_IdFilialPfj != value)
				{
					_IdFilialPfj = value;
				}
			}
		}
		
		public LookUpTbcFilialRateioItem()
		{
		}
	}
}
