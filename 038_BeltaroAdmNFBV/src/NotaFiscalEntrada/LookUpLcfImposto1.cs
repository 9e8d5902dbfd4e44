/*
 * Holds one lookup row with a short Int16 key and a description of up to 25 characters, prepared
 * for binary, DataContract and XML serialization and carrying display and validation attributes
 * for generated views. The two properties share no logic; each reads and writes only its own
 * private field.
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

	[FunctionalPoint("ClassDescription[Look Up LCF_IMPOSTO];DisplayName[Look Up IMPOSTO Por item];Height[0];Width[0];EdmEntityName[LCF_IMPOSTO]")]
	
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
	public class LookUpLcfImposto1
	{

		#region Properties
		
		private String _DescImposto;

		/// <summary>
		/// The setter's inequality check only skips a redundant write and nothing else runs, so
		/// assigning behaves like a plain field write; for strings the comparison is by value, so
		/// null and an empty string still count as different.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.DESC_IMPOSTO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Desc Imposto", Description = "", Order = 0, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(25)]
		public String DescImposto { get { return _DescImposto; } set { if (_DescImposto != value) { _DescImposto = value; } } }
		
		/// <summary>
		/// Int16 key: values outside -32768 to 32767 cannot be stored, and a new instance reads as
		/// 0.
		/// </summary>
		private Int16 _IdImposto;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_IMPOSTO.ID_IMPOSTO]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Key()]
		[Editable(true),
		Display(Name = "Id Imposto", Description = "", Order = 1, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		public Int16 IdImposto { get { return _IdImposto; } set { if (_IdImposto != value) { _IdImposto = value; } } }


		#endregion Properties
	}
	#endregion

} //end of root namespace
