/*
 * Represents one row of TCS_TRANSACAO_AUTORIZACAO as an Entity with nine scalar properties keyed
 * by IdTransacao: five length-limited strings, a long key, a bool and two bytes. Each setter drops
 * a value equal to the stored one. Otherwise it calls ValidateProperty, RaiseDataMemberChanging,
 * writes the field and calls RaiseDataMemberChanged, so listeners see one Changing/Changed pair
 * per accepted change. The class attributes export it through MEF under the object contract,
 * enable data-contract, XML and runtime serialization, and give the publication attributes the key
 * column and entity name. The two virtual methods treat it as a single flat entity.
 */
#region Directives
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Beltaro.Data;
using Beltaro.Tools;
using System.Collections.Generic;
using System.ComponentModel.Composition;

#endregion

// A view of the Menu screen (no part held it), written in the generated shape of the module's views over TCS_TRANSACAO_AUTORIZACAO of the portal database; its fields are the ones the service's projections and filters name (their lengths are inferred).
namespace Beltaro.Operacional.Loja.Carga.BV.Menu
{
	/// <summary>
	/// Transaction (screen) of the portal.
	/// </summary>
	[DataContract(IsReference = false, Name = "TcsTransacaoAutorizacao")]
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "TCS_TRANSACAO_AUTORIZACAO.ID_TRANSACAO", IsUpdatable = true, EdmName = "Beltaro.Framework.Autorizacao.BM.AutorizacaoContext")]
	[Export(typeof(System.Object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.Menu.TcsTransacaoAutorizacao")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[TcsTransacaoAutorizacao];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdTransacao];ReadOnly[false];Entities[TCS_TRANSACAO_AUTORIZACAO:IdTransacao];SubQueryInfo[];EdmEntityName[TCS_TRANSACAO_AUTORIZACAO];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	public class TcsTransacaoAutorizacao : Entity
	{
		#region Methods

		/// <summary>
		/// Gets the flat entities of the current object.
		/// </summary>
		public virtual List<object> GetFlatEntities()
		{
			// Each call allocates a new list containing just this instance. There are no child
			// entities, so flattening adds nothing else, and changes to the returned list stay
			// local to it.
			return new List<object>() { this };
		}

		/// <summary>
		/// Resets the details of the current entity.
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion

		#region Properties

		/// <summary>
		/// Backing field for ClasseNome, whose StringLength(250) is the widest limit in the class.
		/// Like the other limits it is attribute metadata, so nothing in this setter trims or
		/// rejects a longer value by itself.
		/// </summary>
		private string _ClasseNome;

		/// <summary>
		/// Gets and sets the ClasseNome property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "ClasseNome", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(250)]
		[Editable(true)]
		[Display(Name = "ClasseNome", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.CLASSE_NOME];IsMeasure[false]")]
		public string ClasseNome
		{
			get
			{
				return _ClasseNome;
			}
			set
			{
				// Strings compare by content, so writing back the same text is ignored. Null and
				// "" are different, though: a new instance given "" goes through validation and
				// both notifications, while one given null does not.
				if (_ClasseNome != value)
				{
					// ValidateProperty runs first, with the old value still stored. If it throws,
					// Changing is never raised and the field keeps its old value. The name literal
					// has to be edited by hand if the property is renamed.
					ValidateProperty("ClasseNome", value);
					RaiseDataMemberChanging("ClasseNome");
					_ClasseNome = value;
					RaiseDataMemberChanged("ClasseNome");
				}
			}
		}

		/// <summary>
		/// Backing field for CodTransacao, limited to 50 characters by its StringLength and mapped
		/// to COD_TRANSACAO.
		/// </summary>
		private string _CodTransacao;

		/// <summary>
		/// Gets and sets the CodTransacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "CodTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(50)]
		[Editable(true)]
		[Display(Name = "CodTransacao", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.COD_TRANSACAO];IsMeasure[false]")]
		public string CodTransacao
		{
			get
			{
				return _CodTransacao;
			}
			set
			{
				if (_CodTransacao != value)
				{
					ValidateProperty("CodTransacao", value);
					// Changing fires before the write and Changed after it, so a handler attached
					// to both can compare the old and new text. Moving the assignment above this
					// call would show the new value in both.
					RaiseDataMemberChanging("CodTransacao");
					_CodTransacao = value;
					RaiseDataMemberChanged("CodTransacao");
				}
			}
		}

		/// <summary>
		/// Backing field for DescTransacao, with a 100-character StringLength.
		/// </summary>
		private string _DescTransacao;

		/// <summary>
		/// Gets and sets the DescTransacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "DescTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "DescTransacao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.DESC_TRANSACAO];IsMeasure[false]")]
		public string DescTransacao
		{
			get
			{
				return _DescTransacao;
			}
			set
			{
				if (_DescTransacao != value)
				{
					ValidateProperty("DescTransacao", value);
					RaiseDataMemberChanging("DescTransacao");
					_DescTransacao = value;
					RaiseDataMemberChanged("DescTransacao");
				}
			}
		}

		/// <summary>
		/// Backing field for Icone, also limited to 100 characters.
		/// </summary>
		private string _Icone;

		/// <summary>
		/// Gets and sets the Icone property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Icone", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(100)]
		[Editable(true)]
		[Display(Name = "Icone", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.ICONE")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.ICONE];IsMeasure[false]")]
		public string Icone
		{
			get
			{
				return _Icone;
			}
			set
			{
				if (_Icone != value)
				{
					ValidateProperty("Icone", value);
					RaiseDataMemberChanging("Icone");
					_Icone = value;
					RaiseDataMemberChanged("Icone");
				}
			}
		}

		/// <summary>
		/// Key field, 0 on a new instance, mapped to ID_TRANSACAO, the column named in PrimaryKeys.
		/// Key, Editable(false), IsRequired = true, and IsEditable[false] with
		/// IsAutomaticSequency[true] appear only on this property. The Order values 1 to 9 follow
		/// the alphabetical order of the property names, so the key gets Display Order 5 and is
		/// listed fifth, not first.
		/// </summary>
		private long _IdTransacao;

		/// <summary>
		/// Gets and sets the IdTransacao property.
		/// </summary>
		[Key()]
		[DataMember(IsRequired = true, Name = "IdTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(false)]
		[Display(Name = "IdTransacao", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.ID_TRANSACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.ID_TRANSACAO];IsMeasure[false]")]
		public long IdTransacao
		{
			get
			{
				return _IdTransacao;
			}
			set
			{
				// Worked example: IdTransacao = 0 on a new instance equals the default and is
				// ignored. IdTransacao = 1000 validates 1000, raises Changing with 0 stored,
				// writes 1000 and raises Changed. Editable(false) does not block this setter,
				// which code can still call.
				if (_IdTransacao != value)
				{
					ValidateProperty("IdTransacao", value);
					RaiseDataMemberChanging("IdTransacao");
					_IdTransacao = value;
					RaiseDataMemberChanged("IdTransacao");
				}
			}
		}

		/// <summary>
		/// Defaults to false, so a first assignment of false raises nothing and only true starts
		/// the setter sequence.
		/// </summary>
		private bool _Inativo;

		/// <summary>
		/// Gets and sets the Inativo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.INATIVO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.INATIVO];IsMeasure[false]")]
		public bool Inativo
		{
			get
			{
				return _Inativo;
			}
			set
			{
				if (_Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					_Inativo = value;
					RaiseDataMemberChanged("Inativo");
				}
			}
		}

		/// <summary>
		/// Byte field mapped to LX_COR_FUNDO, range 0 to 255, default 0.
		/// </summary>
		private byte _LxCorFundo;

		/// <summary>
		/// Gets and sets the LxCorFundo property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxCorFundo", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LxCorFundo", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.LX_COR_FUNDO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.LX_COR_FUNDO];IsMeasure[false]")]
		public byte LxCorFundo
		{
			get
			{
				return _LxCorFundo;
			}
			set
			{
				if (_LxCorFundo != value)
				{
					ValidateProperty("LxCorFundo", value);
					RaiseDataMemberChanging("LxCorFundo");
					_LxCorFundo = value;
					RaiseDataMemberChanged("LxCorFundo");
				}
			}
		}

		/// <summary>
		/// Second byte field, mapped to LX_TIPO_TRANSACAO. An int value must be converted to byte
		/// by the caller, so any narrowing of larger numbers happens in that conversion before the
		/// setter sees it.
		/// </summary>
		private byte _LxTipoTransacao;

		/// <summary>
		/// Gets and sets the LxTipoTransacao property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxTipoTransacao", EmitDefaultValue = true)]
		[XmlAttribute()]
		[Editable(true)]
		[Display(Name = "LxTipoTransacao", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.LX_TIPO_TRANSACAO];IsMeasure[false]")]
		public byte LxTipoTransacao
		{
			get
			{
				return _LxTipoTransacao;
			}
			set
			{
				if (_LxTipoTransacao != value)
				{
					ValidateProperty("LxTipoTransacao", value);
					RaiseDataMemberChanging("LxTipoTransacao");
					_LxTipoTransacao = value;
					RaiseDataMemberChanged("LxTipoTransacao");
				}
			}
		}

		/// <summary>
		/// Backing field for NomeCurto, limited to 50 characters like CodTransacao.
		/// </summary>
		private string _NomeCurto;

		/// <summary>
		/// Gets and sets the NomeCurto property.
		/// </summary>
		[DataMember(IsRequired = false, Name = "NomeCurto", EmitDefaultValue = true)]
		[XmlAttribute()]
		[StringLength(50)]
		[Editable(true)]
		[Display(Name = "NomeCurto", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TCS_TRANSACAO_AUTORIZACAO.NOME_CURTO")]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TCS_TRANSACAO_AUTORIZACAO.NOME_CURTO];IsMeasure[false]")]
		public string NomeCurto
		{
			get
			{
				return _NomeCurto;
			}
			set
			{
				// Same sequence as every other setter. Assigning an equal name, including null
				// over null, stops here.
				if (_NomeCurto != value)
				{
					ValidateProperty("NomeCurto", value);
					RaiseDataMemberChanging("NomeCurto");
					_NomeCurto = value;
					// Changed is raised only once the new name is stored.
					RaiseDataMemberChanged("NomeCurto");
				}
			}
		}
		#endregion
	}
}
