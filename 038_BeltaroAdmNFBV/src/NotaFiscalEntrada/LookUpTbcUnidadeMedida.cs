/*
 * Holds one unit-of-measure lookup row: a nullable Int16 key and a name of up to 60 characters,
 * serializable through the binary, DataContract and XML paths. The key is hidden from generated
 * views, which leaves NomeUnidade as the visible column.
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

	[FunctionalPoint("ClassDescription[Look Up TBC_UNIDADE_MEDIDA];DisplayName[Unidade de Medida];Height[0];Width[0];EdmEntityName[TBC_UNIDADE_MEDIDA]")]
	
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
	public class LookUpTbcUnidadeMedida
	{

		#region Properties
		
		/// <summary>
		/// Int16? holds -32768 to 32767 or null, and a new instance starts at null rather than 0.
		/// </summary>
		private Int16? _IdUnidadeMedida;

		/// <summary>
		/// XmlElement is used because XmlSerializer does not allow XmlAttribute on a
		/// Nullable&lt;T&gt; member, whereas the name below can stay an attribute.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_UNIDADE_MEDIDA.ID_UNIDADE_MEDIDA]")]
		[DataMember()]
		[System.Xml.Serialization.XmlElement]
		[Key()]
		[Editable(true),
		Display(Name = "Id Unidade Medida", Description = "", Order = 0, AutoGenerateField = false,  GroupName = "", ResourceType = null)]
		public Int16? IdUnidadeMedida { get { return _IdUnidadeMedida; } set { if (_IdUnidadeMedida != value) { _IdUnidadeMedida = value; } } }
		
		private String _NomeUnidade;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[TBC_UNIDADE_MEDIDA.NOME_UNIDADE]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Unidade de Medida", Description = "", Order = 1, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(60)]
		public String NomeUnidade { get { return _NomeUnidade; } set { if (_NomeUnidade != value) { _NomeUnidade = value; } } }


		#endregion Properties
	}
	#endregion

} //end of root namespace
