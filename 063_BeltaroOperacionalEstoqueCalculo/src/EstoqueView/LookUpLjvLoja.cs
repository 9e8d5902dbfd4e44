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
    /// This class implements the DataContract representation of the LJV_LOJA lookup entity.
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[];DisplayName[Lojas];Height[0];Width[0];EdmEntityName[LJV_LOJA]")]
	public class LookUpLjvLoja 
	{
	
		/// <summary>
		/// The backing field for IdLoja property.
		/// </summary>
		private System.Nullable<int> _IdLoja;

		/// <summary>
		/// The backing field for CodLoja property.
		/// </summary>
		private string _CodLoja;

		/// <summary>
		/// The backing field for DescLoja property.
		/// </summary>
		private string _DescLoja;
		#region ' Properties '

		/// <summary>
		/// Gets or sets the IdLoja value.
		/// </summary>
		[DataMember]		
		[Key]
		[XmlElement]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order=0, AutoGenerateField=true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.ID_LOJA]")]
		public System.Nullable<int> IdLoja
		{
			// IdLoja carries the Key attribute but is nullable, so a deserialized or new instance
			// can have no key until it is set.
			get
			{
				return this._IdLoja;
			}
			set
			{
				// The guard only avoids rewriting an equal value; with no notification raised, the
				// comparison has no observable effect beyond that.
				if (this._IdLoja != value)
				{
					this._IdLoja = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the CodLoja value.
		/// </summary>
		[DataMember]		
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código Loja", Description="", Order=1, AutoGenerateField=true)]
		[StringLength(20)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.COD_LOJA]")]
		public string CodLoja
		{
			// StringLength(20) is checked only when DataAnnotations validation runs; this property
			// itself stores any string, including null.
			get
			{
				return this._CodLoja;
			}
			set
			{
				// Comparison is ordinal and case-sensitive, so codes differing only in letter case
				// count as different values.
				if (this._CodLoja != value)
				{
					this._CodLoja = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the DescLoja value.
		/// </summary>
		[DataMember]		
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Descrição Loja", Description="", Order=2, AutoGenerateField=true)]
		[StringLength(60)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LJV_LOJA.DESC_LOJA]")]
		public string DescLoja
		{
			// DescLoja accepts up to 60 characters under validation; null passes that check, so a
			// missing description is allowed.
			get
			{
				return this._DescLoja;
			}
			set
			{
				if (this._DescLoja != value)
				{
					this._DescLoja = value;
				}
			}
		}
		#endregion
	}
}
