/*
 * Holds one lookup row with a nullable Int32 code, a description of up to 500 characters and a
 * non-null Int32 key, serializable through the binary, DataContract and XML paths. The nullable
 * code is the only member written as an XML element; the other two are attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region Web Classes
	[Serializable()]

	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_RT_CREDITO_PRESUMIDO]")]
	
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
	public class LookUpLcfRtCreditoPresumido
	{

		#region Properties
		
		/// <summary>
		/// Unlike the key, the code can be null, so an instance can hold a description and a key
		/// without any code.
		/// </summary>
		private Int32? _CodCreditoPresumido;

		/// <summary>
		/// XmlSerializer does not allow XmlAttribute on a Nullable&lt;T&gt; member, so the code is
		/// serialized as an element instead.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.COD_CREDITO_PRESUMIDO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlElement]
		[Editable(true),
		Display(Name = "Cod Credito Presumido", Description = "", Order = 0, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		public Int32? CodCreditoPresumido { get { return _CodCreditoPresumido; } set { if (_CodCreditoPresumido != value) { _CodCreditoPresumido = value; } } }
		
		private String _DescCreditoPresumido;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.DESC_CREDITO_PRESUMIDO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Desc Credito Presumido", Description = "", Order = 1, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(500)]
		public String DescCreditoPresumido { get { return _DescCreditoPresumido; } set { if (_DescCreditoPresumido != value) { _DescCreditoPresumido = value; } } }
		
		/// <summary>
		/// IdCreditoPresumido alone carries Key. The class only stores values, so nothing here
		/// detects two rows that share the same id.
		/// </summary>
		private Int32 _IdCreditoPresumido;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CREDITO_PRESUMIDO.ID_CREDITO_PRESUMIDO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Credito Presumido", Description = "", Order = 2, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		public Int32 IdCreditoPresumido { get { return _IdCreditoPresumido; } set { if (_IdCreditoPresumido != value) { _IdCreditoPresumido = value; } } }


		#endregion Properties
	}
	#endregion

} //end of root namespace
