/*
 * Holds one lookup row that pairs an Int32 key with a code and a description, serialized by the
 * binary, DataContract and XML paths through the same private fields. All three members are XML
 * attributes, and all of them, the key included, are shown in generated views.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Beltaro.Tools;

namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
	#region Web Classes
	/// <summary>
	/// The class-level FunctionalPoint string leaves ClassDescription and DisplayName empty and
	/// fills in only the entity name.
	/// </summary>
	[Serializable()]

	[FunctionalPoint("ClassDescription[];DisplayName[];Height[0];Width[0];EdmEntityName[LCF_RT_CLASSIFICACAO_TRIBUTARIA]")]
	
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
	public class LookUpLcfRtClassificacaoTributaria
	{

		#region Properties
		
		private String _CodClassTrib;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.COD_CLASS_TRIB]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Cod Class Trib", Description = "", Order = 0, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(10)]
		public String CodClassTrib { get { return _CodClassTrib; } set { if (_CodClassTrib != value) { _CodClassTrib = value; } } }
		
		private String _DescClassTrib;

		/// <summary>
		/// StringLength(8000) is a limit that only data-annotation validators check. The setter
		/// accepts longer text, and the whole value is written into a single XML attribute.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.DESC_CLASS_TRIB]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Desc Class Trib", Description = "", Order = 1, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(8000)]
		public String DescClassTrib { get { return _DescClassTrib; } set { if (_DescClassTrib != value) { _DescClassTrib = value; } } }
		
		/// <summary>
		/// Key makes IdClassTrib the sole identity of the row; as a plain Int32 it has no null
		/// state and reads as 0 until it is set.
		/// </summary>
		private Int32 _IdClassTrib;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_RT_CLASSIFICACAO_TRIBUTARIA.ID_CLASS_TRIB]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Class Trib", Description = "", Order = 2, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		public Int32 IdClassTrib { get { return _IdClassTrib; } set { if (_IdClassTrib != value) { _IdClassTrib = value; } } }


		#endregion Properties
	}
	#endregion

} //end of root namespace
