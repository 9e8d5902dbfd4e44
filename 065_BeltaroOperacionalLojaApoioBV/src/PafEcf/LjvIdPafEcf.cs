/*
 * Holds one row of the LJV_ID_PAF_ECF entity set as a data-contract object, with sixteen
 * column-backed properties described by attributes for serialization, display and publication.
 * Each of those setters follows the same path. It ignores an assignment of the value already held;
 * otherwise it calls ValidateProperty, raises the changing notification, writes the backing field
 * and raises the changed notification. CreateMetaDataMaps adds to the base class's metadata an
 * entry for the set and one map per column, linking each property name to its column name and
 * marking IdPafEcf as the only key. Two more properties have no column map: TemporaryIdPafEcf,
 * which its getter can seed from the key, and LxStatusRegistroName, which turns the status byte
 * into a label through the LX_STATUS_REGISTRO domain.
 */
using System;
using Beltaro.Data;
using Beltaro.Tools;
using System.Linq;
using System.Data;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Runtime.Serialization;

namespace Beltaro.Operacional.Loja.Apoio.BV.PafEcf
{
	#region EDMX Mapping
	/// <summary>
	/// Entity class that represents Beltaro.Operacional.BM.LJV_ID_PAF_ECF
	/// </summary>
	[Serializable]
	[DataContract(IsReference = false, Name = "LjvIdPafEcf")]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ID_PAF_ECF.ID_PAF_ECF", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvIdPafEcf];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdPafEcf];ReadOnly[false];Entities[LJV_ID_PAF_ECF:IdPafEcf];SubQueryInfo[];EdmEntityName[LJV_ID_PAF_ECF];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.PafEcf.LjvIdPafEcf")]
	public class LjvIdPafEcf : Entity
	{
	 	#region Methods

		/// <summary>
		/// Returns a one-element list holding only this instance, because the entity has no child
		/// entities to flatten; this matches the empty EntityRelations in the class's
		/// FunctionalPoint metadata. A new list is built on each call, so a caller that adds to or
		/// clears it does not change anything the entity keeps.
		/// </summary>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
	    	System.Collections.Generic.List<object> entityList = new System.Collections.Generic.List<object> {this};
	    	return entityList;
		}

		/// <summary>
		/// Has an empty body, since this class keeps no detail collections to reset; being virtual,
		/// a derived class can supply its own behavior.
		/// </summary>
		public virtual void ResetDetails() {}

		#endregion

		#region Properties

		/// <summary>
		/// There are no comments for IdPafEcf in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdPafEcf", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "ID. PAF-ECF",Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[Key()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.ID_PAF_ECF];IsMeasure[false]")]
   		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.ID_PAF_ECF")]
		public int IdPafEcf
		{
			get
			{
			     return _IdPafEcf;
			}
			set
			{
				// The != test on int means that assigning the value already held does nothing: no
				// validation runs and neither notification is raised. The same guard opens every
				// column-backed setter below.
				if ((_IdPafEcf != value))
				{
					// Validation comes before both notifications and before the write, so handlers
					// of the changing notification only ever see values that have gone through
					// ValidateProperty.
					ValidateProperty("IdPafEcf", value);
					// Raised before the field is written, so a handler reading IdPafEcf here still
					// gets the old value, while handlers of the changed notification after the
					// write see the new one. Swapping these steps would hand each group the wrong
					// value.
					this.RaiseDataMemberChanging("IdPafEcf");
					_IdPafEcf = value;
					this.RaiseDataMemberChanged("IdPafEcf");
				}
			}
		}
		/// <summary>
		/// Starts at 0 until a value is assigned. TemporaryIdPafEcf reads this field directly
		/// rather than through the getter.
		/// </summary>
		private int _IdPafEcf;

		/// <summary>
		/// There are no comments for LaudoPafEcf in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LaudoPafEcf", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Laudo PAF - ECF",Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.LAUDO_PAF_ECF];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.LAUDO_PAF_ECF")]
		public string LaudoPafEcf
		{
			get
			{
                return _LaudoPafEcf;
		    }
			set
			{
				// Strings compare by content with !=, so assigning an equal string held in a
				// different instance raises nothing. Null and an empty string differ, so changing
				// one into the other does run validation and both notifications.
				if ((_LaudoPafEcf != value))
				{
					// The length limit of 20 set by BeltaroStringLength is enforced through this
					// validation call. It is not enforced by the field itself.
					ValidateProperty("LaudoPafEcf", value);
					this.RaiseDataMemberChanging("LaudoPafEcf");
					_LaudoPafEcf = value;
					this.RaiseDataMemberChanged("LaudoPafEcf");
				}
			}
		}
		/// <summary>
		/// Null until first assigned. The setter is the only path in this class that validates what
		/// is written here.
		/// </summary>
		private string _LaudoPafEcf;

		/// <summary>
		/// There are no comments for ListaExeMd5 in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ListaExeMd5", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Lista MD-5",Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(32)]
		[FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.LISTA_EXE_MD5];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.LISTA_EXE_MD5")]
		public string ListaExeMd5
		{
			get
			{
                return _ListaExeMd5;
		    }
			set
			{
				if ((_ListaExeMd5 != value))
				{
					// Same validate, notify, write, notify sequence as the other setters. The
					// 32-character size comes from the BeltaroStringLength attribute that
					// ValidateProperty is given the property name for.
					ValidateProperty("ListaExeMd5", value);
					this.RaiseDataMemberChanging("ListaExeMd5");
					_ListaExeMd5 = value;
					this.RaiseDataMemberChanged("ListaExeMd5");
				}
			}
		}
		/// <summary>
		/// Sized at 32 characters, the length of an MD5 digest written as hexadecimal digits. No
		/// code in this class parses or checks the content.
		/// </summary>
		private string _ListaExeMd5;

		/// <summary>
		/// There are no comments for LxStatusRegistro in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "LxStatusRegistro", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Status Registro",Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_STATUS_REGISTRO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.LX_STATUS_REGISTRO];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.LX_STATUS_REGISTRO")]
		public byte LxStatusRegistro
		{
			get
			{
			     return _LxStatusRegistro;
			}
			set
			{
				if ((_LxStatusRegistro != value))
				{
					// The byte type keeps values within 0 through 255. The meaningful ones come
					// from the LX_STATUS_REGISTRO domain that LxStatusRegistroName looks values up
					// in. A change here alters what LxStatusRegistroName returns on its next read,
					// but only the LxStatusRegistro notifications are raised, so listeners bound
					// to the name are not told.
					ValidateProperty("LxStatusRegistro", value);
					this.RaiseDataMemberChanging("LxStatusRegistro");
					_LxStatusRegistro = value;
					this.RaiseDataMemberChanged("LxStatusRegistro");
				}
			}
		}
		/// <summary>
		/// Defaults to 0 until set. LxStatusRegistroName turns 0 into the key "0" when looking up a
		/// label.
		/// </summary>
		private byte _LxStatusRegistro;

		/// <summary>
		/// There are no comments for NomeComercial in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "NomeComercial", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Nome Comercial",Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.NOME_COMERCIAL];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.NOME_COMERCIAL")]
		public string NomeComercial
		{
			get
			{
                return _NomeComercial;
		    }
			set
			{
				if ((_NomeComercial != value))
				{
					// NomeComercial shares the 100-character size of PrincipalExeNome and
					// ShEndereco. A longer value reaches ValidateProperty before any notification
					// is raised.
					ValidateProperty("NomeComercial", value);
					this.RaiseDataMemberChanging("NomeComercial");
					_NomeComercial = value;
					this.RaiseDataMemberChanged("NomeComercial");
				}
			}
		}
		/// <summary>
		/// With IsRequired and EmitDefaultValue both true, a data-contract serializer writes this
		/// member even while it is null. The XmlAttribute form applies when the object goes through
		/// XmlSerializer instead.
		/// </summary>
		private string _NomeComercial;

		/// <summary>
		/// There are no comments for PrincipalExeMd5 in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "PrincipalExeMd5", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Principal MD-5",Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(32)]
		[FunctionalPoint("Precision[32:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5")]
		public string PrincipalExeMd5
		{
			get
			{
                return _PrincipalExeMd5;
		    }
			set
			{
				if ((_PrincipalExeMd5 != value))
				{
					// Validation runs with the new value before it is stored, so the old digest
					// stays in place while ValidateProperty runs.
					ValidateProperty("PrincipalExeMd5", value);
					this.RaiseDataMemberChanging("PrincipalExeMd5");
					_PrincipalExeMd5 = value;
					this.RaiseDataMemberChanged("PrincipalExeMd5");
				}
			}
		}
		/// <summary>
		/// Same 32-character size as ListaExeMd5. The two are set independently and nothing here
		/// compares them.
		/// </summary>
		private string _PrincipalExeMd5;

		/// <summary>
		/// There are no comments for PrincipalExeNome in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "PrincipalExeNome", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Nome Principal",Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME")]
		public string PrincipalExeNome
		{
			get
			{
                return _PrincipalExeNome;
		    }
			set
			{
				if ((_PrincipalExeNome != value))
				{
					// PrincipalExeNome follows the same guarded sequence. The field keeps its
					// previous value until every step before the write has run.
					ValidateProperty("PrincipalExeNome", value);
					this.RaiseDataMemberChanging("PrincipalExeNome");
					_PrincipalExeNome = value;
					this.RaiseDataMemberChanged("PrincipalExeNome");
				}
			}
		}
		private string _PrincipalExeNome;

		/// <summary>
		/// There are no comments for ShCnpj in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ShCnpj", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "CNPJ",Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(19)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_CNPJ];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.SH_CNPJ")]
		public string ShCnpj
		{
			get
			{
                return _ShCnpj;
		    }
			set
			{
				// Sized at 19 characters, the same as ShIe and ShIm. The value is kept as text
				// exactly as given; no digits are computed or checked in this class.
				if ((_ShCnpj != value))
				{
					ValidateProperty("ShCnpj", value);
					this.RaiseDataMemberChanging("ShCnpj");
					_ShCnpj = value;
					this.RaiseDataMemberChanged("ShCnpj");
				}
			}
		}
		/// <summary>
		/// Null until assigned, although its metadata marks IsNull[false].
		/// </summary>
		private string _ShCnpj;

		/// <summary>
		/// There are no comments for ShContato in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ShContato", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Contato",Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_CONTATO];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.SH_CONTATO")]
		public string ShContato
		{
			get
			{
                return _ShContato;
		    }
			set
			{
				if ((_ShContato != value))
				{
					// ShContato is limited to 90 characters, the same as ShRazaoSocial.
					ValidateProperty("ShContato", value);
					this.RaiseDataMemberChanging("ShContato");
					_ShContato = value;
					this.RaiseDataMemberChanged("ShContato");
				}
			}
		}
		private string _ShContato;

		/// <summary>
		/// There are no comments for ShEndereco in the schema.
		/// </summary>
		[DataMember(Name = "ShEndereco", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Endereço",Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(100)]
		[FunctionalPoint("Precision[100:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_ENDERECO];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.SH_ENDERECO")]
		public string ShEndereco
		{
			get
			{
                return _ShEndereco;
		    }
			set
			{
				// Together with ShTelefone, one of the two column properties whose DataMember
				// leaves out IsRequired and whose metadata says IsNull[true]. Null is therefore an
				// expected value here, and deserialization does not demand the member.
				if ((_ShEndereco != value))
				{
					ValidateProperty("ShEndereco", value);
					this.RaiseDataMemberChanging("ShEndereco");
					_ShEndereco = value;
					this.RaiseDataMemberChanged("ShEndereco");
				}
			}
		}
		private string _ShEndereco;

		/// <summary>
		/// There are no comments for ShIe in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ShIe", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Inscrição Estadual",Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(19)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_IE];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.SH_IE")]
		public string ShIe
		{
			get
			{
                return _ShIe;
		    }
			set
			{
				if ((_ShIe != value))
				{
					// Same 19-character text size as ShCnpj. Setting it to its current content
					// raises no notifications.
					ValidateProperty("ShIe", value);
					this.RaiseDataMemberChanging("ShIe");
					_ShIe = value;
					this.RaiseDataMemberChanged("ShIe");
				}
			}
		}
		private string _ShIe;

		/// <summary>
		/// There are no comments for ShIm in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ShIm", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Inscrição Municipal",Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(19)]
		[FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_IM];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.SH_IM")]
		public string ShIm
		{
			get
			{
                return _ShIm;
		    }
			set
			{
				if ((_ShIm != value))
				{
					// Same 19-character text size as ShCnpj and ShIe, and the same guarded setter
					// sequence.
					ValidateProperty("ShIm", value);
					this.RaiseDataMemberChanging("ShIm");
					_ShIm = value;
					this.RaiseDataMemberChanged("ShIm");
				}
			}
		}
		private string _ShIm;

		/// <summary>
		/// There are no comments for ShRazaoSocial in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "ShRazaoSocial", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Razão Social",Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL")]
		public string ShRazaoSocial
		{
			get
			{
                return _ShRazaoSocial;
		    }
			set
			{
				if ((_ShRazaoSocial != value))
				{
					// ShRazaoSocial is limited to 90 characters, like ShContato. The check happens
					// in ValidateProperty, before the changing notification.
					ValidateProperty("ShRazaoSocial", value);
					this.RaiseDataMemberChanging("ShRazaoSocial");
					_ShRazaoSocial = value;
					this.RaiseDataMemberChanged("ShRazaoSocial");
				}
			}
		}
		private string _ShRazaoSocial;

		/// <summary>
		/// There are no comments for ShTelefone in the schema.
		/// </summary>
		[DataMember(Name = "ShTelefone", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Telefone",Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.SH_TELEFONE];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.SH_TELEFONE")]
		public string ShTelefone
		{
			get
			{
                return _ShTelefone;
		    }
			set
			{
				// Optional in the same way as ShEndereco: not required by its DataMember, and
				// IsNull[true] in its metadata.
				if ((_ShTelefone != value))
				{
					ValidateProperty("ShTelefone", value);
					this.RaiseDataMemberChanging("ShTelefone");
					_ShTelefone = value;
					this.RaiseDataMemberChanged("ShTelefone");
				}
			}
		}
		private string _ShTelefone;

		/// <summary>
		/// There are no comments for VersaoErPafEcf in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "VersaoErPafEcf", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Versão ER PAF - ECF",Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF")]
		public string VersaoErPafEcf
		{
			get
			{
                return _VersaoErPafEcf;
		    }
			set
			{
				// Its 10-character size is the smallest limit among the string properties here.
				if ((_VersaoErPafEcf != value))
				{
					ValidateProperty("VersaoErPafEcf", value);
					this.RaiseDataMemberChanging("VersaoErPafEcf");
					_VersaoErPafEcf = value;
					this.RaiseDataMemberChanged("VersaoErPafEcf");
				}
			}
		}
		private string _VersaoErPafEcf;

		/// <summary>
		/// There are no comments for VersaoPafEcf in the schema.
		/// </summary>
		[DataMember(IsRequired = true, Name = "VersaoPafEcf", EmitDefaultValue = true)]
		[XmlAttribute]
	    [Editable(true), Display(Name = "Versão PAF - ECF",Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ID_PAF_ECF.VERSAO_PAF_ECF];IsMeasure[false]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_ID_PAF_ECF.VERSAO_PAF_ECF")]
		public string VersaoPafEcf
		{
			get
			{
                return _VersaoPafEcf;
		    }
			set
			{
				if ((_VersaoPafEcf != value))
				{
					// VersaoPafEcf goes through the same validate, notify, write, notify sequence,
					// with a 20-character limit.
					ValidateProperty("VersaoPafEcf", value);
					this.RaiseDataMemberChanging("VersaoPafEcf");
					_VersaoPafEcf = value;
					this.RaiseDataMemberChanged("VersaoPafEcf");
				}
			}
		}
		private string _VersaoPafEcf;

		/// <summary>
		/// This property has no entry in CreateMetaDataMaps and is hidden from generated forms by
		/// AutoGenerateField false, so it is never written to a column. The class's FunctionalPoint
		/// metadata names IdPafEcf as TemporaryKeyName, and this property shares display Order 1
		/// with that key.
		/// </summary>
		[DataMember(Name = "TemporaryIdPafEcf", EmitDefaultValue = true)]
		[XmlAttribute]
        [Editable(true), Display(Name = "ID. PAF-ECF (Tmp)", Description = "Temporary Key", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
		public int TemporaryIdPafEcf
		{
			get
			{
				// Reading can write. When the IsNullOrEmpty extension reports the stored value as
				// empty, the getter copies the current IdPafEcf into it before returning. Once the
				// field holds a value that is not reported empty, later changes to IdPafEcf stop
				// showing up here, because the copy is not repeated.
				if (_TemporaryIdPafEcf.IsNullOrEmpty()) _TemporaryIdPafEcf = _IdPafEcf;
				return _TemporaryIdPafEcf;
			}
			set
			{
				// Unlike the column properties, this setter skips ValidateProperty and raises no
				// notifications, so bound listeners are not told about the new value.
				if (_TemporaryIdPafEcf != value) _TemporaryIdPafEcf = value;
			}
		}
		/// <summary>
		/// Read and seeded only through TemporaryIdPafEcf. It starts at 0 like _IdPafEcf.
		/// </summary>
		private int _TemporaryIdPafEcf;

		#endregion
	
	    #region Methods
		
		public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
		{
		    // Starts from the base class's list so any metadata it registers is kept. This method
		    // only adds to that list.
		    System.Collections.Generic.List<EdmEntityMetaData> result = base.CreateMetaDataMaps();
		    // String == is an ordinal, case-sensitive match on the qualified set name.
		    // FirstOrDefault yields null when no entry matches, which leads into the block that
		    // creates one.
		    EdmEntityMetaData myEntity = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ID_PAF_ECF").FirstOrDefault();		    
		    // When the base list already holds an entry for this set, the maps below are appended
		    // to that entry's existing PropertiesMap rather than to a new one.
		    if (myEntity == null)
		    {
		        // A new entry gets CheckExistence false and is bound to the LJV_ID_PAF_ECF type
		        // from the BM namespace. It is added to result before its maps are filled; because
		        // the list holds the same object, the maps added afterwards appear in the returned
		        // list.
		        myEntity = new EdmEntityMetaData();
		        myEntity.CheckExistence = false;
		        myEntity.EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ID_PAF_ECF);
		        myEntity.QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF";
		        result.Add(myEntity);
		    }
			// The order of these entries does not follow the property Order values. Each entry is
			// located by EdmKey, Source and Target, not by position. A new property needs an entry
			// here with the same EdmKey as its BeltaroPublicationField attribute.
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.SH_IE", Source = "ShIe", Target = "SH_IE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.SH_IM", Source = "ShIm", Target = "SH_IM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.SH_CNPJ", Source = "ShCnpj", Target = "SH_CNPJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			// The only entry with IsKey true, and the only one that sets TargetKeyName, here to an
			// empty string. It matches the Key attribute on IdPafEcf. In every entry, Source is
			// the property name and Target the column name.
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.ID_PAF_ECF", Source = "IdPafEcf", Target = "ID_PAF_ECF", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.SH_CONTATO", Source = "ShContato", Target = "SH_CONTATO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.SH_ENDERECO", Source = "ShEndereco", Target = "SH_ENDERECO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.SH_TELEFONE", Source = "ShTelefone", Target = "SH_TELEFONE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.LAUDO_PAF_ECF", Source = "LaudoPafEcf", Target = "LAUDO_PAF_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.LISTA_EXE_MD5", Source = "ListaExeMd5", Target = "LISTA_EXE_MD5", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.NOME_COMERCIAL", Source = "NomeComercial", Target = "NOME_COMERCIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.VERSAO_PAF_ECF", Source = "VersaoPafEcf", Target = "VERSAO_PAF_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.SH_RAZAO_SOCIAL", Source = "ShRazaoSocial", Target = "SH_RAZAO_SOCIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.PRINCIPAL_EXE_MD5", Source = "PrincipalExeMd5", Target = "PRINCIPAL_EXE_MD5", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.VERSAO_ER_PAF_ECF", Source = "VersaoErPafEcf", Target = "VERSAO_ER_PAF_ECF", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			// LxStatusRegistro is mapped to its column as the raw byte. LxStatusRegistroName has
			// no entry, because it is computed from this value.
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.LX_STATUS_REGISTRO", Source = "LxStatusRegistro", Target = "LX_STATUS_REGISTRO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});
			// The returned list holds the base entries plus this entity's entry, whether that
			// entry was found or created above.
			myEntity.PropertiesMap.Add(new EdmEntityPropertydMap{ EdmKey = "LJV_ID_PAF_ECF.PRINCIPAL_EXE_NOME", Source = "PrincipalExeNome", Target = "PRINCIPAL_EXE_NOME", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ID_PAF_ECF", RelationPropertyName = "LJV_ID_PAF_ECF"});			return result;
		}

		/// <summary>
		/// Returns the label table of the LX_STATUS_REGISTRO domain, keyed by the status value as a
		/// string. LxStatusRegistroName calls it on every read.
		/// </summary>
		public System.Collections.Generic.Dictionary<string,string> GetLxStatusRegistroValues()
		{
			return Beltaro.Operacional.Loja.Apoio.BV.Domains.LX_STATUS_REGISTRO.GetValues();
		}

		/// <summary>
		/// A derived, display-only field: Editable(false), an empty EdmKey, no column map and
		/// excluded as a filter. It shows the status label for the numeric LxStatusRegistro.
		/// </summary>
		[DataMember(IsRequired = false, Name = "LxStatusRegistroName", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(false), Display(Name = "Status Registro",          Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
				[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
       	[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "")]
		public string LxStatusRegistroName
		{
			get
			{
				// IsNull comes from an extension method applied to the byte. When it reports true,
				// the label becomes the empty string.
				if (LxStatusRegistro.IsNull())
				{
					_lxStatusRegistroName = string.Empty;
				}
				else
				{
				    // The byte is turned into its decimal text, for example 3 becomes "3", which
				    // is the form matched against the dictionary keys.
				    string lxStatusRegistroNameValue = LxStatusRegistro.ToString();
					System.Collections.Generic.Dictionary<string,string> values = GetLxStatusRegistroValues();
				    // A status with no entry in the domain yields an empty string instead of an
				    // exception from the indexer. For example, if the dictionary holds only the
				    // keys "1" and "2", a status of 3 gives "".
				    string lxStatusRegistroName = values.ContainsKey(lxStatusRegistroNameValue) ? values[lxStatusRegistroNameValue] : string.Empty;
					// After this line the field always equals the computed label. The comparison
					// only skips a write that would change nothing.
					if (lxStatusRegistroName != _lxStatusRegistroName) _lxStatusRegistroName = lxStatusRegistroName;
				}
                return _lxStatusRegistroName;
			}		
			set
			{
			    // A value assigned here lasts only until the next read, because both branches of
			    // the getter overwrite it from LxStatusRegistro. Assigning a label does not change
			    // the status.
			    _lxStatusRegistroName = value;
			}
		}
		/// <summary>
		/// Holds the last label the getter produced. It carries no state of its own beyond that.
		/// </summary>
		private string _lxStatusRegistroName;

		#endregion
	}
	#endregion
}
