/*
 * Models a branch lookup row tied to TBC_FILIAL, holding the branch code and name plus two ids.
 * One id is the branch's own, and the other is the id reached through MATRIZ_CONTABIL. Each
 * property is an independent field-backed value with serialization, validation and display
 * metadata, sharing no state and needing no call order.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
	[Serializable()]
	[DataContract(IsReference=false)]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up TBC_FILIAL];DisplayName[Filial];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
	public class LookUpTbcFilialRateioNota 
	{
		private string _CodigoFilial;
		private System.Nullable<int> _IdFilialPfjMatrizContabil;
		private string _NomeFilial;
		private int _IdFilialPfj;
		
		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Código Filial", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[StringLength(18)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			get
			{
				return _CodigoFilial;
			}
			set
			{
				if( _CodigoFilial != value )
				{
					_CodigoFilial = value;
				}
			}
		}

		/// <summary>
		/// Both this member and IdFilialPfj carry Key, so DataAnnotations-aware code sees a
		/// two-part identity. Being nullable, this one is an XML element rather than an attribute.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlElement()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Id Filial Pfj", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.MATRIZ_CONTABIL.ID_FILIAL_PFJ]")]
		public System.Nullable<int> IdFilialPfjMatrizContabil
		{
			get
			{
				return _IdFilialPfjMatrizContabil;
			}
			set
			{
				if( _IdFilialPfjMatrizContabil != value )
				{
					_IdFilialPfjMatrizContabil = value;
				}
			}
		}

		[DataMember()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Filial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null )]
		[StringLength(60)]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
		{
			get
			{
				return _NomeFilial;
			}
			set
			{
				if( _NomeFilial != value )
				{
					_NomeFilial = value;
				}
			}
		}

		/// <summary>
		/// Non-nullable, so an unset instance reports 0 rather than null, and it can be written as
		/// an XML attribute.
		/// </summary>
		[DataMember()]
		[Key()]
		[XmlAttribute()]
		[EditableAttribute( true )]
		[DisplayAttribute( Name = "Filial", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null )]
		[global::Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public int IdFilialPfj
		{
			get
			{
				return _IdFilialPfj;
			}
			set
			{
				if( _IdFilialPfj != value )
				{
					_IdFilialPfj = value;
				}
			}
		}
	}
}
