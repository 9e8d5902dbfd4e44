/*
 * Defines the loyalty program entity mapped to the LJV_FIDELIDADE_PROGRAMA table, along with its
 * composed collection of LjvFidelidadeProgramaMensagem children. FillDetails loads those children
 * through ProgramaFidelidadeDomainService, filtered by this program's IdFidelidadePrograma.
 * GetFlatEntities flattens the program and its children into one list, and ResetDetails releases
 * them again. While a change set is being saved, AdjustHierarchyForSaving links child entries that
 * arrived without relations back to this parent by change-set index. CreateMetaDataMaps tells the
 * data layer which property feeds which column, and OnSavingChanges rejects inverted date ranges
 * on insert or update. All of these methods share the child collection, whose getter lazily
 * creates an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Common;
using System.Data.Objects;
using Beltaro.Data;
using Beltaro.Tools;

using Beltaro.Operacional.Loja.Apoio.BV;
using Beltaro.Operacional.Loja.Apoio.BV.Domains;
using Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade;

namespace Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade
{
	#region Entity Class
/// <summary>
/// Esta classe deve ser utilizada como base para
/// definições de partes de outras classes relacionadas a
/// Programa de Fidelidade - LjvFidelidadePrograma
/// </summary>

[Serializable()]
[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[ProgramaFidelidadeDomainService:LxStatusRegistro];CompositionHierarchy[LjvFidelidadePrograma,LjvFidelidadePrograma.LjvFidelidadeProgramaMensagem];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_FIDELIDADE_PROGRAMA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
[BeltaroPublicationView(EdmName="Beltaro.Operacional.BM.BeltaroOperacional", IsUpdatable=false, PrimaryKeys="LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA")]
[DataContract(Name="LjvFidelidadePrograma", IsReference=false)]
[Export(typeof(object))]
[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Apoio.BV.ProgramaFidelidade.LjvFidelidadePrograma")]
public class LjvFidelidadePrograma : Entity
{
	/// <summary>
	/// Retorna um IEnumerable de Entity contendo instâncias de LjvFidelidadePrograma e entidades relacionadas.
	/// </summary>
	public virtual List<object> GetFlatEntities()
	{
		// The list starts with this instance, so the parent always comes before its children. Each
		// child's own flattened output is then appended in turn, which gives a depth-first order.
		// For example, a program with two messages that each return only themselves yields
		// [program, message1, message2].
		List<object> flatEntities = new List<object>{this};
		// The property getter never returns null, so the null test always passes here. An empty
		// collection skips the loop, and the result then holds only this entity.
		if (LjvFidelidadeProgramaMensagemList != null && LjvFidelidadeProgramaMensagemList.Count () > 0)
		{
			foreach (var o in LjvFidelidadeProgramaMensagemList)
			{
				// Delegating to the child's GetFlatEntities lets each message contribute any
				// entities it flattens itself, not just its own instance.
				flatEntities.AddRange(o.GetFlatEntities());
			}
		}
		return flatEntities;
	}
	
	/// <summary>
	/// Este método irá remover todas instancias relacionadas a LjvFidelidadePrograma do cache da camada de negócio.
	/// </summary>
	public virtual void ResetDetails()
	{
		// Reading the property creates an empty list when the field is null, so this test always
		// passes. For an empty collection the loop does nothing, but the property is still set to
		// null below.
		if (LjvFidelidadeProgramaMensagemList != null)
		{
			foreach (var e in LjvFidelidadeProgramaMensagemList)
			{
				// Each child clears its own details first, so the whole subtree is released before
				// the reference to the collection is dropped.
				e.ResetDetails();
			}
			// The field held a list at this point, so setting null raises the property-changed
			// notification. The next read returns a fresh empty list, so a later FillDetails sees
			// a count of zero and queries the domain service again.
			LjvFidelidadeProgramaMensagemList = null;
		}
	}
	
	/// <summary>
	/// Este método tem como objetivo preencher as entidades relacionadas a LjvFidelidadePrograma.
	/// </summary>
	/// <param name="context">Instância do contexto de negócio que será utilizado nas consultas.</param>
    /// <param name="serializedEntitySearch">Parâmetro string que contém a serialização da classe EntitySearch que será executada somente em LjvFidelidadeProgramaMensagemList. Este pode ser um EntitySearch único ou coleção de EntitySearch</param>
	/// <param name="jEntitySearch">Parâmetro string que contém a serialização da classe JsonProperties, que indica quais são as propriedades requisitadas pelo BFF(BackEnd For FrontEnd).</param>
	/// <param name="viewNames">Array contendo os nomes da propriedades/grids que estão sendo pesquisadas, com o objetivo de dar um refresh nessas propriedades/grids mantendo as aplicações sincronizadas</param>
	public virtual void FillDetails(ProgramaFidelidadeDomainService context, string serializedEntitySearch=null, string jEntitySearch=null, string[] viewNames = null, int take = 0)
	{
		// LjvFidelidadeProgramaMensagemList
		if (viewNames == null || viewNames.Contains("LjvFidelidadeProgramaMensagem"))
		{
			// Searches supplied by the caller are deserialized and kept. A null or empty string
			// starts from an empty list, and the parent-key filter appended below is then the only
			// condition.
			var listEntitySearch = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
			// The three expressions below form the clause IdFidelidadePrograma ==
			// this.IdFidelidadePrograma. For program 7, only messages whose IdFidelidadePrograma
			// is 7 are returned.
			var filterdetails = new EntitySearch("LjvFidelidadeProgramaMensagem");
			filterdetails.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyPath, (object)"IdFidelidadePrograma"));
			filterdetails.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, (object)"=="));
			filterdetails.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, (object)IdFidelidadePrograma));
			// The key filter is appended after any caller searches, and the whole list is
			// serialized again as one string for the query methods.
			listEntitySearch.Add(filterdetails);
			var serializedEntity = SerializationManager<List<EntitySearch>>.ObjectToString(listEntitySearch);
			// Loading happens only when the collection is empty. An already populated collection
			// is kept even if new searches or a take value were passed, so a caller that needs
			// fresh rows calls ResetDetails first.
			if (LjvFidelidadeProgramaMensagemList == null || LjvFidelidadeProgramaMensagemList.Count() == 0)
			{
				// A positive take requests a single page starting at offset 0; take 20, for
				// example, loads at most the first 20 matching messages. A take of zero or less
				// uses the unpaged query, which loads every match without associations.
				if (take > 0)
					LjvFidelidadeProgramaMensagemList = context.GetPagedLjvFidelidadeProgramaMensagem(serializedEntity,0, take, jEntitySearch).ToArray();
				else
					LjvFidelidadeProgramaMensagemList = context.GetLjvFidelidadeProgramaMensagemByEntitySearchNoAssociations(serializedEntity, jEntitySearch).Select(r => r).ToArray();
			}
		}
	}
	
	/// <summary>
	/// Este método é para ser invocado em um método remoto quando houver o salvamento de LjvFidelidadePrograma onde os dados iniciais dependem de controles da camada BFF.
	/// Fornecendo entity como LjvFidelidadePrograma e changeSet todo a estrutura de parent, child e associations será preenchido corretamente para ser salva.
	/// Exemplo: CustTargetadoRemesaServico = new List<CUST_TARGETADO_REMESA_SERVI>();
    /// foreach (var p in list)
	/// { 
	///		this.AttachAsAdded(p);
	///		this.FillCustTargetadoRemesaLocalExt(p.svc_cust_targetados, p.LxCodEmpresa, p.CodLoja);
	/// 	this.FillCustTargetadoRemesaServico(p.svc_remessa_servico, p.LxCodEmpresa, p.CodLoja);
	/// }
	/// this.AdjustHierarchyForSaving(entity as CUST_TARGETADO_REMESA, changeSet);
	/// </summary>
	/// <param name="entity">Instância de LjvFidelidadePrograma que está sendo carregado no ChangeSet.</param>
	/// <param name="changeSet">ChangeSet que contém a definição do parent.</param>
	public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
	{
		// This method returns true only when it attaches children to this program during the
		// current call.
		var foundHierarchy = false;
		
		// LjvFidelidadeProgramaMensagemList
		var lstChagedSetAttachedWithoutRelations = changeSet.ChangeSetEntries
			.Where(e => e.Entity is LjvFidelidadeProgramaMensagem && ((LjvFidelidadeProgramaMensagem)e.Entity).LjvFidelidadePrograma == null && e.Associations == null && e.OriginalAssociations == null && ((LjvFidelidadeProgramaMensagem)e.Entity).IdFidelidadePrograma == IdFidelidadePrograma)
			.ToList();
		// The candidates are message entries in the change set that have no parent reference, null
		// Associations and OriginalAssociations, and the same IdFidelidadePrograma as this
		// program. They are linked only when this program's collection is empty, so a program that
		// already holds messages is left untouched.
		if (lstChagedSetAttachedWithoutRelations.Count() > 0 && LjvFidelidadeProgramaMensagemList.Count() == 0)
		{
			// The matched message entities become this program's collection, replacing the empty
			// list the getter produced.
			LjvFidelidadeProgramaMensagemList = lstChagedSetAttachedWithoutRelations.Select(e => (LjvFidelidadeProgramaMensagem)e.Entity).ToList();	
			var lstChangeSetIndex = new List<int>();
			// Associations refer to entries by their position in ChangeSetEntries. With the parent
			// at index 0 and children at 3 and 5, each child gets {"LjvFidelidadePrograma": [0]}
			// and the parent gets {"LjvFidelidadeProgramaMensagemList": [3, 5]}.
			var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
			foreach (var e in lstChagedSetAttachedWithoutRelations)
			{
				// Child indices are collected in the order the filtered entries appear, which
				// matches the order of the collection set above.
				lstChangeSetIndex.Add(changeSet.ChangeSetEntries.IndexOf(e));
				((LjvFidelidadeProgramaMensagem)e.Entity).LjvFidelidadePrograma = this;
				// Creating a new dictionary loses nothing, because the filter only admitted
				// entries whose Associations was null.
				e.Associations = new Dictionary<string, int[]>();
				e.Associations.Add("LjvFidelidadePrograma", new int[]{parentIndex});
			}
			foundHierarchy = true;	
			// The parent may already carry associations for other relations, so its dictionary is
			// created only when absent. Dictionary.Add requires that the
			// LjvFidelidadeProgramaMensagemList key is not already present.
			if (entity.Associations == null) entity.Associations = new Dictionary<string,int[]>();
			entity.Associations.Add("LjvFidelidadeProgramaMensagemList", lstChangeSetIndex.ToArray());
		}
		// False means either no unlinked child entries matched or the program already had
		// messages.
		return foundHierarchy;
	}
	
	
	#endregion Entity Class

	// Property DescFidelidadePrograma
	[DataMember(IsRequired=true, Name="DescFidelidadePrograma", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Programa",Description="",Order=1, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[BeltaroStringLength(60)]
	[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA", IsSuggestion = false, LookUpInfo = "")]
	public string DescFidelidadePrograma
	{
		get
		{			
			return _DescFidelidadePrograma;
		}
		set
		{
			// Every scalar property below uses this setter pattern. An unchanged value does
			// nothing, so no validation or events fire. Otherwise the setter validates the new
			// value, raises the changing notification, stores the value, then raises the changed
			// notification, in that order.
			if (_DescFidelidadePrograma != value)
			{
				ValidateProperty("DescFidelidadePrograma", value);
				RaiseDataMemberChanging("DescFidelidadePrograma");
				_DescFidelidadePrograma = value;
				RaiseDataMemberChanged("DescFidelidadePrograma");
			}
		}
	}
	/// <summary>
	/// Backing field for the required program description, which BeltaroStringLength caps at 60
	/// characters.
	/// </summary>
	private string _DescFidelidadePrograma;
	
	// Property IdFidelidadePrograma
	[DataMember(IsRequired=true, Name="IdFidelidadePrograma", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Código Programa\u00A0",Description="",Order=2, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[Key]
	[FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA", IsSuggestion = false, LookUpInfo = "")]
	public short IdFidelidadePrograma
	{
		get
		{			
			return _IdFidelidadePrograma;
		}
		set
		{
			// The same guard applies to the key: reassigning the current identifier raises no
			// validation and no notifications.
			if (_IdFidelidadePrograma != value)
			{
				ValidateProperty("IdFidelidadePrograma", value);
				RaiseDataMemberChanging("IdFidelidadePrograma");
				_IdFidelidadePrograma = value;
				RaiseDataMemberChanged("IdFidelidadePrograma");
			}
		}
	}
	/// <summary>
	/// Primary key of the entity. FillDetails and AdjustHierarchyForSaving match children against
	/// it through their IdFidelidadePrograma, and the FunctionalPoint metadata marks it as
	/// automatically sequenced.
	/// </summary>
	private short _IdFidelidadePrograma;
	
	// Property LxTipoResgate
	[DataMember(IsRequired=true, Name="LxTipoResgate", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Tipo Resgate",Description="",Order=4, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[LX_TIPO_RESGATE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE", IsSuggestion = false, LookUpInfo = "")]
	public byte LxTipoResgate
	{
		get
		{			
			return _LxTipoResgate;
		}
		set
		{
			if (_LxTipoResgate != value)
			{
				ValidateProperty("LxTipoResgate", value);
				RaiseDataMemberChanging("LxTipoResgate");
				_LxTipoResgate = value;
				RaiseDataMemberChanged("LxTipoResgate");
			}
		}
	}
	/// <summary>
	/// Holds a code from the LX_TIPO_RESGATE domain; LxTipoResgateName translates it into the
	/// matching description.
	/// </summary>
	private byte _LxTipoResgate;
	
	// Property PontuacaoDataFim
	[DataMember(Name="PontuacaoDataFim", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Data Final da Pontuação",Description="",Order=3, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM", IsSuggestion = false, LookUpInfo = "")]
	public DateTime? PontuacaoDataFim
	{
		get
		{			
			return _PontuacaoDataFim;
		}
		set
		{
			if (_PontuacaoDataFim != value)
			{
				ValidateProperty("PontuacaoDataFim", value);
				RaiseDataMemberChanging("PontuacaoDataFim");
				_PontuacaoDataFim = value;
				RaiseDataMemberChanged("PontuacaoDataFim");
			}
		}
	}
	/// <summary>
	/// Null when no scoring end date is set. In that case the date check in OnSavingChanges passes
	/// for the scoring range.
	/// </summary>
	private DateTime? _PontuacaoDataFim;
	
	// Property PontuacaoDataInicio
	[DataMember(Name="PontuacaoDataInicio", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Data de Início da Pontuação",Description="",Order=4, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO", IsSuggestion = false, LookUpInfo = "")]
	public DateTime? PontuacaoDataInicio
	{
		get
		{			
			return _PontuacaoDataInicio;
		}
		set
		{
			if (_PontuacaoDataInicio != value)
			{
				ValidateProperty("PontuacaoDataInicio", value);
				RaiseDataMemberChanging("PontuacaoDataInicio");
				_PontuacaoDataInicio = value;
				RaiseDataMemberChanged("PontuacaoDataInicio");
			}
		}
	}
	/// <summary>
	/// Start of the scoring period. A null value here also makes the scoring check in
	/// OnSavingChanges pass.
	/// </summary>
	private DateTime? _PontuacaoDataInicio;
	
	// Property PontuacaoFormula
	[DataMember(Name="PontuacaoFormula", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Fórmula de Pontuação",Description="",Order=5, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA", IsSuggestion = false, LookUpInfo = "")]
	public string PontuacaoFormula
	{
		get
		{			
			return _PontuacaoFormula;
		}
		set
		{
			if (_PontuacaoFormula != value)
			{
				ValidateProperty("PontuacaoFormula", value);
				RaiseDataMemberChanging("PontuacaoFormula");
				_PontuacaoFormula = value;
				RaiseDataMemberChanged("PontuacaoFormula");
			}
		}
	}
	/// <summary>
	/// Free-text scoring formula. Its metadata gives precision 0 and allows null, and nothing in
	/// this class parses or checks it.
	/// </summary>
	private string _PontuacaoFormula;
	
	// Property ResgateDataFim
	[DataMember(Name="ResgateDataFim", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Data Final de Resgate",Description="",Order=6, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM", IsSuggestion = false, LookUpInfo = "")]
	public DateTime? ResgateDataFim
	{
		get
		{			
			return _ResgateDataFim;
		}
		set
		{
			if (_ResgateDataFim != value)
			{
				ValidateProperty("ResgateDataFim", value);
				RaiseDataMemberChanging("ResgateDataFim");
				_ResgateDataFim = value;
				RaiseDataMemberChanged("ResgateDataFim");
			}
		}
	}
	/// <summary>
	/// End of the redemption period. It is compared with ResgateDataInicio on insert and update,
	/// and a null value skips that check.
	/// </summary>
	private DateTime? _ResgateDataFim;
	
	// Property ResgateDataInicio
	[DataMember(Name="ResgateDataInicio", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Data de Início de Resgate",Description="",Order=7, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO", IsSuggestion = false, LookUpInfo = "")]
	public DateTime? ResgateDataInicio
	{
		get
		{			
			return _ResgateDataInicio;
		}
		set
		{
			if (_ResgateDataInicio != value)
			{
				ValidateProperty("ResgateDataInicio", value);
				RaiseDataMemberChanging("ResgateDataInicio");
				_ResgateDataInicio = value;
				RaiseDataMemberChanged("ResgateDataInicio");
			}
		}
	}
	/// <summary>
	/// Start of the redemption period. Its metadata marks it as nullable, and it is shown as a date
	/// with the "d" format string.
	/// </summary>
	private DateTime? _ResgateDataInicio;
	
	// Property ResgateFormula
	[DataMember(Name="ResgateFormula", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Fórmula de Resgate",Description="",Order=8, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA", IsSuggestion = false, LookUpInfo = "")]
	public string ResgateFormula
	{
		get
		{			
			return _ResgateFormula;
		}
		set
		{
			if (_ResgateFormula != value)
			{
				ValidateProperty("ResgateFormula", value);
				RaiseDataMemberChanging("ResgateFormula");
				_ResgateFormula = value;
				RaiseDataMemberChanged("ResgateFormula");
			}
		}
	}
	/// <summary>
	/// Free-text redemption formula, nullable, with no validation in this class beyond
	/// ValidateProperty in the setter.
	/// </summary>
	private string _ResgateFormula;
	
	// Property ResgateMultiplo
	[DataMember(Name="ResgateMultiplo", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Resgate Múltiplo",Description="",Order=12, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO", IsSuggestion = false, LookUpInfo = "")]
	public int? ResgateMultiplo
	{
		get
		{			
			return _ResgateMultiplo;
		}
		set
		{
			if (_ResgateMultiplo != value)
			{
				ValidateProperty("ResgateMultiplo", value);
				RaiseDataMemberChanging("ResgateMultiplo");
				_ResgateMultiplo = value;
				RaiseDataMemberChanged("ResgateMultiplo");
			}
		}
	}
	/// <summary>
	/// Nullable integer that the metadata gives a precision of 12, shown in the UI as a numeric
	/// text box.
	/// </summary>
	private int? _ResgateMultiplo;
	
	// Property ResgateRecibo
	[DataMember(Name="ResgateRecibo", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Resgate Recibo",Description="",Order=13, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO", IsSuggestion = false, LookUpInfo = "")]
	public string ResgateRecibo
	{
		get
		{			
			return _ResgateRecibo;
		}
		set
		{
			if (_ResgateRecibo != value)
			{
				ValidateProperty("ResgateRecibo", value);
				RaiseDataMemberChanging("ResgateRecibo");
				_ResgateRecibo = value;
				RaiseDataMemberChanged("ResgateRecibo");
			}
		}
	}
	/// <summary>
	/// Nullable text value stored in the RESGATE_RECIBO column according to CreateMetaDataMaps.
	/// </summary>
	private string _ResgateRecibo;
	
	// Property ResgateSaldoMinimo
	[DataMember(Name="ResgateSaldoMinimo", EmitDefaultValue=true)]
	[XmlAttribute()]
    [Editable(true),Display(Name="Resgate Saldo Mínimo",Description="",Order=14, AutoGenerateField = true, GroupName="", ResourceType = null)]
	[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO];IsMeasure[false]")]
	[BeltaroPublicationField(EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO", IsSuggestion = false, LookUpInfo = "")]
	public int? ResgateSaldoMinimo
	{
		get
		{			
			return _ResgateSaldoMinimo;
		}
		set
		{
			if (_ResgateSaldoMinimo != value)
			{
				ValidateProperty("ResgateSaldoMinimo", value);
				RaiseDataMemberChanging("ResgateSaldoMinimo");
				_ResgateSaldoMinimo = value;
				RaiseDataMemberChanged("ResgateSaldoMinimo");
			}
		}
	}
	/// <summary>
	/// Nullable integer with precision 12, mapped to RESGATE_SALDO_MINIMO; no minimum or maximum is
	/// enforced here.
	/// </summary>
	private int? _ResgateSaldoMinimo;
	
	// LjvFidelidadeProgramaMensagemList
	[XmlIgnore]
	[XmlAttribute()]
	[Include]
	[Composition]
	[Display(AutoGenerateField=false)]
	[SoapIgnore]
	[DataMember(Name="LjvFidelidadeProgramaMensagemList", EmitDefaultValue=true)]
	[Association("FK_LjvFidelidadePrograma_LjvFidelidadeProgramaMensagem", "IdFidelidadePrograma", "IdFidelidadePrograma", IsForeignKey = false)]
	public IEnumerable<LjvFidelidadeProgramaMensagem> LjvFidelidadeProgramaMensagemList
	{
		get
		{
			// Lazy creation means readers never see null. A null assigned through the setter, as
			// ResetDetails does, is replaced by a new empty list on the next read.
			if (_LjvFidelidadeProgramaMensagemList == null)
				_LjvFidelidadeProgramaMensagemList = new System.Collections.Generic.List<LjvFidelidadeProgramaMensagem>();
			return _LjvFidelidadeProgramaMensagemList;
		}
		set
		{
			// Change detection uses reference equality. Assigning the same instance raises
			// nothing, while any different instance, even one with equal contents, raises the
			// notification. Unlike the scalar properties, this setter runs no validation and
			// raises no changing event.
			if (!ReferenceEquals(_LjvFidelidadeProgramaMensagemList, value))	
			{
				_LjvFidelidadeProgramaMensagemList = value;
				RaisePropertyChanged("LjvFidelidadeProgramaMensagemList");
			}
		}
	}
	private IEnumerable<LjvFidelidadeProgramaMensagem> _LjvFidelidadeProgramaMensagemList;
	
	public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
            // Starts from the base class maps and reuses the entry for this entity set if one is
            // already there. Otherwise it adds a new entry bound to the LJV_FIDELIDADE_PROGRAMA
            // EDM type with CheckExistence set to false.
            var lstEdmEntityMetaData = base.CreateMetaDataMaps();
            var edmEntityMetaData = lstEdmEntityMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA").FirstOrDefault();
            if (edmEntityMetaData == null)
            {
                edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_FIDELIDADE_PROGRAMA), QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA" };
                lstEdmEntityMetaData.Add(edmEntityMetaData);
            }
			// Each map ties a property name (Source) to its column (Target) under the same EdmKey
			// used in that property's BeltaroPublicationField attribute. Twelve maps are added
			// here, one per scalar column.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_RECIBO", Source = "ResgateRecibo", Target = "RESGATE_RECIBO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.LX_TIPO_RESGATE", Source = "LxTipoResgate", Target = "LX_TIPO_RESGATE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_FORMULA", Source = "ResgateFormula", Target = "RESGATE_FORMULA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_FIM", Source = "ResgateDataFim", Target = "RESGATE_DATA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_MULTIPLO", Source = "ResgateMultiplo", Target = "RESGATE_MULTIPLO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_FORMULA", Source = "PontuacaoFormula", Target = "PONTUACAO_FORMULA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_FIM", Source = "PontuacaoDataFim", Target = "PONTUACAO_DATA_FIM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_DATA_INICIO", Source = "ResgateDataInicio", Target = "RESGATE_DATA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.RESGATE_SALDO_MINIMO", Source = "ResgateSaldoMinimo", Target = "RESGATE_SALDO_MINIMO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.PONTUACAO_DATA_INICIO", Source = "PontuacaoDataInicio", Target = "PONTUACAO_DATA_INICIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			// This is the only map flagged IsKey, which matches the Key attribute on
			// IdFidelidadePrograma and the PrimaryKeys of the publication view.
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.ID_FIDELIDADE_PROGRAMA", Source = "IdFidelidadePrograma", Target = "ID_FIDELIDADE_PROGRAMA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LJV_FIDELIDADE_PROGRAMA.DESC_FIDELIDADE_PROGRAMA", Source = "DescFidelidadePrograma", Target = "DESC_FIDELIDADE_PROGRAMA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_FIDELIDADE_PROGRAMA", RelationPropertyName = "LJV_FIDELIDADE_PROGRAMA" });
			// The child collection and LxTipoResgateName get no map, so only the twelve scalar
			// columns reach the table.
			return lstEdmEntityMetaData;
		}


		/// <summary>
		/// Returns the code-to-description dictionary of the LX_TIPO_RESGATE domain, keyed by
		/// string; LxTipoResgateName looks codes up in it.
		/// </summary>
		public Dictionary<string, string> GetLxTipoResgateValues()
		{
			return LX_TIPO_RESGATE.GetValues();
		}
	
		// Propriedade Virtual LxTipoResgateName
		[DataMember(IsRequired=false, Name="LxTipoResgateName", EmitDefaultValue=true)]
		[XmlAttribute()]		
		[Editable(false),Display(Name="Tipo Resgate", Order=0, Description="", AutoGenerateField = true, GroupName="", ResourceType = null)]
		[FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
		[BeltaroPublicationField(EdmKey = "", IsSuggestion = false, LookUpInfo = "")]
		public string LxTipoResgateName
		{
			get
			{
				// When LxTipoResgate.IsNull() holds, the name becomes an empty string without
				// consulting the domain values.
				if (LxTipoResgate.IsNull())
				{
					_lxTipoResgateName = string.Empty;
				}
				else
				{
					// The byte is converted to its decimal text, so a value of 3 becomes the key
					// "3" in the domain dictionary. A code missing from the dictionary yields an
					// empty string rather than an exception.
					var label = LxTipoResgate.ToString();				
					var values = GetLxTipoResgateValues();	
					var description = values.ContainsKey(label) ? values[label] : string.Empty;
					// The getter always leaves the field equal to the looked-up description, so a
					// value written through the setter lasts only until the next read.
					if (description != _lxTipoResgateName)
						_lxTipoResgateName = description;
				}
				return _lxTipoResgateName;
			}
			set
			{
				_lxTipoResgateName = value;
			}
		}
		
		private string _lxTipoResgateName;

    public void OnSavingChanges(ProgramaFidelidadeDomainService context, ChangeOperation changeOperation)
    {
        // Validation runs only for insert and update operations; any other operation passes
        // through untouched.
        if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
        {
            // Lifted comparisons on nullable dates return false when either side is null, so a
            // missing start or end date passes. Equal dates also pass. A start on day 10 with an
            // end on day 1 makes both comparisons true and throws, which aborts the save.
            if ((this._PontuacaoDataInicio > this._PontuacaoDataFim) && (this._PontuacaoDataFim < this._PontuacaoDataInicio))
                throw new Exception("A data de início de pontuação não pode ser maior que a data final de pontuação." +
                    "E a data final de pontuação não pode ser menor que a data de início de pontuação.");
            // The redemption dates follow the same rule: the check is skipped if either date is
            // null, equal dates pass, and only a start later than the end throws.
            if ((this._ResgateDataInicio > this._ResgateDataFim) && (this._ResgateDataFim < this._ResgateDataInicio))
                throw new Exception("A data de início de resgate não pode ser maior que a data final de resgate." +
                    "E a data final de resgate não pode ser menor que a data de início de resgate");

        }
    }
}
}
