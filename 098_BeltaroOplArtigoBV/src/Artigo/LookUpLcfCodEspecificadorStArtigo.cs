/*
 * Holds one row of LCF_COD_ESPECIFICADOR_ST as a serializable lookup object: a CEST id, code and
 * description, a fiscal classification code and two flags. Every property passes through to a
 * private field, and its setter writes only when the value differs, with nothing else triggered.
 * The attributes on each member drive DataContract and XML serialization, string length
 * validation, and the label, order and visibility of columns in generated UI.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.DynamicData;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Opl.Artigo.BV.Artigo
{
	#region Metadata

    /// <summary>
    /// LookUp para LCF_COD_ESPECIFICADOR_ST
    /// </summary>
	[Serializable]
	[DataContract(IsReference = false)]
	[Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up LCF_COD_ESPECIFICADOR_ST];DisplayName[Look Up LCF_COD_ESPECIFICADOR_ST];" +
				"Height[0];Width[0];Entities[LCF_COD_ESPECIFICADOR_ST:IdCest];EdmEntityName[LCF_COD_ESPECIFICADOR_ST]")]
	public class LookUpLcfCodEspecificadorStArtigo
	{
		#region Private Members

		/// <summary>
		/// A plain int here, while the classification lookup exposes IdCest as int?. A value taken
		/// from that side must be checked for null before it is assigned here.
		/// </summary>
		private int _IdCest;
		private string _CodCest;
		private string _DescCest;
		private string _CodClassifFiscal;
		private bool _IndicaSuperior;
		/// <summary>
		/// Defaults to false and backs the property IndicaPrincipal0, which is shown in generated
		/// columns at Order 5.
		/// </summary>
		private bool _IndicaPrincipal0;

		#endregion Private Members

		#region Ctor


		public  LookUpLcfCodEspecificadorStArtigo()
		{
		}

		#endregion Ctor

		#region Public Properties
		
		/// <summary>
		/// The sole Key of the class. It is hidden from generated fields but still serialized as a
		/// data member and an XML attribute.
		/// </summary>
		[DataMember, Key, XmlAttribute, Editable(true)]
		[Display(Name = "Id Cest", Description = "", Order=0, AutoGenerateField=false)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.ID_CEST]")]
		public int IdCest
		{
			get
			{
				return _IdCest;
			}
			set
			{
				if (_IdCest != value)
				{
					_IdCest = value;
				}
			}
		}
		
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Código do CEST", Description = "", Order=1, AutoGenerateField=true)]
		[StringLength(20)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.COD_CEST]")]
		public string CodCest
		{
			get
			{
				return _CodCest;
			}
			set
			{
				if (_CodCest != value)
				{
					_CodCest = value;
				}
			}
		}
		
		/// <summary>
		/// StringLength(350) is a validation rule only. The setter stores longer strings unchanged
		/// until a validator checks the object.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Especificador da Subst. Tributária", Description = "", Order=2, AutoGenerateField=true)]
		[StringLength(350)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.DESC_CEST]")]
		public string DescCest
		{
			get
			{
				return _DescCest;
			}
			set
			{
				if (_DescCest != value)
				{
					_DescCest = value;
				}
			}
		}
		
		/// <summary>
		/// Limited to 20 characters here, while the classification lookup limits its
		/// CodClassifFiscal to 7. A longer code copied across passes validation here but fails it
		/// there.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Código da Classificação Fiscal", Description = "", Order=3, AutoGenerateField=true)]
		[StringLength(20)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.COD_CLASSIF_FISCAL]")]
		public string CodClassifFiscal
		{
			get
			{
				return _CodClassifFiscal;
			}
			set
			{
				if (_CodClassifFiscal != value)
				{
					_CodClassifFiscal = value;
				}
			}
		}
		
		/// <summary>
		/// Hidden from generated columns at Order 4, while the next flag is shown, so a generated
		/// grid lists four columns before it.
		/// </summary>
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Indica Superior", Description = "", Order=4, AutoGenerateField=false)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[LCF_COD_ESPECIFICADOR_ST.INDICA_SUPERIOR]")]
		public bool IndicaSuperior
		{
			get
			{
				return _IndicaSuperior;
			}
			set
			{
				if (_IndicaSuperior != value)
				{
					_IndicaSuperior = value;
				}
			}
		}
		
		[DataMember, XmlAttribute, Editable(true)]
		[Display(Name = "Principal", Description = "", Order=5, AutoGenerateField=true)]
		[Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[CheckBox];FilterDataKey[false]")]
		public bool IndicaPrincipal0
		{
			get
			{
				return _IndicaPrincipal0;
			}
			set
			{
				if (_IndicaPrincipal0 != value)
				{
					_IndicaPrincipal0 = value;
				}
			}
		}

		#endregion Public Properties
	}

	#endregion Metadata
}
