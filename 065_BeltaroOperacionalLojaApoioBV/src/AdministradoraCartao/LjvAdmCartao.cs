/*
 * Models one row of the LJV_ADM_CARTAO table as an entity with data-contract, XML, display and
 * export attributes. It carries the table's own columns plus values reached through the
 * FIN_TEF_REDE_BANDEIRA, FIN_TEF_BANDEIRA, LJV_TEF_REDE and FIN_CREDENCIADORA_CARTAO relations
 * named in its class metadata. Every property in the DataMembers region uses the same setter
 * sequence: skip an equal value, validate, raise a changing notice, assign, raise a changed
 * notice. The static OnLookingUpLookUpFinTefBandeira composes the query behind the
 * LookUpFinTefBandeira lookup that several members name in their metadata. The
 * LjvAdmCartaoTarifaList child collection links the rest: FillDetails loads it by IdAdmCartao,
 * GetFlatEntities and ResetDetails walk it, and AdjustHierarchyForSaving attaches loose child
 * entries of a change set to this entity. CreateMetaDataMaps lists the six own columns and two
 * foreign keys that map properties to database columns.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Operacional.BM;
using Beltaro.Framework.BV;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao;
using system = global::System;
using parents = Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao;

namespace Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao
{
	/// <summary>
	/// The 'LjvAdmCartao' entity class.
	/// </summary>
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAdmCartao,LjvAdmCartao.LjvAdmCartaoTarifa];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ADM_CARTAO];EntityRelations[FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#FIN_CREDENCIADORA_CARTAO(FIN_CREDENCIADORA_CARTAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvAdmCartao")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao.LjvAdmCartao")]
	[Serializable()]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ADM_CARTAO.ID_ADM_CARTAO", IsUpdatable=false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")] 
	public class LjvAdmCartao: Entity
	{
		#region DataMembers
		/// <summary>
		/// Required data member stored in LJV_ADM_CARTAO.COD_ADM_CARTAO and limited to 10
		/// characters by BeltaroStringLength. CreateMetaDataMaps gives it a plain updatable,
		/// non-key entry. Its metadata marks it non-null and names no lookup, unlike the TEF and
		/// adquirente codes further down, which are read through related tables.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "CodAdmCartao")]
		[XmlAttribute()]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO.COD_ADM_CARTAO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Código da Administradora", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.COD_ADM_CARTAO")]
    	public string CodAdmCartao
		{
			// Returns the backing field as stored, with no default applied, so a new instance
			// reads null until a value is assigned or loaded.
			get
			{
				return this._CodAdmCartao;
			}
			set
			{
				// Equal-value guard: assigning the value already held skips validation and both
				// notifications. Strings compare by content here, so replacing "01" with another
				// "01" does nothing, while going from null to "" counts as a change and runs the
				// full sequence.
				if (this._CodAdmCartao != value)
				{
					// Validation runs before any notification or assignment, so if it throws, the
					// field keeps its old value and no listener hears of the attempt.
					ValidateProperty("CodAdmCartao", value);
					// The changing notice is raised while the field still holds the old value, so
					// handlers of that notice see the value before the change.
					RaiseDataMemberChanging("CodAdmCartao");
					// Assignment sits between the two notices; moving it earlier would let
					// changing handlers observe the new value.
					this._CodAdmCartao = value;
					// Raised only after the assignment, so changed handlers that read the property
					// get the new value.
					RaiseDataMemberChanged("CodAdmCartao");
	      
				}
			}
		}
       	/// <summary>
       	/// Backing store for CodAdmCartao. Writing it directly would bypass validation and both
       	/// change notifications.
       	/// </summary>
       	private string _CodAdmCartao;
		/// <summary>
		/// Optional code of up to 5 characters whose EdmKey goes through the FIN_TEF_REDE_BANDEIRA
		/// row to FIN_TEF_BANDEIRA.COD_BANDEIRA_CONFAZ. It has no entry in CreateMetaDataMaps, so
		/// its value comes from the related row, not from a column of this table. It is the first
		/// column of the LookUpFinTefBandeira lookup, which OnLookingUpLookUpFinTefBandeira fills
		/// from entity1.COD_BANDEIRA_CONFAZ.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodBandeiraConfaz")]
		[XmlAttribute()]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinTefBandeira];LookUpTitle[Seleção de (Código da Bandeira (TEF))];LookUpQuery[executeLookUpFinTefBandeira];LookUpFinalize[finalizeLookUpFinTefBandeira];LookUpDisplayColumns[{\"CodBandeiraConfaz\" : \"Código da Bandeira (TEF)\", \"DescTefBandeira\" : \"Bandeira (TEF)\", \"IdCodTefBandeira\" : \"ID\"}];LookUpColumns[{\"CodBandeiraConfaz\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false}];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_BANDEIRA_CONFAZ];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Código da Bandeira (TEF)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#CodBandeiraConfaz#false##50##Código da Bandeira (TEF)#0#true##::LookUpFinTefBandeira##false#false##FIN_TEF_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.COD_BANDEIRA_CONFAZ")]
    	public string CodBandeiraConfaz
		{
			get
			{
				return this._CodBandeiraConfaz;
			}
			set
			{
				// Same guard as in CodAdmCartao. A change from null to an empty string still
				// passes it and raises both notices.
				if (this._CodBandeiraConfaz != value)
				{
					ValidateProperty("CodBandeiraConfaz", value);
					RaiseDataMemberChanging("CodBandeiraConfaz");
					this._CodBandeiraConfaz = value;
					RaiseDataMemberChanged("CodBandeiraConfaz");
	      
				}
			}
		}
       	/// <summary>
       	/// Backing store for CodBandeiraConfaz, written only through its setter in this class.
       	/// </summary>
       	private string _CodBandeiraConfaz;
		/// <summary>
		/// Optional text member with no BeltaroStringLength, no column path in its EdmKey, and
		/// ExcludedAsFilter set in its metadata. It belongs to the LookUpFinTefRedeBandeira lookup.
		/// That lookup's LookUpInfo copies the same-named columns into this member and into
		/// DescTefBandeiraCustom, IdCodTefBandeiraCustom, CodRedeConfazCustom, DescTefRedeCustom
		/// and LxCodTefRedeCustom when IdTefRedeBandeira, InativoTefBandeira or LxTipoCartao is
		/// chosen. None of these Custom members appears in CreateMetaDataMaps.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodBandeiraConfazCustom")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (CodBandeiraConfaz)];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "CodBandeiraConfaz", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#CodBandeiraConfazCustom#false##50##Código da Bandeira (TEF)#3#true##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="\"\"")]
    	public string CodBandeiraConfazCustom
		{
			get
			{
				return this._CodBandeiraConfazCustom;
			}
			set
			{
				// Equal values stop here, so repeated lookup fills with the same code raise no
				// notices.
				if (this._CodBandeiraConfazCustom != value)
				{
					ValidateProperty("CodBandeiraConfazCustom", value);
					RaiseDataMemberChanging("CodBandeiraConfazCustom");
					this._CodBandeiraConfazCustom = value;
					RaiseDataMemberChanged("CodBandeiraConfazCustom");
	      
				}
			}
		}
       	private string _CodBandeiraConfazCustom;
		/// <summary>
		/// Optional code of up to 3 characters, read through
		/// FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO and chosen with the
		/// LookUpFinCredenciadoraCartao lookup. That lookup also fills IdCredenciadoraCartao and
		/// RazaoSocialCredenciadoraCartao. Of these three, CreateMetaDataMaps maps only
		/// IdCredenciadoraCartao, as a foreign key, so this code follows whatever row that key
		/// points to.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodCredenciadoraCartao")]
		[XmlAttribute()]
		[BeltaroStringLength(3)]
		[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinCredenciadoraCartao];LookUpTitle[Seleção de (Código da Adquirente)];LookUpQuery[executeLookUpFinCredenciadoraCartao];LookUpFinalize[finalizeLookUpFinCredenciadoraCartao];LookUpDisplayColumns[{\"CodCredenciadoraCartao\" : \"Cód Credenciadora \", \"IdCredenciadoraCartao\" : \"Id Credenciadora Cartao\", \"RazaoSocialCredenciadoraCartao\" : \"Credenciadora \"}];LookUpColumns[{\"CodCredenciadoraCartao\" : true, \"IdCredenciadoraCartao\" : false, \"RazaoSocialCredenciadoraCartao\" : true}];FilterDataKey[LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Código da Adquirente", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#CodCredenciadoraCartao#false##30##Cód Credenciadora #0#true##::LookUpFinCredenciadoraCartao##false#false##FIN_CREDENCIADORA_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.COD_CREDENCIADORA_CARTAO")]
    	public string CodCredenciadoraCartao
		{
			get
			{
				return this._CodCredenciadoraCartao;
			}
			set
			{
				// Same content-based guard as the other strings; validation and notices run only
				// on a real change.
				if (this._CodCredenciadoraCartao != value)
				{
					ValidateProperty("CodCredenciadoraCartao", value);
					RaiseDataMemberChanging("CodCredenciadoraCartao");
					this._CodCredenciadoraCartao = value;
					RaiseDataMemberChanged("CodCredenciadoraCartao");
	      
				}
			}
		}
       	private string _CodCredenciadoraCartao;
		/// <summary>
		/// Optional code of up to 5 characters reached in two hops, FIN_TEF_REDE_BANDEIRA then
		/// LJV_TEF_REDE.COD_REDE_CONFAZ, according to its EdmKey. It shares the LookUpLjvTefRede
		/// lookup with DescTefRede and LxCodTefRede. It has no map entry, so changing the rede
		/// means changing IdTefRedeBandeira, the foreign key that leads to it.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodRedeConfaz")]
		[XmlAttribute()]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTefRede];LookUpTitle[Seleção de (Cod Rede Confaz)];LookUpQuery[executeLookUpLjvTefRede];LookUpFinalize[finalizeLookUpLjvTefRede];LookUpDisplayColumns[{\"CodRedeConfaz\" : \"Código da Rede (TEF)\", \"DescTefRede\" : \"Rede (TEF)\", \"LxCodTefRede\" : \"ID\"}];LookUpColumns[{\"CodRedeConfaz\" : true, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.COD_REDE_CONFAZ];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Cod Rede Confaz", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#CodRedeConfaz#false##50##Código da Rede (TEF)#0#true##::LookUpLjvTefRede##false#false##LJV_TEF_REDE#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.COD_REDE_CONFAZ")]
    	public string CodRedeConfaz
		{
			get
			{
				return this._CodRedeConfaz;
			}
			set
			{
				// Content comparison on strings; an unchanged code skips validation.
				if (this._CodRedeConfaz != value)
				{
					ValidateProperty("CodRedeConfaz", value);
					RaiseDataMemberChanging("CodRedeConfaz");
					this._CodRedeConfaz = value;
					RaiseDataMemberChanged("CodRedeConfaz");
	      
				}
			}
		}
       	private string _CodRedeConfaz;
		/// <summary>
		/// Rede-side counterpart of CodBandeiraConfazCustom in the LookUpFinTefRedeBandeira lookup.
		/// It is marked ExcludedAsFilter, has no length limit or column path, and is not listed in
		/// CreateMetaDataMaps.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "CodRedeConfazCustom")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (CodRedeConfazCustom)];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "CodRedeConfazCustom", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#CodRedeConfazCustom#false##50##Código da Rede (TEF)#6#true##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="\"\"")]
    	public string CodRedeConfazCustom
		{
			get
			{
				return this._CodRedeConfazCustom;
			}
			set
			{
				// Equal-value guard identical to the other string members.
				if (this._CodRedeConfazCustom != value)
				{
					ValidateProperty("CodRedeConfazCustom", value);
					RaiseDataMemberChanging("CodRedeConfazCustom");
					this._CodRedeConfazCustom = value;
					RaiseDataMemberChanged("CodRedeConfazCustom");
	      
				}
			}
		}
       	private string _CodRedeConfazCustom;
		/// <summary>
		/// Required description of up to 60 characters stored in LJV_ADM_CARTAO.DESC_ADM_CARTAO.
		/// Its metadata connects it to CodAdmCartao as the paired display field. CreateMetaDataMaps
		/// lists it as an updatable own column, so, unlike the TEF descriptions, edits to it belong
		/// to this table.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescAdmCartao")]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[CodAdmCartao];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Administradora", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
    	public string DescAdmCartao
		{
			get
			{
				return this._DescAdmCartao;
			}
			set
			{
				// An unchanged description raises no notices; null and empty differ under this
				// comparison.
				if (this._DescAdmCartao != value)
				{
					ValidateProperty("DescAdmCartao", value);
					RaiseDataMemberChanging("DescAdmCartao");
					this._DescAdmCartao = value;
					RaiseDataMemberChanged("DescAdmCartao");
	      
				}
			}
		}
       	/// <summary>
       	/// Backing store for DescAdmCartao; it holds null until set.
       	/// </summary>
       	private string _DescAdmCartao;
		/// <summary>
		/// Required description of up to 60 characters that is computed, not stored here. Its
		/// EdmKey takes FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA when that is not null,
		/// and otherwise FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA. The lookup projection in
		/// OnLookingUpLookUpFinTefBandeira tests with IsNullOrEmpty instead. There, a personalized
		/// value of "" also falls back to the bandeira description, while this EdmKey would keep
		/// the "". The metadata pairs it with CodBandeiraConfaz and excludes it as a filter.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescTefBandeira")]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodBandeiraConfaz];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinTefBandeira];LookUpTitle[Seleção de (Bandeira (TEF))];LookUpQuery[executeLookUpFinTefBandeira];LookUpFinalize[finalizeLookUpFinTefBandeira];LookUpDisplayColumns[{\"CodBandeiraConfaz\" : \"Código da Bandeira (TEF)\", \"DescTefBandeira\" : \"Bandeira (TEF)\", \"IdCodTefBandeira\" : \"ID\"}];LookUpColumns[{\"CodBandeiraConfaz\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false}];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA <> null ? LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA : LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Bandeira (TEF)", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#DescTefBandeira#false##600##Bandeira (TEF)#1#true##::LookUpFinTefBandeira##false#false##FIN_TEF_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA != null ? LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.DESC_BANDEIRA_PERSONALIZADA : LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.DESC_TEF_BANDEIRA")]
    	public string DescTefBandeira
		{
			get
			{
				return this._DescTefBandeira;
			}
			set
			{
				// Guard shared by all string members: compare by content, act only on a
				// difference.
				if (this._DescTefBandeira != value)
				{
					ValidateProperty("DescTefBandeira", value);
					RaiseDataMemberChanging("DescTefBandeira");
					this._DescTefBandeira = value;
					RaiseDataMemberChanged("DescTefBandeira");
	      
				}
			}
		}
       	private string _DescTefBandeira;
		/// <summary>
		/// Bandeira description column of the LookUpFinTefRedeBandeira lookup, filled by that
		/// lookup's LookUpInfo mapping. It has no length attribute, is marked ExcludedAsFilter, and
		/// is absent from CreateMetaDataMaps.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescTefBandeiraCustom")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (DescTefBandeiraCustom)];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "DescTefBandeiraCustom", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#DescTefBandeiraCustom#false##600##Bandeira (TEF)#4#true##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="\"\"")]
    	public string DescTefBandeiraCustom
		{
			get
			{
				return this._DescTefBandeiraCustom;
			}
			set
			{
				// Same equal-value guard; a lookup writing back the same text is a no-op.
				if (this._DescTefBandeiraCustom != value)
				{
					ValidateProperty("DescTefBandeiraCustom", value);
					RaiseDataMemberChanging("DescTefBandeiraCustom");
					this._DescTefBandeiraCustom = value;
					RaiseDataMemberChanged("DescTefBandeiraCustom");
	      
				}
			}
		}
       	private string _DescTefBandeiraCustom;
		/// <summary>
		/// Required description of up to 60 characters read through FIN_TEF_REDE_BANDEIRA and
		/// LJV_TEF_REDE.DESC_TEF_REDE. Its metadata pairs it with LxCodTefRede and names the
		/// LookUpLjvTefRede lookup. It has no map entry, so it reflects the rede reached through
		/// IdTefRedeBandeira.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "DescTefRede")]
		[XmlAttribute()]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[LxCodTefRede];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTefRede];LookUpTitle[Seleção de (Adquirente (TEF))];LookUpQuery[executeLookUpLjvTefRede];LookUpFinalize[finalizeLookUpLjvTefRede];LookUpDisplayColumns[{\"CodRedeConfaz\" : \"Código da Rede (TEF)\", \"DescTefRede\" : \"Rede (TEF)\", \"LxCodTefRede\" : \"ID\"}];LookUpColumns[{\"CodRedeConfaz\" : true, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Adquirente (TEF)", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#DescTefRede#false##600##Rede (TEF)#1#true##::LookUpLjvTefRede##false#false##LJV_TEF_REDE#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.DESC_TEF_REDE")]
    	public string DescTefRede
		{
			get
			{
				return this._DescTefRede;
			}
			set
			{
				// Only a real change of text runs validation and notices.
				if (this._DescTefRede != value)
				{
					ValidateProperty("DescTefRede", value);
					RaiseDataMemberChanging("DescTefRede");
					this._DescTefRede = value;
					RaiseDataMemberChanged("DescTefRede");
	      
				}
			}
		}
       	private string _DescTefRede;
		/// <summary>
		/// Rede description column of the LookUpFinTefRedeBandeira lookup. Like the other Custom
		/// members, it has no length attribute or column path and is marked ExcludedAsFilter.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "DescTefRedeCustom")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (DescTefRedeCustom)];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "DescTefRedeCustom", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#DescTefRedeCustom#false##600##Rede (TEF)#7#true##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="\"\"")]
    	public string DescTefRedeCustom
		{
			get
			{
				return this._DescTefRedeCustom;
			}
			set
			{
				// Equal-value guard as in the other string members.
				if (this._DescTefRedeCustom != value)
				{
					ValidateProperty("DescTefRedeCustom", value);
					RaiseDataMemberChanging("DescTefRedeCustom");
					this._DescTefRedeCustom = value;
					RaiseDataMemberChanged("DescTefRedeCustom");
	      
				}
			}
		}
       	private string _DescTefRedeCustom;
		/// <summary>
		/// Primary key of the entity, marked by [Key], the class's PrimaryKeys and the IsKey entry
		/// in CreateMetaDataMaps, with automatic sequencing in its metadata. Being a short, it
		/// holds at most 32767. It is also the join value for the children: the Association on
		/// LjvAdmCartaoTarifaList, the IdAdmCartao == filter built in FillDetails, and the match in
		/// AdjustHierarchyForSaving all use it.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdAdmCartao")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Id Adm Cartao", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.ID_ADM_CARTAO")]
		[Key()]
    	public short IdAdmCartao
		{
			// A short defaults to 0, so before a key is loaded or assigned, FillDetails would
			// search for tarifas with IdAdmCartao 0.
			get
			{
				return this._IdAdmCartao;
			}
			set
			{
				// Numeric comparison; setting the same key again does nothing.
				if (this._IdAdmCartao != value)
				{
					ValidateProperty("IdAdmCartao", value);
					RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					RaiseDataMemberChanged("IdAdmCartao");
	      
				}
			}
		}
       	private short _IdAdmCartao;
		/// <summary>
		/// String member despite its Id name. It is non-null in its metadata and read through
		/// FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA. That column is also the join key in
		/// OnLookingUpLookUpFinTefBandeira, which copies it into the lookup row. The lookup's
		/// column settings hide it from the displayed grid.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdCodTefBandeira")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinTefBandeira];LookUpTitle[Seleção de (Código /  Rede do TEF)];LookUpQuery[executeLookUpFinTefBandeira];LookUpFinalize[finalizeLookUpFinTefBandeira];LookUpDisplayColumns[{\"CodBandeiraConfaz\" : \"Código da Bandeira (TEF)\", \"DescTefBandeira\" : \"Bandeira (TEF)\", \"IdCodTefBandeira\" : \"ID\"}];LookUpColumns[{\"CodBandeiraConfaz\" : true, \"DescTefBandeira\" : true, \"IdCodTefBandeira\" : false}];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Código /  Rede do TEF", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#IdCodTefBandeira#true##50##ID#2#false##::LookUpFinTefBandeira##false#false##FIN_TEF_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.FIN_TEF_BANDEIRA.ID_COD_TEF_BANDEIRA")]
    	public string IdCodTefBandeira
		{
			get
			{
				return this._IdCodTefBandeira;
			}
			set
			{
				// Content comparison on strings; an unchanged identifier skips validation.
				if (this._IdCodTefBandeira != value)
				{
					ValidateProperty("IdCodTefBandeira", value);
					RaiseDataMemberChanging("IdCodTefBandeira");
					this._IdCodTefBandeira = value;
					RaiseDataMemberChanged("IdCodTefBandeira");
	      
				}
			}
		}
       	private string _IdCodTefBandeira;
		/// <summary>
		/// Identifier column of the LookUpFinTefRedeBandeira lookup. Its LookUpColumns flag hides
		/// it in the lookup grid. It has no length attribute, is marked ExcludedAsFilter, and is
		/// not mapped.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdCodTefBandeiraCustom")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (IdCodTefBandeiraCustom)];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "IdCodTefBandeiraCustom", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#IdCodTefBandeiraCustom#true##50##Código da Rede do TEF#5#false##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="\"\"")]
    	public string IdCodTefBandeiraCustom
		{
			get
			{
				return this._IdCodTefBandeiraCustom;
			}
			set
			{
				// Same guard as the other Custom members.
				if (this._IdCodTefBandeiraCustom != value)
				{
					ValidateProperty("IdCodTefBandeiraCustom", value);
					RaiseDataMemberChanging("IdCodTefBandeiraCustom");
					this._IdCodTefBandeiraCustom = value;
					RaiseDataMemberChanged("IdCodTefBandeiraCustom");
	      
				}
			}
		}
       	private string _IdCodTefBandeiraCustom;
		/// <summary>
		/// Nullable foreign key to FIN_CREDENCIADORA_CARTAO, chosen through the
		/// LookUpFinCredenciadoraCartao lookup together with CodCredenciadoraCartao and
		/// RazaoSocialCredenciadoraCartao. CreateMetaDataMaps flags it IsFK. Because it is
		/// nullable, null and 0 are different states here.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "IdCredenciadoraCartao")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinCredenciadoraCartao];LookUpTitle[Seleção de (Id Credenciadora Cartao)];LookUpQuery[executeLookUpFinCredenciadoraCartao];LookUpFinalize[finalizeLookUpFinCredenciadoraCartao];LookUpDisplayColumns[{\"CodCredenciadoraCartao\" : \"Cód Credenciadora \", \"IdCredenciadoraCartao\" : \"Id Credenciadora Cartao\", \"RazaoSocialCredenciadoraCartao\" : \"Credenciadora \"}];LookUpColumns[{\"CodCredenciadoraCartao\" : true, \"IdCredenciadoraCartao\" : false, \"RazaoSocialCredenciadoraCartao\" : true}];FilterDataKey[LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Id Credenciadora Cartao", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "Int32#IdCredenciadoraCartao#true##12:0##Id Credenciadora Cartao#1#false##::LookUpFinCredenciadoraCartao##false#false##FIN_CREDENCIADORA_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO")]
    	public system.Nullable<int> IdCredenciadoraCartao
		{
			get
			{
				return this._IdCredenciadoraCartao;
			}
			set
			{
				// Null-aware equality: the values count as equal only when both GetValueOrDefault
				// results and both HasValue flags match. Going from null to 0 gives 0 == 0 but
				// HasValue false vs true, so the guard passes and the change is recorded. Going
				// from 5 to 5 matches on both, and nothing happens.
				if (!(this._IdCredenciadoraCartao.GetValueOrDefault() == value.GetValueOrDefault() && this._IdCredenciadoraCartao.HasValue == value.HasValue))
				{
					ValidateProperty("IdCredenciadoraCartao", value);
					RaiseDataMemberChanging("IdCredenciadoraCartao");
					this._IdCredenciadoraCartao = value;
					RaiseDataMemberChanged("IdCredenciadoraCartao");
	      
				}
			}
		}
       	private system.Nullable<int> _IdCredenciadoraCartao;
		/// <summary>
		/// Required foreign key to FIN_TEF_REDE_BANDEIRA, flagged IsFK in CreateMetaDataMaps. Every
		/// TEF value on this entity is reached through this row according to the EdmKeys: bandeira
		/// and rede codes, both descriptions, LxCodTefRede and InativoTefBandeira. It is also the
		/// selecting key of the LookUpFinTefRedeBandeira lookup. As an int it defaults to 0 until
		/// assigned.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IdTefRedeBandeira")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (Código da Rede/Bandeira (TEF))];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.ID_TEF_REDE_BANDEIRA];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Código da Rede/Bandeira (TEF)", Description = "", Order = 1, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "Int32#IdTefRedeBandeira#true##12:0##Código da Rede/Bandeira (TEF)#0#true##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.ID_TEF_REDE_BANDEIRA")]
    	public int IdTefRedeBandeira
		{
			get
			{
				return this._IdTefRedeBandeira;
			}
			set
			{
				// Integer comparison; reassigning the same key raises nothing.
				if (this._IdTefRedeBandeira != value)
				{
					ValidateProperty("IdTefRedeBandeira", value);
					RaiseDataMemberChanging("IdTefRedeBandeira");
					this._IdTefRedeBandeira = value;
					RaiseDataMemberChanged("IdTefRedeBandeira");
	      
				}
			}
		}
       	private int _IdTefRedeBandeira;
		/// <summary>
		/// Required flag stored in LJV_ADM_CARTAO.INATIVO and mapped as an updatable own column. It
		/// is separate from InativoTefBandeira, which comes from the related rede-bandeira row.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "Inativo")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO.INATIVO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Inativo", Description = "", Order = 6, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.INATIVO")]
    	public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				// Boolean comparison; toggling raises the notices, and re-setting the same value
				// does not.
				if (this._Inativo != value)
				{
					ValidateProperty("Inativo", value);
					RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					RaiseDataMemberChanged("Inativo");
	      
				}
			}
		}
       	private bool _Inativo;
		/// <summary>
		/// Required flag read from FIN_TEF_REDE_BANDEIRA.INATIVO through IdTefRedeBandeira and
		/// shown in the LookUpFinTefRedeBandeira lookup. It has no entry in CreateMetaDataMaps, so
		/// setting it here does not belong to this table's columns, unlike Inativo.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "InativoTefBandeira")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (InativoTefBandeira)];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.INATIVO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "InativoTefBandeira", Description = "", Order = 2, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "Boolean#InativoTefBandeira#false##0##Inativo#1#true##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.INATIVO")]
    	public bool InativoTefBandeira
		{
			get
			{
				return this._InativoTefBandeira;
			}
			set
			{
				// Same boolean guard as Inativo.
				if (this._InativoTefBandeira != value)
				{
					ValidateProperty("InativoTefBandeira", value);
					RaiseDataMemberChanging("InativoTefBandeira");
					this._InativoTefBandeira = value;
					RaiseDataMemberChanged("InativoTefBandeira");
	      
				}
			}
		}
       	private bool _InativoTefBandeira;
		/// <summary>
		/// Required boolean stored in LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL and mapped as an
		/// updatable own column. A new instance starts as false until loaded or set.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "IndicaCarteiraDigital")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Carteira Digital", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL")]
    	public bool IndicaCarteiraDigital
		{
			get
			{
				return this._IndicaCarteiraDigital;
			}
			set
			{
				// Boolean comparison guards validation and notices.
				if (this._IndicaCarteiraDigital != value)
				{
					ValidateProperty("IndicaCarteiraDigital", value);
					RaiseDataMemberChanging("IndicaCarteiraDigital");
					this._IndicaCarteiraDigital = value;
					RaiseDataMemberChanged("IndicaCarteiraDigital");
	      
				}
			}
		}
       	private bool _IndicaCarteiraDigital;
		/// <summary>
		/// Required code of up to 5 characters read through FIN_TEF_REDE_BANDEIRA and
		/// LJV_TEF_REDE.LX_COD_TEF_REDE. It is the hidden identifier column of the LookUpLjvTefRede
		/// lookup and the connected field of DescTefRede. It is not mapped, so it follows
		/// IdTefRedeBandeira.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LxCodTefRede")]
		[XmlAttribute()]
		[BeltaroStringLength(5)]
		[FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvTefRede];LookUpTitle[Seleção de (Código da Adquirente (TEF))];LookUpQuery[executeLookUpLjvTefRede];LookUpFinalize[finalizeLookUpLjvTefRede];LookUpDisplayColumns[{\"CodRedeConfaz\" : \"Código da Rede (TEF)\", \"DescTefRede\" : \"Rede (TEF)\", \"LxCodTefRede\" : \"ID\"}];LookUpColumns[{\"CodRedeConfaz\" : true, \"DescTefRede\" : true, \"LxCodTefRede\" : false}];FilterDataKey[LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Código da Adquirente (TEF)", Description = "", Order = 3, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#LxCodTefRede#true##50##ID#2#false##::LookUpLjvTefRede##false#false##LJV_TEF_REDE#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.LJV_TEF_REDE.LX_COD_TEF_REDE")]
    	public string LxCodTefRede
		{
			get
			{
				return this._LxCodTefRede;
			}
			set
			{
				// Content comparison on strings, as in the other members.
				if (this._LxCodTefRede != value)
				{
					ValidateProperty("LxCodTefRede", value);
					RaiseDataMemberChanging("LxCodTefRede");
					this._LxCodTefRede = value;
					RaiseDataMemberChanged("LxCodTefRede");
	      
				}
			}
		}
       	private string _LxCodTefRede;
		/// <summary>
		/// Hidden rede identifier column of the LookUpFinTefRedeBandeira lookup, filled through
		/// that lookup's LookUpInfo mapping. It is marked ExcludedAsFilter, has no length
		/// attribute, and is absent from CreateMetaDataMaps.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "LxCodTefRedeCustom")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (LxCodTefRedeCusom)];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[''];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "LxCodTefRedeCusom", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#LxCodTefRedeCustom#true##50##Código da Rede TEF#8#false##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="\"\"")]
    	public string LxCodTefRedeCustom
		{
			get
			{
				return this._LxCodTefRedeCustom;
			}
			set
			{
				// Same equal-value guard as the other Custom members.
				if (this._LxCodTefRedeCustom != value)
				{
					ValidateProperty("LxCodTefRedeCustom", value);
					RaiseDataMemberChanging("LxCodTefRedeCustom");
					this._LxCodTefRedeCustom = value;
					RaiseDataMemberChanged("LxCodTefRedeCustom");
	      
				}
			}
		}
       	private string _LxCodTefRedeCustom;
		/// <summary>
		/// Required byte stored in LJV_ADM_CARTAO.LX_TIPO_CARTAO and tied to the LX_TIPO_CARTAO
		/// domain shown in a ComboBox. Its numeric value, as a string, is the key that
		/// LxTipoCartaoName looks up in GetLxTipoCartaoValues. Its LookUpInfo takes the value from
		/// the LxTipoCartaoTefBandeira column of the LookUpFinTefRedeBandeira lookup.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true, Name = "LxTipoCartao")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[3:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_CARTAO];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinTefRedeBandeira];LookUpTitle[Seleção de (Tipo Cartão)];LookUpQuery[executeLookUpFinTefRedeBandeira];LookUpFinalize[finalizeLookUpFinTefRedeBandeira];LookUpDisplayColumns[{\"IdTefRedeBandeira\" : \"Código da Rede/Bandeira (TEF)\", \"InativoTefBandeira\" : \"Inativo\", \"LxTipoCartaoTefBandeira\" : \"Tipo Cartão\", \"CodBandeiraConfazCustom\" : \"Código da Bandeira (TEF)\", \"DescTefBandeiraCustom\" : \"Bandeira (TEF)\", \"IdCodTefBandeiraCustom\" : \"Código da Rede do TEF\", \"CodRedeConfazCustom\" : \"Código da Rede (TEF)\", \"DescTefRedeCustom\" : \"Rede (TEF)\", \"LxCodTefRedeCustom\" : \"Código da Rede TEF\"}];LookUpColumns[{\"IdTefRedeBandeira\" : true, \"InativoTefBandeira\" : true, \"LxTipoCartaoTefBandeira\" : true, \"CodBandeiraConfazCustom\" : true, \"DescTefBandeiraCustom\" : true, \"IdCodTefBandeiraCustom\" : false, \"CodRedeConfazCustom\" : true, \"DescTefRedeCustom\" : true, \"LxCodTefRedeCustom\" : false}];FilterDataKey[LJV_ADM_CARTAO.LX_TIPO_CARTAO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Tipo Cartão", Description = "", Order = 5, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "Byte#LxTipoCartaoTefBandeira#false##30#LX_TIPO_CARTAO#Tipo Cartão#2#true##::LookUpFinTefRedeBandeira##false#false#FIN_TEF_REDE_BANDEIRA#FIN_TEF_REDE_BANDEIRA#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable#CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom[CodBandeiraConfazCustom,DescTefBandeiraCustom,IdCodTefBandeiraCustom]#IdTefRedeBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];InativoTefBandeira[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom];LxTipoCartao[CodBandeiraConfazCustom=CodBandeiraConfazCustom,DescTefBandeiraCustom=DescTefBandeiraCustom,IdCodTefBandeiraCustom=IdCodTefBandeiraCustom,CodRedeConfazCustom=CodRedeConfazCustom,DescTefRedeCustom=DescTefRedeCustom,LxCodTefRedeCustom=LxCodTefRedeCustom]#true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.LX_TIPO_CARTAO")]
    	public byte LxTipoCartao
		{
			get
			{
				return this._LxTipoCartao;
			}
			set
			{
				// Byte comparison; the default 0 counts as a real value, so assigning 0 to a new
				// instance does nothing.
				if (this._LxTipoCartao != value)
				{
					ValidateProperty("LxTipoCartao", value);
					RaiseDataMemberChanging("LxTipoCartao");
					this._LxTipoCartao = value;
					RaiseDataMemberChanged("LxTipoCartao");
	      
				}
			}
		}
       	private byte _LxTipoCartao;
		/// <summary>
		/// Optional name of up to 90 characters read through
		/// FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO. It is paired with
		/// CodCredenciadoraCartao and filled by the LookUpFinCredenciadoraCartao lookup. Only
		/// IdCredenciadoraCartao is mapped, so this text follows the row that key selects.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "RazaoSocialCredenciadoraCartao")]
		[XmlAttribute()]
		[BeltaroStringLength(90)]
		[FunctionalPoint("Precision[90:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodCredenciadoraCartao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpFinCredenciadoraCartao];LookUpTitle[Seleção de (Adquirente)];LookUpQuery[executeLookUpFinCredenciadoraCartao];LookUpFinalize[finalizeLookUpFinCredenciadoraCartao];LookUpDisplayColumns[{\"CodCredenciadoraCartao\" : \"Cód Credenciadora \", \"IdCredenciadoraCartao\" : \"Id Credenciadora Cartao\", \"RazaoSocialCredenciadoraCartao\" : \"Credenciadora \"}];LookUpColumns[{\"CodCredenciadoraCartao\" : true, \"IdCredenciadoraCartao\" : false, \"RazaoSocialCredenciadoraCartao\" : true}];FilterDataKey[LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO];IsMeasure[false]")]
		[Editable(true)]
		[Display(Name = "Adquirente", Description = "", Order = 4, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo = "System.String#RazaoSocialCredenciadoraCartao#false##900##Credenciadora #2#true##::LookUpFinCredenciadoraCartao##false#false##FIN_CREDENCIADORA_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.AdministradoraCartao#IQueryable###true#false", IsSuggestion = false, EdmKey="LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.RAZAO_SOCIAL_CREDENCIADORA_CARTAO")]
    	public string RazaoSocialCredenciadoraCartao
		{
			get
			{
				return this._RazaoSocialCredenciadoraCartao;
			}
			set
			{
				// Content comparison; an unchanged name raises nothing.
				if (this._RazaoSocialCredenciadoraCartao != value)
				{
					ValidateProperty("RazaoSocialCredenciadoraCartao", value);
					RaiseDataMemberChanging("RazaoSocialCredenciadoraCartao");
					this._RazaoSocialCredenciadoraCartao = value;
					RaiseDataMemberChanged("RazaoSocialCredenciadoraCartao");
	      
				}				
			}
		}
       	private string _RazaoSocialCredenciadoraCartao;
		#endregion DataMembers
	
		#region Child properties
		
		/// <summary>
		/// Replaces the caller's searchDefinition with a query that yields distinct
		/// LookUpFinTefBandeira rows, built from FIN_TEF_REDE_BANDEIRA joined to a filtered
		/// FIN_TEF_BANDEIRA. The query is only composed here and runs when the caller enumerates
		/// it. entitySearch must not be null, because its Expressions are read unconditionally.
		/// </summary>
		public static void OnLookingUpLookUpFinTefBandeira(ref system.Linq.IQueryable<LookUpFinTefBandeira> searchDefinition, string propertyName, EntitySearch entitySearch) 
		{
			// A fresh context is created on each call. The returned query is bound to it, so the
			// context must still be usable when the caller enumerates the result.
			var context = new BeltaroOperacional();
			// Stays empty when the search has no expressions; the step after the branch turns that
			// into a match-all filter.
			string filter = string.Empty;
			// Parameters for the filter text. The list is filled only on the parameterized path;
			// otherwise an empty array is passed to Where.
			List<ObjectParameter> entitySearchParameters = new List<ObjectParameter>();
			// With no expressions, both filter-building paths are skipped and every bandeira row
			// passes.
			if (entitySearch.Expressions.Count > 0)
			{
				// Enum comparison by underlying order: contexts at or after UFApresentacao take
				// the direct path, which builds filter text with no separate parameters. Earlier
				// contexts take the parameterized path below.
				if (EnvironmentContext.CurrentContext >= BeltaroEnvironmentContextName.UFApresentacao)
				{
					filter = entitySearch.Expressions.GetEntityQueryExpression();
				}
				else
				{
					// ReplaceFieldToFilterDataKey takes a list, so the single search is wrapped in
					// one before the call.
					List<EntitySearch> entitySearchs = new List<EntitySearch>();
					entitySearchs.Add(entitySearch);
					// LookUpFinTefBandeira is passed as the type that the search's fields are
					// resolved against. The searches it returns, not the original one, build the
					// filter.
					List<EntitySearch> openTypeEntitiesSearches = EntitySearch.ReplaceFieldToFilterDataKey(entitySearchs, typeof(parents.LookUpFinTefBandeira));
		
					// Writes the filter text to filter through the out parameter and adds its
					// values to entitySearchParameters. The two must stay paired when passed to
					// Where.
					openTypeEntitiesSearches.GetEntityQueryExpression(out filter, entitySearchParameters);
				}
			}
			// An empty filter becomes "true", so an empty search lists every bandeira that has at
			// least one rede-bandeira row.
			if (filter.IsNullOrEmpty()) filter = "true";
			// The filter applies only to FIN_TEF_BANDEIRA, before the inner join on
			// ID_COD_TEF_BANDEIRA. A bandeira with no FIN_TEF_REDE_BANDEIRA row never appears, and
			// one linked to several rows appears once per row until Distinct runs.
			var ljvAdmCartaoFinTefBandeiraList = from entity in context.FIN_TEF_REDE_BANDEIRA
												 join entity1 in context.FIN_TEF_BANDEIRA.Where(filter, entitySearchParameters.ToArray()) on entity.ID_COD_TEF_BANDEIRA equals entity1.ID_COD_TEF_BANDEIRA
												 select new parents.LookUpFinTefBandeira()
												 {
												 // The description prefers the rede-bandeira's
												 // DESC_BANDEIRA_PERSONALIZADA when it is neither
												 // null nor empty. For example, a personalized value
												 // of "X" gives "X", while null or "" gives the
												 // bandeira's DESC_TEF_BANDEIRA.
												 CodBandeiraConfaz = entity1.COD_BANDEIRA_CONFAZ, 												  
												 DescTefBandeira = !string.IsNullOrEmpty(entity.DESC_BANDEIRA_PERSONALIZADA) ? entity.DESC_BANDEIRA_PERSONALIZADA : entity1.DESC_TEF_BANDEIRA, 												  
												 IdCodTefBandeira = entity1.ID_COD_TEF_BANDEIRA
												}
												;
			// Distinct collapses rows that are equal in all three projected values. A bandeira on
			// two redes with no personalized description yields one row. With two different
			// personalized descriptions, it yields two rows sharing the same code.
			searchDefinition = ljvAdmCartaoFinTefBandeiraList.Distinct().AsQueryable();
		}
		#endregion Child properties
		
		#region Methods
		
		/// <summary>
		/// Flats this instance and the entities returned by each child in a list of objects.
		/// </summary>
		/// <returns>A list with this instance and its childs.</returns>
		public virtual List<object> GetFlatEntities() 
		{ 
			// The parent comes first, so callers get it at index 0, followed by its descendants.
			List<Object> flatEntities = new List<Object>() { this };
			// The getter never returns null, so Count() decides. Count() enumerates the collection
			// once before the loop enumerates it again.
			if (this.LjvAdmCartaoTarifaList != null && this.LjvAdmCartaoTarifaList.Count() > 0)
			{
				// Children are visited in collection order, and each contributes its own
				// parent-first list. With two tarifas whose lists are [t1] and [t2], the result is
				// [this, t1, t2].
				foreach(LjvAdmCartaoTarifa entity in this.LjvAdmCartaoTarifaList)
				{
					flatEntities.AddRange(entity.GetFlatEntities());
				}
			}
			// An entity with no tarifas returns a one-element list holding only itself.
			return flatEntities;
		}
		
		/// <summary>
		/// Reset the lists of child entities inside this instance for regarding reload their lists youngest
		/// </summary>
		public virtual void ResetDetails() 
		{
			// The getter creates an empty list instead of returning null, so this branch is always
			// entered and sets the property even when there are no children.
			if (this.LjvAdmCartaoTarifaList != null)
			{
				// Descendants are reset before the collection is dropped, so grandchildren are
				// cleared while the parent still holds them.
				foreach (LjvAdmCartaoTarifa ljvAdmCartaoTarifa in this.LjvAdmCartaoTarifaList)
				{
					ljvAdmCartaoTarifa.ResetDetails();
				}
				// The setter stores null and raises its change notice. The next read of the
				// property creates a new empty list, which lets FillDetails see an empty
				// collection and reload.
				this.LjvAdmCartaoTarifaList = null;
			}
		}
		
		/// <summary>
		/// Get all data on child lists and create a hierarchy of data
		/// </summary>
		/// <param name="serializedEntitySearch">A serialized entity search containing filter criteria.</param>
		/// <param name="jEntitySearch">A list of expressions that must be applied to the entity.</param>
		public virtual void FillDetails(AdministradoraCartaoDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0) 
		{
			// A null viewNames loads the tarifas; otherwise they load only when
			// "LjvAdmCartaoTarifa" is among the requested names.
			if (viewNames == null || viewNames.Contains("LjvAdmCartaoTarifa"))
			{
				// The caller's serialized searches are kept and the child filter is appended to
				// them, so both sets of criteria travel together to the service.
				List<EntitySearch> entitySearchs = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var entitySearch = new EntitySearch("LjvAdmCartaoTarifa");
				// These three expressions form the filter IdAdmCartao == this.IdAdmCartao; for a
				// parent with key 12, it reads IdAdmCartao == 12.
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdAdmCartao"));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorName, "=="));
				entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdAdmCartao));
				entitySearchs.Add(entitySearch);
				// The service methods take the combined searches as one serialized string.
				string newEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchs);
				// An already filled collection is kept as it is and nothing is fetched. Call
				// ResetDetails first to force a reload.
				if (this.LjvAdmCartaoTarifaList == null || this.LjvAdmCartaoTarifaList.Count() == 0) 
				{
					// A positive take fetches one page, passing 0 and take as the paging
					// arguments; take 0 or below fetches every matching tarifa. Either way, the
					// result is materialized into an array.
					if(take > 0)
						this.LjvAdmCartaoTarifaList = context.GetPagedLjvAdmCartaoTarifa(newEntitySearch, 0, take, jEntitySearch).ToArray();
					else
						this.LjvAdmCartaoTarifaList = context.GetLjvAdmCartaoTarifaByEntitySearchNoAssociations(newEntitySearch, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}
		
		
		/// <summary>
		/// Links tarifa entries of a change set that arrived without any parent link to this
		/// entity, and records the links in both directions through the change-set index maps.
		/// Returns true only when it made such links. entity should be this entity's own entry in
		/// changeSet, because its index becomes the children's association target.
		/// </summary>
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool hasModifiedEntities = false;
			// Picks tarifa entries that have no LjvAdmCartao reference and no current or original
			// associations, and whose IdAdmCartao equals this key. Entries already linked are
			// skipped, so a repeated call does not link them twice.
			List<ChangeSetEntry> ljvAdmCartaoTarifaEntityChanges = changeSet.ChangeSetEntries.Where(e => e.Entity is LjvAdmCartaoTarifa && ((LjvAdmCartaoTarifa)e.Entity).LjvAdmCartao == null && e.Associations == null && e.OriginalAssociations == null && ((LjvAdmCartaoTarifa)e.Entity).IdAdmCartao == this.IdAdmCartao).ToList();

			// Links only when such entries exist and the collection is empty, so tarifas already
			// attached to this instance are never mixed with loose ones.
			if (ljvAdmCartaoTarifaEntityChanges.Count > 0 && this.LjvAdmCartaoTarifaList.Count() == 0) 
			{
				// The collection is replaced with exactly the loose tarifas, in change-set order.
				this.LjvAdmCartaoTarifaList = ljvAdmCartaoTarifaEntityChanges.Select(e => (LjvAdmCartaoTarifa)e.Entity).ToList();
				List<int> ljvAdmCartaoTarifaAssociationsIndexes = new List<int>();
				// Index of this entity's own entry. IndexOf gives -1 if entity is not in
				// ChangeSetEntries, and that -1 would then be written into each child's
				// association.
				int entityIndex = changeSet.ChangeSetEntries.IndexOf(entity);

				// For each loose tarifa: record its index, point its LjvAdmCartao at this
				// instance, and give it a new association map whose "LjvAdmCartao" key holds the
				// parent's index. With the parent at 0 and tarifas at 2 and 5, each child gets
				// [0].
				foreach(ChangeSetEntry e in ljvAdmCartaoTarifaEntityChanges)
				{
					ljvAdmCartaoTarifaAssociationsIndexes.Add(changeSet.ChangeSetEntries.IndexOf(e));
					((LjvAdmCartaoTarifa)e.Entity).LjvAdmCartao = this;
					e.Associations = new Dictionary<string, int[]>();
					e.Associations.Add("LjvAdmCartao", new int[] { entityIndex });
				}
				// Set once after the loop, so the method reports true even though the work was
				// done for several children.
				hasModifiedEntities = true;
	
				// The parent's map is created only if missing, because other associations may
				// already be present.
				if (entity.Associations == null) entity.Associations = new Dictionary<string, int[]>();
				// Dictionary.Add throws if "LjvAdmCartaoTarifaList" is already a key. In the
				// example above, the parent receives [2, 5].
				entity.Associations.Add("LjvAdmCartaoTarifaList", ljvAdmCartaoTarifaAssociationsIndexes.ToArray());
			}
			
			return hasModifiedEntities;
		}
		

		/// <summary>
		/// Required by EntityFramework. Create a list of EdmEntityMetaData to be used when applying changes to the database.
		/// </summary>
		/// <returns>List of EdmEntityMetaData</returns>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Starts from the base class's maps and either extends the one for LJV_ADM_CARTAO or
			// adds it. Only the eight properties listed below get column entries; the description,
			// code and Custom members get none.
			List<EdmEntityMetaData> entityMaps = base.CreateMetaDataMaps();
			// Looks up this table's map by its qualified set name; FirstOrDefault yields null when
			// none exists.
			EdmEntityMetaData entityMap = entityMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ADM_CARTAO").FirstOrDefault();
	
			// Creates the map only when the base class did not supply one, with existence checking
			// turned off.
			if ( entityMap == null )
			{
				entityMap = new EdmEntityMetaData() { CheckExistence = false, 
						EdmEntityType = typeof(LJV_ADM_CARTAO), QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO" };
				// The new map is added to the returned list before being filled, so the entries
				// below land in the list either way.
				entityMaps.Add(entityMap);
			}
			// Own columns first: INATIVO, ID_ADM_CARTAO (the only IsKey entry), COD_ADM_CARTAO,
			// LX_TIPO_CARTAO, DESC_ADM_CARTAO and INDICA_CARTEIRA_DIGITAL, each mapping a property
			// (Source) to a column (Target) of LJV_ADM_CARTAO.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ADM_CARTAO.INATIVO", Source = "Inativo", Target ="INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ADM_CARTAO.ID_ADM_CARTAO", Source = "IdAdmCartao", Target ="ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ADM_CARTAO.COD_ADM_CARTAO", Source = "CodAdmCartao", Target ="COD_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ADM_CARTAO.LX_TIPO_CARTAO", Source = "LxTipoCartao", Target ="LX_TIPO_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ADM_CARTAO.DESC_ADM_CARTAO", Source = "DescAdmCartao", Target ="DESC_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL", Source = "IndicaCarteiraDigital", Target ="INDICA_CARTEIRA_DIGITAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName="BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO"});
			// The two foreign keys are flagged IsFK and carry the related set's name,
			// FIN_TEF_REDE_BANDEIRA or FIN_CREDENCIADORA_CARTAO, as their qualified set name.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ADM_CARTAO.FIN_TEF_REDE_BANDEIRA.ID_TEF_REDE_BANDEIRA", Source = "IdTefRedeBandeira", Target ="ID_TEF_REDE_BANDEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.FIN_TEF_REDE_BANDEIRA", RelationPropertyName = "FIN_TEF_REDE_BANDEIRA"});
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey="LJV_ADM_CARTAO.FIN_CREDENCIADORA_CARTAO.ID_CREDENCIADORA_CARTAO", Source = "IdCredenciadoraCartao", Target ="ID_CREDENCIADORA_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName="BeltaroOperacional.FIN_CREDENCIADORA_CARTAO", RelationPropertyName = "FIN_CREDENCIADORA_CARTAO"});
			
			// The returned list includes every map from the base class, not only this table's.
			return entityMaps;
		} 
		#endregion
		
		#region Domain Methods
		/// <summary>
		/// Returns the key-to-text pairs of the LX_TIPO_CARTAO domain. LxTipoCartaoName calls it on
		/// every read.
		/// </summary>
		public Dictionary<string, string> GetLxTipoCartaoValues()
		{
			return LX_TIPO_CARTAO.GetValues();
		}
		#endregion
		
		#region Domain Properties
		/// <summary>
		/// Backing store for LxTipoCartaoName. The getter overwrites it from LxTipoCartao on each
		/// read.
		/// </summary>
		private string _lxTipoCartaoName;
		/// <summary>
		/// This property is not mapped against the database.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = false, Name = "LxTipoCartaoName")]
		[XmlAttribute()]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[Editable(false)]
		[Display(Name = "Tipo Cartão", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
		[BeltaroPublicationField(LookUpInfo="", IsSuggestion=false, EdmKey="")]
		public string LxTipoCartaoName
		{
			// Derives the display text from LxTipoCartao on every read instead of returning the
			// stored value as it was set.
			get 
			{			
				// Empty text when IsNull() reports LxTipoCartao as null; otherwise the domain
				// lookup runs.
				if(this.LxTipoCartao.IsNull())
				{
					_lxTipoCartaoName = string.Empty;
				}
				else
				{
					// Turns the byte into a dictionary key; a LxTipoCartao of 2 gives the key "2".
					string domainKey = this.LxTipoCartao.ToString();
					// The domain values are fetched on each read, and nothing is cached here.
					Dictionary<string, string> lxTipoCartaoValues = GetLxTipoCartaoValues(); 
					// A key missing from the domain gives an empty string instead of an exception;
					// for example, 9 with no "9" entry gives "".
					string domainValue =  lxTipoCartaoValues.ContainsKey(domainKey) ? lxTipoCartaoValues[domainKey] : string.Empty;
					if (domainValue != _lxTipoCartaoName) _lxTipoCartaoName = domainValue;
				}
				// Returns the text just derived; with LxTipoCartao 2 and a "2" entry, that entry's
				// text.
				return this._lxTipoCartaoName;
			 }
			set 
			{
				// Stores the given text, but the next read recomputes it from LxTipoCartao.
				this._lxTipoCartaoName = value;			
			}
		}
		#endregion
		
		#region Child collection
		
		/// <summary>
		/// Child entities which belongs to this instance and are mapped to the database.
		/// </summary>
		[DataMember(EmitDefaultValue = true, Name = "LjvAdmCartaoTarifaList")]
		[FunctionalPoint("ObjectClass[Entity]")]
		[Include()]
		[Association("FK_LjvAdmCartao_LjvAdmCartaoTarifa","IdAdmCartao","IdAdmCartao", IsForeignKey = false)]
		[Composition()]
		[XmlAttribute()]
		[XmlIgnore()]
		[SoapIgnore()]
		[Display(AutoGenerateField = false)]
		public IEnumerable<LjvAdmCartaoTarifa> LjvAdmCartaoTarifaList
		{
			// Lazily creates an empty list, so this getter never returns null. Code that tests it
			// for null therefore sees an empty collection instead.
			get 
			{ 
				if (_LjvAdmCartaoTarifaList == null)
					_LjvAdmCartaoTarifaList = new List<LjvAdmCartaoTarifa>();
				return _LjvAdmCartaoTarifaList; 
			}
			set
			{ 
				// Reference comparison: assigning the same collection raises nothing, while a new
				// collection with the same items still raises the notice. Unlike the data members,
				// this setter does no validation and no changing notice.
				if( _LjvAdmCartaoTarifaList != value)
				{
					_LjvAdmCartaoTarifaList = value; 
					RaisePropertyChanged("LjvAdmCartaoTarifaList"); 
				}
			}
		}
		/// <summary>
		/// Backing field; it can be null after ResetDetails until the getter next runs.
		/// </summary>
		private IEnumerable<LjvAdmCartaoTarifa> _LjvAdmCartaoTarifaList;
		
		#endregion
	}
}
