/*
 * Holds one lookup row made of a code of up to 5 characters, a description of up to 60 and a
 * nullable byte key, prepared for binary, DataContract and XML serialization with display
 * metadata. Only the key is written as an XML element; the two strings become attributes.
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

	[FunctionalPoint("ClassDescription[Look Up LCF_ORIGEM_MERCADORIA];DisplayName[Origem Mercadoria];Height[0];Width[0];EdmEntityName[LCF_ORIGEM_MERCADORIA]")]
	
	[System.Runtime.Serialization.DataContract(IsReference = false)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed.")]
	public class LookUpLcfOrigemMercadoria
	{

		#region Properties
		
		private String _CodOrigemMercadoria;

		/// <summary>
		/// CodOrigemMercadoria and IdOrigemMercadoria share the display name Origem Mercadoria, but
		/// AutoGenerateField=false hides the key, so in a generated view that label appears only on
		/// the code column.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.COD_ORIGEM_MERCADORIA]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Origem Mercadoria", Description = "", Order = 0, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(5)]
		public String CodOrigemMercadoria { get { return _CodOrigemMercadoria; } set { if (_CodOrigemMercadoria != value) { _CodOrigemMercadoria = value; } } }
		
		private String _DescOrigemMercadoria;

		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.DESC_ORIGEM_MERCADORIA]")]
		[DataMember()]
		[System.Xml.Serialization.XmlAttribute]
		[Editable(true),
		Display(Name = "Descrição da Origem Mercadoria", Description = "", Order = 1, AutoGenerateField = true,  GroupName = "", ResourceType = null)]
		[StringLength(60)]
		public String DescOrigemMercadoria { get { return _DescOrigemMercadoria; } set { if (_DescOrigemMercadoria != value) { _DescOrigemMercadoria = value; } } }
		
		/// <summary>
		/// Byte? holds 0 to 255 or null, and a new instance starts at null rather than 0.
		/// </summary>
		private Byte? _IdOrigemMercadoria;

		/// <summary>
		/// XmlSerializer does not accept XmlAttribute on a Nullable&lt;T&gt; member, so this key is
		/// written as a child element while the strings stay attributes.
		/// </summary>
		[FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[LCF_ORIGEM_MERCADORIA.ID_ORIGEM_MERCADORIA]")]
		[DataMember()]
		[System.Xml.Serialization.XmlElement]
		[Key()]
		[Editable(true),
		Display(Name = "Origem Mercadoria", Description = "", Order = 2, AutoGenerateField = false,  GroupName = "", ResourceType = null)]
		public Byte? IdOrigemMercadoria { get { return _IdOrigemMercadoria; } set { if (_IdOrigemMercadoria != value) { _IdOrigemMercadoria = value; } } }


		#endregion Properties
	}
	#endregion

} //end of root namespace
