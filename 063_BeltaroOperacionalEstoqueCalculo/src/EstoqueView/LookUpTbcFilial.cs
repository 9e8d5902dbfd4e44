namespace Beltaro.Operacional.Estoque.Calculo.BV.EstoqueView
{
    using System;
    using System.ComponentModel.Composition;
    using Beltaro.Tools;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Linq.Expressions;
    using Beltaro.Data;
    using Beltaro.LinqExtensions;
    using System.Transactions;    
	
	/// <summary>
    /// This class implements the DataContract representation of the TBC_FILIAL lookup entity.
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Filiais];Height[0];Width[0];EdmEntityName[TBC_FILIAL]")]
	public class LookUpTbcFilial 
	{
	
		/// <summary>
		/// The backing field for IdFilialPfj property.
		/// </summary>
		private System.Nullable<int> _IdFilialPfj;

		/// <summary>
		/// The backing field for CodigoFilial property.
		/// </summary>
		private string _CodigoFilial;

		/// <summary>
		/// The backing field for NomeFilial property.
		/// </summary>
		private string _NomeFilial;
		#region ' Properties '

		/// <summary>
		/// Gets or sets the IdFilialPfj value.
		/// </summary>
		[DataMember]		
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Id Filial", Description="", Order=0, AutoGenerateField=true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.ID_FILIAL_PFJ]")]
		public System.Nullable<int> IdFilialPfj
		{
			// IdFilialPfj is the entity key, yet nullable: an instance built for serialization may
			// hold null until the id is assigned, so consumers must not assume a value.
			get
			{
				return this._IdFilialPfj;
			}
			set
			{
				// The equality guard only skips a redundant store; no change notification is
				// raised, so bindings never learn of updates made through this setter.
				if (this._IdFilialPfj != value)
				{
					this._IdFilialPfj = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the CodigoFilial value.
		/// </summary>
		[DataMember]		
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código Filial", Description="", Order=1, AutoGenerateField=true)]
		[StringLength(18)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.CODIGO_FILIAL]")]
		public string CodigoFilial
		{
			// StringLength(18) is enforced only when DataAnnotations validation runs; direct
			// assignment accepts any length, including null.
			get
			{
				return this._CodigoFilial;
			}
			set
			{
				// String comparison here is ordinal and case-sensitive, so a value differing only
				// in letter case is stored as a change.
				if (this._CodigoFilial != value)
				{
					this._CodigoFilial = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the NomeFilial value.
		/// </summary>
		[DataMember]		
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Nome Filial", Description="", Order=2, AutoGenerateField=true)]
		[StringLength(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_FILIAL.NOME_FILIAL]")]
		public string NomeFilial
		{
			// NomeFilial allows up to 60 characters under validation; null passes StringLength, so
			// an empty name is not rejected here.
			get
			{
				return this._NomeFilial;
			}
			set
			{
				if (this._NomeFilial != value)
				{
					this._NomeFilial = value;
				}
			}
		}
		#endregion
	}
	
}
