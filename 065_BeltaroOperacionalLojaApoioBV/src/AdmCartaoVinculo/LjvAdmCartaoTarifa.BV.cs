/*
 * Defines a serializable projection of the LJV_ADM_CARTAO_TARIFA table, plus static search hooks
 * for it. Each row links an administrator (IdAdmCartao), an economic group (IdGpecon) and,
 * optionally, a store (IdLoja), and carries two installment counts and an installment interest
 * rate. Every public property wraps a private field behind the same setter sequence: an equality
 * guard, ValidateProperty, a partial "changing" hook, the base class's changing and changed
 * notifications, and a partial "changed" hook. CreateMetaDataMaps tells the data layer which
 * properties are physical columns of the tariff table, which one is the key and which are foreign
 * keys. The second partial declaration narrows the main search and the group and store lookups to
 * the current user's economic group, and drops inactive administrators from the administrator
 * lookup.
 */
#region Directives
using System;
using System.Linq;
using System.Xml;
using System.Security;
using System.ComponentModel;
using System.ServiceModel;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Linq.Expressions;
using Beltaro.Framework;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.LinqExtensions;
using Beltaro.Business.Tools;
using System.Xml.Serialization;
using Beltaro.Operacional.Loja.Apoio.BV;
using System.Reflection.Emit;
#endregion Directives

namespace Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo
{
	#region LjvAdmCartaoTarifa
	/// <summary>
	/// Projection for entity LJV_ADM_CARTAO_TARIFA
	/// </summary>
	/// <pha>
	/// <ClassDescription>[ ]</ClassDescription>
	/// <DisplayName>[]</DisplayName>
	/// <SizeGridConfigurations>[]</SizeGridConfigurations>
	/// <ReplicationKey>[]</ReplicationKey>
	/// <CompositionHierarchy>[LjvAdmCartaoTarifa]</CompositionHierarchy>
	/// <IsOlap>[false]</IsOlap>
	/// <OlapCatalogName>[]</OlapCatalogName>
	/// <CubeName>[]</CubeName>
	/// <IsAggregationView>[false]</IsAggregationView>
	/// <ForceAggregationPaging>[false]</ForceAggregationPaging>
	/// <HasLocalResultEntityAdapters>[false]</HasLocalResultEntityAdapters>
	/// <TemporaryKeyName>[]</TemporaryKeyName>
	/// <ReadOnly>[false]</ReadOnly>
	/// <SubQueryInfo>[]</SubQueryInfo>
	/// <EdmEntityName>[LJV_ADM_CARTAO_TARIFA]</EdmEntityName>
	///    <EntityRelations>[LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#FIN_CREDENCIADORA_CARTAO(FIN_CREDENCIADORA_CARTAO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)]</EntityRelations>
	/// <EdmParentEntityName>[]</EdmParentEntityName>
	/// <IsIQueryable>[true]</IsIQueryable>
	/// </pha>
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "LJV_ADM_CARTAO_TARIFA.ID_TARIFA", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAdmCartaoTarifa];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ADM_CARTAO_TARIFA];EntityRelations[LJV_ADM_CARTAO(LJV_ADM_CARTAO)#FIN_TEF_REDE_BANDEIRA(FIN_TEF_REDE_BANDEIRA)#FIN_TEF_BANDEIRA(FIN_TEF_BANDEIRA)#LJV_TEF_REDE(LJV_TEF_REDE)#FIN_CREDENCIADORA_CARTAO(FIN_CREDENCIADORA_CARTAO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#REGIAO_SUPERIOR(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference = false, Name = "LjvAdmCartaoTarifa")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo.LjvAdmCartaoTarifa")]
	public partial class LjvAdmCartaoTarifa : Beltaro.Data.Entity
	{
		#region Contexts
		/// <summary>
		/// Returns all entities from an aggregation. <para/>
		/// The Projections attributes are included. If you just need the Database Entities, use Beltaro.Operacional.BM.LJV_ADM_CARTAO_TARIFA.GetFlatEntities() 
		/// </summary>
		/// <returns></returns>
		public virtual System.Collections.Generic.List<object> GetFlatEntities()
		{
			// Builds a new list holding only this instance. The class declares no detail
			// collections or complex properties, so there is nothing else to flatten.
			List<object> items = new List<object>();
			items.Add(this);
		    // A fresh list is returned on every call, so a caller that adds to or clears it cannot
		    // affect what later calls return.
		    return items;
		}

		/// <summary>
		/// Reset aggregation detail's controls. ie: For loja entity, it reset loja configuration control, precochaveao cartao control and so forth"
		/// </summary>
		public virtual void ResetDetails()
		{
		}
		#endregion Contexts

		#region Primitive Properties
	// Backing field for CodAdmCartao. Its EdmKey runs through the LJV_ADM_CARTAO relation, not a
	// tariff column, and CreateMetaDataMaps adds no map entry for it. It is marked required in the
	// data contract and declares a 10-character maximum.
	private string _CodAdmCartao;
		/// <summary>
		/// Required if not nullable property
		/// </summary>
		[DataMember(IsRequired = true, Name = "CodAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Administradora", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(10)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartao];LookUpTitle[Seleção de (Código da Administradora)];LookUpQuery[executeLookUpLjvAdmCartao];LookUpFinalize[finalizeLookUpLjvAdmCartao];LookUpDisplayColumns[{\"CodAdmCartao\" : \"Código da Administradora de Cartão\", \"IdAdmCartao\" : \"ID\", \"DescAdmCartao\" : \"Administradora de Cartão\", \"IndicaCarteiraDigital\" : \"Indica Carteira Digital\"}];LookUpColumns[{\"CodAdmCartao\" : true, \"IdAdmCartao\" : false, \"DescAdmCartao\" : true, \"IndicaCarteiraDigital\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.COD_ADM_CARTAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#CodAdmCartao#false##10:0##Código da Administradora de Cartão#0#true##::LookUpLjvAdmCartao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable###true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.COD_ADM_CARTAO")]
		public string CodAdmCartao
		{
			get
			{
				// Getters return the stored field with no side effects; the same holds for every
				// property in this class.
				return this._CodAdmCartao;
			}
			// Every setter in this class uses this exact order of steps. Moving one step changes
			// what validation, the hooks and the listeners see of the old and new values.
			set
			{
				// String inequality compares ordinally and is case-sensitive. Assigning "ABC" over
				// "ABC" skips everything, with no validation and no events. Assigning "abc" over
				// "ABC", or "" over null, runs the full sequence.
				if (this._CodAdmCartao != value)
				{
					// Validation runs before any hook, event or write. If it throws, the field
					// keeps its old value and no listener is told anything.
					ValidateProperty("CodAdmCartao", value);
					// The changing hook gets the proposed value while the field still holds the
					// old one, so an implementation can compare both. With no implementing
					// declaration the call does nothing.
					OnCodAdmCartaoChanging(value);
					// The changing notification goes out while the getter still returns the old
					// value.
					RaiseDataMemberChanging("CodAdmCartao");
					// This is the only write to the field after construction. Code elsewhere
					// should go through the property so validation and notifications are not
					// skipped.
					this._CodAdmCartao = value;
					// The changed notification follows the write, so any handler that reads
					// CodAdmCartao sees the new value.
					RaiseDataMemberChanged("CodAdmCartao");
					// The changed hook runs last, after listeners have already been notified.
					OnCodAdmCartaoChanged();
				}
			}
		}
		// This pair of partial hooks lets another part of this partial class react to CodAdmCartao
		// changes. Every property below has an equivalent pair typed to its own value.
		partial void OnCodAdmCartaoChanging(string value);
		partial void OnCodAdmCartaoChanged();
	// Backing field for CodLoja. It is nullable in the schema (IsNull[true]), declares a
	// 20-character maximum and reaches LJV_LOJA through its EdmKey. Like the other codes and
	// descriptions, it has no entry in CreateMetaDataMaps.
	private string _CodLoja;
		/// <summary>
		/// Not required if nullable property
		///                 <br/>Plataform data type relation: LOJA_DISPLAY_CODE
		/// </summary>
		[DataMember(Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Loja", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdGpeconLoja\" : \"Id Gpecon\", \"IdLoja\" : \"Id. Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdGpeconLoja\" : false, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.COD_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#CodLoja#false##20:0##Código da Loja#2#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable#IdGpeconLoja[IdGpeconLoja]#IdLoja[IdGpeconLoja=IdGpeconLoja];CodLoja[IdGpeconLoja=IdGpeconLoja];DescLoja[IdGpeconLoja=IdGpeconLoja]#true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_LOJA.COD_LOJA")]
		public string CodLoja
		{
			get
			{
				return this._CodLoja;
			}
			set
			{
				// A null-to-null assignment counts as no change. Moving between null and a code,
				// in either direction, runs validation, both hooks and both notifications.
				if (this._CodLoja != value)
				{
					ValidateProperty("CodLoja", value);
					OnCodLojaChanging(value);
					RaiseDataMemberChanging("CodLoja");
					this._CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
					OnCodLojaChanged();
				}
			}
		}
		partial void OnCodLojaChanging(string value);
		partial void OnCodLojaChanged();
	// DescAdmCartao is marked required in the data contract, but its functional-point metadata
	// says non-editable and names CodAdmCartao as its connected field. Its value belongs to
	// LJV_ADM_CARTAO, not to a tariff column.
	private string _DescAdmCartao;
		/// <summary>
		/// Required if not nullable property
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Administradora", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodAdmCartao];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartao];LookUpTitle[Seleção de (Administradora)];LookUpQuery[executeLookUpLjvAdmCartao];LookUpFinalize[finalizeLookUpLjvAdmCartao];LookUpDisplayColumns[{\"CodAdmCartao\" : \"Código da Administradora de Cartão\", \"IdAdmCartao\" : \"ID\", \"DescAdmCartao\" : \"Administradora de Cartão\", \"IndicaCarteiraDigital\" : \"Indica Carteira Digital\"}];LookUpColumns[{\"CodAdmCartao\" : true, \"IdAdmCartao\" : false, \"DescAdmCartao\" : true, \"IndicaCarteiraDigital\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.DESC_ADM_CARTAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescAdmCartao#false##60:0##Administradora de Cartão#2#true##::LookUpLjvAdmCartao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable###true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.DESC_ADM_CARTAO")]
		public string DescAdmCartao
		{
			get
			{
				return this._DescAdmCartao;
			}
			set
			{
				if (this._DescAdmCartao != value)
				{
					ValidateProperty("DescAdmCartao", value);
					OnDescAdmCartaoChanging(value);
					RaiseDataMemberChanging("DescAdmCartao");
					this._DescAdmCartao = value;
					RaiseDataMemberChanged("DescAdmCartao");
					OnDescAdmCartaoChanged();
				}
			}
		}
		partial void OnDescAdmCartaoChanging(string value);
		partial void OnDescAdmCartaoChanged();
	// DescGrupoEconomico takes its EdmKey from TBC_GRUPO_ECONOMICO and lists IdGpecon as its
	// connected field. Its display name keeps a leading space and a trailing non-breaking space
	// exactly as written.
	private string _DescGrupoEconomico;
		/// <summary>
		/// Required if not nullable property
		/// </summary>
		[DataMember(IsRequired = true, Name = "DescGrupoEconomico", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = " Grupo Econômico\u00A0", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdGpecon];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de ( Grupo Econômico\u00A0\t)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescGrupoEconomico#false##60:0##Grupo Econômico#1#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable###true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
		public string DescGrupoEconomico
		{
			get
			{
				return this._DescGrupoEconomico;
			}
			set
			{
				if (this._DescGrupoEconomico != value)
				{
					ValidateProperty("DescGrupoEconomico", value);
					OnDescGrupoEconomicoChanging(value);
					RaiseDataMemberChanging("DescGrupoEconomico");
					this._DescGrupoEconomico = value;
					RaiseDataMemberChanged("DescGrupoEconomico");
					OnDescGrupoEconomicoChanged();
				}
			}
		}
		partial void OnDescGrupoEconomicoChanging(string value);
		partial void OnDescGrupoEconomicoChanged();
	// DescLoja is optional, holds up to 60 characters, comes from LJV_LOJA and is connected to
	// IdLoja. Both it and CodLoja are filled by the store lookup filtered in
	// OnLookingUpLookUpLjvLoja.
	private string _DescLoja;
		/// <summary>
		/// Not required if nullable property
		///                 <br/>Plataform data type relation: NOME_LOJA
		/// </summary>
		[DataMember(Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Loja", Description = @"", Order = 14, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[BeltaroStringLength(60)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[IdLoja];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdGpeconLoja\" : \"Id Gpecon\", \"IdLoja\" : \"Id. Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdGpeconLoja\" : false, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="string#DescLoja#false##60:0##Loja#3#true##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable#IdGpeconLoja[IdGpeconLoja]#IdLoja[IdGpeconLoja=IdGpeconLoja];CodLoja[IdGpeconLoja=IdGpeconLoja];DescLoja[IdGpeconLoja=IdGpeconLoja]#true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			get
			{
				return this._DescLoja;
			}
			set
			{
				if (this._DescLoja != value)
				{
					ValidateProperty("DescLoja", value);
					OnDescLojaChanging(value);
					RaiseDataMemberChanging("DescLoja");
					this._DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
					OnDescLojaChanged();
				}
			}
		}
		partial void OnDescLojaChanging(string value);
		partial void OnDescLojaChanged();
	// IdAdmCartao is a short, so values are limited to -32768..32767. An int assigned through an
	// unchecked cast wraps around, for example 40000 becomes -25536. It is one of the three
	// foreign keys mapped with IsFK true.
	private short _IdAdmCartao;
		/// <summary>
		/// Required if not nullable property
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Adm Cartao", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartao];LookUpTitle[Seleção de (Id Adm Cartao)];LookUpQuery[executeLookUpLjvAdmCartao];LookUpFinalize[finalizeLookUpLjvAdmCartao];LookUpDisplayColumns[{\"CodAdmCartao\" : \"Código da Administradora de Cartão\", \"IdAdmCartao\" : \"ID\", \"DescAdmCartao\" : \"Administradora de Cartão\", \"IndicaCarteiraDigital\" : \"Indica Carteira Digital\"}];LookUpColumns[{\"CodAdmCartao\" : true, \"IdAdmCartao\" : false, \"DescAdmCartao\" : true, \"IndicaCarteiraDigital\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="short#IdAdmCartao#true##5:0##ID#1#false##::LookUpLjvAdmCartao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable###true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO")]
		public short IdAdmCartao
		{
			get
			{
				return this._IdAdmCartao;
			}
			set
			{
				// Numeric inequality applies, so reassigning the ID the row already holds does
				// nothing.
				if (this._IdAdmCartao != value)
				{
					ValidateProperty("IdAdmCartao", value);
					OnIdAdmCartaoChanging(value);
					RaiseDataMemberChanging("IdAdmCartao");
					this._IdAdmCartao = value;
					RaiseDataMemberChanged("IdAdmCartao");
					OnIdAdmCartaoChanged();
				}
			}
		}
		partial void OnIdAdmCartaoChanging(short value);
		partial void OnIdAdmCartaoChanged();
	// IdGpecon is a required int and a mapped foreign key to TBC_GRUPO_ECONOMICO; OnSearching
	// filters on it. A new instance starts at 0, so assigning 0 first triggers no validation or
	// events.
	private int _IdGpecon;
		/// <summary>
		/// Required if not nullable property
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código do Grupo Econômico", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpTbcGrupoEconomico];LookUpTitle[Seleção de (Código do Grupo Econômico)];LookUpQuery[executeLookUpTbcGrupoEconomico];LookUpFinalize[finalizeLookUpTbcGrupoEconomico];LookUpDisplayColumns[{\"IdGpecon\" : \"Código do Grupo Econômico\", \"DescGrupoEconomico\" : \"Grupo Econômico\"}];LookUpColumns[{\"IdGpecon\" : true, \"DescGrupoEconomico\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="int#IdGpecon#true##10:0##Código do Grupo Econômico#0#true##::LookUpTbcGrupoEconomico##false#false#TBC_GRUPO_ECONOMICO#TBC_GRUPO_ECONOMICO#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable###true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public int IdGpecon
		{
			get
			{
				return this._IdGpecon;
			}
			set
			{
				// Only a different group number passes this guard. Setting 4 over 4 is silent,
				// while 4 over 0 notifies.
				if (this._IdGpecon != value)
				{
					ValidateProperty("IdGpecon", value);
					OnIdGpeconChanging(value);
					RaiseDataMemberChanging("IdGpecon");
					this._IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
					OnIdGpeconChanged();
				}
			}
		}
		partial void OnIdGpeconChanging(int value);
		partial void OnIdGpeconChanged();
	// IdGpeconLoja is nullable and reaches TBC_GRUPO_ECONOMICO through LJV_LOJA, per its EdmKey.
	// Its metadata marks it non-editable and it is not mapped to a tariff column.
	private Nullable<int> _IdGpeconLoja;
		/// <summary>
		/// Not required if nullable property
		/// </summary>
		[DataMember(Name = "IdGpeconLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Gpecon", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Id Gpecon)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdGpeconLoja\" : \"Id Gpecon\", \"IdLoja\" : \"Id. Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdGpeconLoja\" : false, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<int>#IdGpeconLoja#false##10:0##Id Gpecon#0#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable#IdGpeconLoja[IdGpeconLoja]#IdLoja[IdGpeconLoja=IdGpeconLoja];CodLoja[IdGpeconLoja=IdGpeconLoja];DescLoja[IdGpeconLoja=IdGpeconLoja]#true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_LOJA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		public Nullable<int> IdGpeconLoja
		{
			get
			{
				return this._IdGpeconLoja;
			}
			set
			{
				// Nullable comparison is lifted: null equals null, but null differs from 0.
				// Clearing a set value and setting 0 over null both count as changes.
				if (this._IdGpeconLoja != value)
				{
					ValidateProperty("IdGpeconLoja", value);
					OnIdGpeconLojaChanging(value);
					RaiseDataMemberChanging("IdGpeconLoja");
					this._IdGpeconLoja = value;
					RaiseDataMemberChanged("IdGpeconLoja");
					OnIdGpeconLojaChanged();
				}
			}
		}
		partial void OnIdGpeconLojaChanging(Nullable<int> value);
		partial void OnIdGpeconLojaChanged();
	// IdLoja is a nullable int mapped as a foreign key to LJV_LOJA. A null value leaves the
	// ID_LOJA column with no store reference in this row.
	private Nullable<int> _IdLoja;
		/// <summary>
		/// Not required if nullable property
		/// </summary>
		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Loja", Description = @"", Order = 24, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvLoja];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvLoja];LookUpFinalize[finalizeLookUpLjvLoja];LookUpDisplayColumns[{\"IdGpeconLoja\" : \"Id Gpecon\", \"IdLoja\" : \"Id. Loja\", \"CodLoja\" : \"Código da Loja\", \"DescLoja\" : \"Loja\"}];LookUpColumns[{\"IdGpeconLoja\" : false, \"IdLoja\" : false, \"CodLoja\" : true, \"DescLoja\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<int>#IdLoja#true##0:0##Id. Loja#1#false##::LookUpLjvLoja##false#false#LJV_LOJA#LJV_LOJA#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable#IdGpeconLoja[IdGpeconLoja]#IdLoja[IdGpeconLoja=IdGpeconLoja];CodLoja[IdGpeconLoja=IdGpeconLoja];DescLoja[IdGpeconLoja=IdGpeconLoja]#true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA")]
		public Nullable<int> IdLoja
		{
			get
			{
				return this._IdLoja;
			}
			set
			{
				// Going from null to 12, or from 12 to null, passes the guard and runs the full
				// sequence.
				if (this._IdLoja != value)
				{
					ValidateProperty("IdLoja", value);
					OnIdLojaChanging(value);
					RaiseDataMemberChanging("IdLoja");
					this._IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
					OnIdLojaChanged();
				}
			}
		}
		partial void OnIdLojaChanging(Nullable<int> value);
		partial void OnIdLojaChanged();
	// IdTarifa is the primary key. It carries KeyAttribute, appears as PrimaryKeys in the class
	// attribute, and has the only map entry with IsKey true. Its metadata flags it as an automatic
	// sequence.
	private int _IdTarifa;
		/// <summary>
		/// Required if not nullable property
		/// </summary>
		[DataMember(IsRequired = true, Name = "IdTarifa", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Tarifa", Description = @"", Order = 1, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[KeyAttribute()]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.ID_TARIFA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = @"LJV_ADM_CARTAO_TARIFA.ID_TARIFA")]
		public int IdTarifa
		{
			get
			{
				return this._IdTarifa;
			}
			set
			{
				if (this._IdTarifa != value)
				{
					ValidateProperty("IdTarifa", value);
					OnIdTarifaChanging(value);
					RaiseDataMemberChanging("IdTarifa");
					this._IdTarifa = value;
					RaiseDataMemberChanged("IdTarifa");
					OnIdTarifaChanged();
				}
			}
		}
		partial void OnIdTarifaChanging(int value);
		partial void OnIdTarifaChanged();
	// Inativo is a required bool stored in the tariff table itself. OnSearching does not filter on
	// it, so inactive tariffs still appear in the main search.
	private bool _Inativo;
		/// <summary>
		/// Required if not nullable property
		/// </summary>
		[DataMember(IsRequired = true, Name = "Inativo", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Inativo", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.INATIVO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = @"LJV_ADM_CARTAO_TARIFA.INATIVO")]
		public bool Inativo
		{
			get
			{
				return this._Inativo;
			}
			set
			{
				// Only a real flip between true and false passes this guard; repeating the same
				// value is silent.
				if (this._Inativo != value)
				{
					ValidateProperty("Inativo", value);
					OnInativoChanging(value);
					RaiseDataMemberChanging("Inativo");
					this._Inativo = value;
					RaiseDataMemberChanged("Inativo");
					OnInativoChanged();
				}
			}
		}
		partial void OnInativoChanging(bool value);
		partial void OnInativoChanged();
	// IndicaCarteiraDigital is a nullable bool from LJV_ADM_CARTAO and is one of the administrator
	// lookup's display columns. It has three states, so changing null to false counts as a change,
	// and it is not mapped to the tariff table.
	private Nullable<bool> _IndicaCarteiraDigital;
		/// <summary>
		/// Not required if nullable property
		/// </summary>
		[DataMember(Name = "IndicaCarteiraDigital", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Carteira Digital", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvAdmCartao];LookUpTitle[Seleção de (Carteira Digital)];LookUpQuery[executeLookUpLjvAdmCartao];LookUpFinalize[finalizeLookUpLjvAdmCartao];LookUpDisplayColumns[{\"CodAdmCartao\" : \"Código da Administradora de Cartão\", \"IdAdmCartao\" : \"ID\", \"DescAdmCartao\" : \"Administradora de Cartão\", \"IndicaCarteiraDigital\" : \"Indica Carteira Digital\"}];LookUpColumns[{\"CodAdmCartao\" : true, \"IdAdmCartao\" : false, \"DescAdmCartao\" : true, \"IndicaCarteiraDigital\" : true}];FilterDataKey[LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="System.Nullable<bool>#IndicaCarteiraDigital#false##0:0##Indica Carteira Digital#4#true##::LookUpLjvAdmCartao##false#false#LJV_ADM_CARTAO#LJV_ADM_CARTAO#Beltaro.Operacional.Loja.Apoio.BV.AdmCartaoVinculo#IQueryable###true#false", EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.INDICA_CARTEIRA_DIGITAL")]
		public Nullable<bool> IndicaCarteiraDigital
		{
			get
			{
				return this._IndicaCarteiraDigital;
			}
			set
			{
				if (this._IndicaCarteiraDigital != value)
				{
					ValidateProperty("IndicaCarteiraDigital", value);
					OnIndicaCarteiraDigitalChanging(value);
					RaiseDataMemberChanging("IndicaCarteiraDigital");
					this._IndicaCarteiraDigital = value;
					RaiseDataMemberChanged("IndicaCarteiraDigital");
					OnIndicaCarteiraDigitalChanged();
				}
			}
		}
		partial void OnIndicaCarteiraDigitalChanging(Nullable<bool> value);
		partial void OnIndicaCarteiraDigitalChanged();
	// ParcelasJurosAdmCartao is a nullable short mapped to its own tariff column, with precision
	// 5:0 in its metadata. A null value is stored as null, not as zero.
	private Nullable<short> _ParcelasJurosAdmCartao;
		/// <summary>
		/// Not required if nullable property
		/// </summary>
		[DataMember(Name = "ParcelasJurosAdmCartao", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Qtde. de Parcelas sem Juros Adm.", Description = @"", Order = 3, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = @"LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO")]
		public Nullable<short> ParcelasJurosAdmCartao
		{
			get
			{
				return this._ParcelasJurosAdmCartao;
			}
			set
			{
				// Lifted comparison again: 0 and null are different values, so switching between
				// them notifies.
				if (this._ParcelasJurosAdmCartao != value)
				{
					ValidateProperty("ParcelasJurosAdmCartao", value);
					OnParcelasJurosAdmCartaoChanging(value);
					RaiseDataMemberChanging("ParcelasJurosAdmCartao");
					this._ParcelasJurosAdmCartao = value;
					RaiseDataMemberChanged("ParcelasJurosAdmCartao");
					OnParcelasJurosAdmCartaoChanged();
				}
			}
		}
		partial void OnParcelasJurosAdmCartaoChanging(Nullable<short> value);
		partial void OnParcelasJurosAdmCartaoChanged();
	// ParcelasJurosLoja is a nullable short column of the tariff table, handled the same way as
	// ParcelasJurosAdmCartao. Its display name keeps a trailing space.
	private Nullable<short> _ParcelasJurosLoja;
		/// <summary>
		/// Not required if nullable property
		/// </summary>
		[DataMember(Name = "ParcelasJurosLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Qtde. de Parcelas sem Juros na Loja ", Description = @"", Order = 4, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = @"LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA")]
		public Nullable<short> ParcelasJurosLoja
		{
			get
			{
				return this._ParcelasJurosLoja;
			}
			set
			{
				if (this._ParcelasJurosLoja != value)
				{
					ValidateProperty("ParcelasJurosLoja", value);
					OnParcelasJurosLojaChanging(value);
					RaiseDataMemberChanging("ParcelasJurosLoja");
					this._ParcelasJurosLoja = value;
					RaiseDataMemberChanged("ParcelasJurosLoja");
					OnParcelasJurosLojaChanged();
				}
			}
		}
		partial void OnParcelasJurosLojaChanging(Nullable<short> value);
		partial void OnParcelasJurosLojaChanged();
	// TaxaJurosParcelamento is a nullable decimal column with precision 8:3 and display format N3.
	// Under the invariant culture, a value of 2.5 is shown as 2.500.
	private Nullable<decimal> _TaxaJurosParcelamento;
		/// <summary>
		/// Not required if nullable property
		/// </summary>
		[DataMember(Name = "TaxaJurosParcelamento", EmitDefaultValue = true)]
		[XmlAttribute]
		[EditableAttribute(true)]
        [DisplayAttribute(Name = @"Taxa Juros Parcelamento", Description = @"", Order = 5, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
		[FunctionalPoint("Precision[8:3];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N3];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO];IsMeasure[false]")]
		[Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey = @"LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO")]
		public Nullable<decimal> TaxaJurosParcelamento
		{
			get
			{
				return this._TaxaJurosParcelamento;
			}
			set
			{
				// Decimal equality ignores scale. With 1.5 stored, assigning 1.500 compares equal,
				// so nothing fires and the field keeps its original scale.
				if (this._TaxaJurosParcelamento != value)
				{
					ValidateProperty("TaxaJurosParcelamento", value);
					OnTaxaJurosParcelamentoChanging(value);
					RaiseDataMemberChanging("TaxaJurosParcelamento");
					this._TaxaJurosParcelamento = value;
					RaiseDataMemberChanged("TaxaJurosParcelamento");
					OnTaxaJurosParcelamentoChanged();
				}
			}
		}
		partial void OnTaxaJurosParcelamentoChanging(Nullable<decimal> value);
		partial void OnTaxaJurosParcelamentoChanged();
		#endregion Primitive Properties

        #region Create MetaData Map
		// Extends the base metadata with the column map for the tariff table. Starting from the
		// base result keeps whatever entries the base class already produced.
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{

            var metaMaps = base.CreateMetaDataMaps();
            // Finds the tariff entity set's entry by its qualified name. FirstOrDefault yields
            // null when the base list has none, and the next step handles that case.
            var metaMap = metaMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA").FirstOrDefault();
            if (metaMap == null)
			{
				// Creates and registers the entry when it is missing, with CheckExistence false
				// and typed to the LJV_ADM_CARTAO_TARIFA data-model class. This guarantees the
				// property maps below always have an owner.
				metaMap = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_ADM_CARTAO_TARIFA), QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA" };
				metaMaps.Add(metaMap);
			}
			// Eight properties are mapped, each with Source as the property name and Target as the
			// column. Properties taken from related tables (the codes, the descriptions,
			// IdGpeconLoja and IndicaCarteiraDigital) get no entry, so they are not columns of
			// this table in the map.
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"LJV_ADM_CARTAO_TARIFA.INATIVO", Source = @"Inativo", Target = @"INATIVO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
			// IdTarifa's entry is the only one with IsKey true. The key entry and the three
			// foreign-key entries set TargetKeyName to an empty string; the plain columns leave it
			// unset.
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"LJV_ADM_CARTAO_TARIFA.ID_TARIFA", Source = @"IdTarifa", Target = @"ID_TARIFA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
			// Foreign-key entries keep an EdmKey prefixed with the tariff table, but point
			// QualifiedEntitySetName and RelationPropertyName at the related set, here LJV_LOJA.
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_LOJA.ID_LOJA", Source = @"IdLoja", Target = @"ID_LOJA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_LOJA", RelationPropertyName = "LJV_LOJA" });
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_LOJA", Source = @"ParcelasJurosLoja", Target = @"PARCELAS_JUROS_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"LJV_ADM_CARTAO_TARIFA.TAXA_JUROS_PARCELAMENTO", Source = @"TaxaJurosParcelamento", Target = @"TAXA_JUROS_PARCELAMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"LJV_ADM_CARTAO_TARIFA.PARCELAS_JUROS_ADM_CARTAO", Source = @"ParcelasJurosAdmCartao", Target = @"PARCELAS_JUROS_ADM_CARTAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO_TARIFA", RelationPropertyName = "LJV_ADM_CARTAO_TARIFA" });
			// Same foreign-key pattern for IdAdmCartao, targeting the LJV_ADM_CARTAO set.
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"LJV_ADM_CARTAO_TARIFA.LJV_ADM_CARTAO.ID_ADM_CARTAO", Source = @"IdAdmCartao", Target = @"ID_ADM_CARTAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_ADM_CARTAO", RelationPropertyName = "LJV_ADM_CARTAO" });
			// Same foreign-key pattern for IdGpecon, targeting TBC_GRUPO_ECONOMICO; this is the
			// column that OnSearching restricts.
			metaMap.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = @"LJV_ADM_CARTAO_TARIFA.TBC_GRUPO_ECONOMICO.ID_GPECON", Source = @"IdGpecon", Target = @"ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
			// Returns the list obtained from the base, which now holds the tariff entry and its
			// property maps.
			return metaMaps;
		}
        #endregion
		#region Complex Properties
		#endregion Complex Properties

		#region Other Methods

		#endregion Other Methods
	}
	#endregion LjvAdmCartaoTarifa

	#region Domains
	#endregion Domains

	#region ContractsExtensions
	/// <summary>
	///     Search planilha para LJV_ADM_CARTAO_TARIFA
	/// </summary>
	public partial class LjvAdmCartaoTarifa
	{
        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpLjvAdmCartao]
        ///</summary>
        public static void OnLookingUpLookUpLjvAdmCartao(ref IQueryable<LookUpLjvAdmCartao> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
        
            // Keeps only administrators whose Inativo is false. An inactive administrator cannot
            // be picked through LookUpLjvAdmCartao, which the metadata binds to CodAdmCartao,
            // DescAdmCartao, IdAdmCartao and IndicaCarteiraDigital. Assigning through the ref
            // parameter gives the caller the narrowed query, with any filters already on it
            // preserved.
            searchDefinition = searchDefinition.Where(x => x.Inativo==false);
        }        

        /// <summary>
		///     Ao efetuar pesquisa na entidade LJV_ADM_CARTAO_TARIFA
		/// </summary>
		/// <param name="searchDefinition"></param>
		/// <param name="noAssociations"></param>
		/// <param name="searchList">
		///     Lista de filtros efetivados (definidos) na pesquisa atual
		/// </param>
		public static void OnSearching(ref IQueryable<LjvAdmCartaoTarifa> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
			// This reads both values for the current user before the comparison.
			// GetCurrentIdBeltaro is called with the same arguments in all three group filters of
			// this class, so a change here should be mirrored there.
			var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
			var idBeltaroLoja = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional"
				, 3, null);

			// When the two values are equal, this hook adds no restriction. Otherwise only rows
			// whose IdGpecon equals the user's group remain. For example, 4 and 4 leave the query
			// as is, while 4 and 9 keep only IdGpecon == 4.
			if (idGpecon != idBeltaroLoja)
				searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
		}

        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpTbcGrupoEconomico]
        ///</summary>
        public static void OnLookingUpLookUpTbcGrupoEconomico(ref IQueryable<LookUpTbcGrupoEconomico> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            
            // The same two reads as in OnSearching, taken again on every lookup call rather than
            // shared between hooks.
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            var idBeltaroLoja = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional"
                , 3, null);
            
			// The same rule applied to the economic-group lookup. A user limited to group 4 sees
			// only group 4 when choosing IdGpecon or DescGrupoEconomico.
			if (idGpecon != idBeltaroLoja)
				searchDefinition = searchDefinition.Where(f => f.IdGpecon == idGpecon);
        }        

        ///<summary>
        /// Ao efetuar pesquisa do tipo [LookUpLjvLoja]
        ///</summary>
        public static void OnLookingUpLookUpLjvLoja(ref IQueryable<LookUpLjvLoja> searchDefinition, string propertyName, EntitySearch entitySearch)
        {
            
            // Reads the user's values again for the store lookup, which feeds CodLoja, DescLoja,
            // IdLoja and IdGpeconLoja.
            var idGpecon = UserServiceHelper.GetCurrentIdGpecon();
            var idBeltaroLoja = UserServiceHelper.GetCurrentIdBeltaro("connBeltaroOperacional"
                , 3, null);

			// Filters stores on the lookup's nullable IdGpeconLoja. When the filter applies,
			// stores whose IdGpeconLoja is null never equal the user's group and drop out of the
			// lookup.
			if (idGpecon != idBeltaroLoja)
				searchDefinition = searchDefinition.Where(f => f.IdGpeconLoja == idGpecon);
        }
    }
	#endregion ContractsExtensions
}
