/*
 * Exposes rows of ADT_LOG_OCORRENCIA whose CLASSE is STK_COLETA as AdtLogOcorrencia entities, with
 * a StkColeta parent and a composition of AdtLogOcorrenciaDetalhe children. OnSearchingReplacement
 * builds the server-side query and narrows it by the document number and id taken from the
 * caller's search list. LoadParent and FillDetails then fetch the parent and the children through
 * ColetaInventarioDomainService. Both pass serialized EntitySearch filters built on the same key
 * pairs that the Association attributes declare. GetFlatEntities, ResetDetails and
 * AdjustHierarchyForSaving walk or rebuild the detail list; the last one relinks unlinked detail
 * entries of a save ChangeSet to this parent. CreateMetaDataMaps lists which properties map to
 * which ADT_LOG_OCORRENCIA columns; the branch and user names come only from joined tables.
 */
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.Collections;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario
{

    ///<summary>
    ///<para>Beltaro.Opl.Estoque.Inventario.BV.ColetaInventario.AdtLogOcorrencia</para>
    ///<para>•Model Name: AdtLogOcorrencia</para>
    ///<para>•Model UIName: Logs</para>
    ///<para>•Package Name: Inventario</para>
    ///<para>•Package UIName: Inventário</para>
    ///<para>•ApplicationParent: Pai Coleta (Id Coleta)</para>
    /// </summary>	
    [Serializable()]
    [BeltaroPublicationView
    (PrimaryKeys = "ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA", 
		EdmName = "Beltaro.Operacional.BM.BeltaroOperacional",
		IsUpdatable = false)]
	[FunctionalPoint("ClassDescription[ ];DisplayName[Logs];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdLogOcorrencia];ReadOnly[false];Entities[ADT_LOG_OCORRENCIA:IdLogOcorrencia|TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[Select 1 From #ParentAlias#.MVD_DOCUMENTO_TIPO.ADT_LOG_OCORRENCIA_LISTA as #Alias#];EdmEntityName[ADT_LOG_OCORRENCIA];EntityRelations[TCS_USUARIO(TCS_USUARIO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)];EdmParentEntityName[STK_COLETA];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="AdtLogOcorrencia")]
	public class AdtLogOcorrencia : Entity
	{
		#region Declarations 
		// Backing fields for the properties below. Each data setter changes its field only through
		// the validate-and-notify sequence; the temporary key and the two association fields use
		// simpler setters.
		private string _CodigoFilial;
		private DateTime _DataHoraLog;
		private int _IdDocumento;
		private int? _IdGpecon;
		private int _IdLogOcorrencia;
		private string _NomeFilial;
		private string _NomeUsuario;
		private int _NumeroDocumento;
		private long _IdUsuario;
		// Copy of the key that the TemporaryIdLogOcorrencia getter fills lazily. The search
		// projection never sets it.
		private int _TemporaryIdLogOcorrencia;
				// Parent collection record. It stays null until LoadParent or a caller assigns it.
				private StkColeta _StkColeta;
				// Detail children. Null here means not loaded, but the property getter swaps null
				// for an empty list, so the public property is never null.
				private IEnumerable<AdtLogOcorrenciaDetalhe> _AdtLogOcorrenciaDetalheList;
		#endregion

        #region Search

        /// <summary>
        /// This method will allow you to replace the original compiled lambda with your own, which will be sent to the server to be executed. 
        /// The lambda expression transforms the ADT_LOG_OCORRENCIA to AdtLogOcorrencia:  .Select(s => new AdtLogOcorrencia() ...
        /// </summary>
        public static IQueryable<AdtLogOcorrencia> OnSearchingReplacement
        (BeltaroOperacional context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters,
        List<EntitySearch> entitySearchList)
        {
            // Only search entries aimed at this entity count. Each one yields NumeroColeta and
            // IdColeta as ints, and a missing or empty expression value becomes 0. The sequence is
            // lazy: Convert.ToInt32 runs only when the sequence is enumerated at the filter step
            // below, throws there on a non-numeric value, and runs again on each enumeration.
            var search = entitySearchList.Where(f => f.EntityName == "AdtLogOcorrencia")
                    .Select(f => new {
                        NumeroDocumento = f.GetExpressionValue("NumeroDocumento"),
                        IdDocumento = f.GetExpressionValue("IdDocumento")
                    }).Select(f => new { NumeroColeta = (f.NumeroDocumento.IsNullOrEmpty())? 0 : Convert.ToInt32(f.NumeroDocumento),
                                         IdColeta = (f.IdDocumento.IsNullOrEmpty())? 0 : Convert.ToInt32(f.IdDocumento)
                    });   

            // Restricts the rows to CLASSE STK_COLETA. It also includes the TCS_USUARIO and
            // TBC_FILIAL rows so that the projection can read the user name and the branch code
            // and name.
            IQueryable<ADT_LOG_OCORRENCIA> adtLogOcorrenciaQuery = context.ADT_LOG_OCORRENCIA.Include("TCS_USUARIO").Include("TBC_FILIAL").Where(w => w.CLASSE == "STK_COLETA");

            // This is still an IQueryable. The projection and any filter added below become one
            // database query when the caller enumerates the result. TemporaryIdLogOcorrencia,
            // StkColeta and the detail list are left unset here.
            var query = adtLogOcorrenciaQuery.Select(s => new AdtLogOcorrencia() { IdLogOcorrencia = s.ID_LOG_OCORRENCIA,
                                                                                    CodigoFilial = s.TBC_FILIAL.CODIGO_FILIAL,
                                                                                    DataHoraLog = s.DATA_HORA_LOG,
                                                                                    IdDocumento = s.ID_DOCUMENTO,
                                                                                    IdGpecon = s.ID_GPECON,
                                                                                    NomeFilial = s.TBC_FILIAL.NOME_FILIAL,
                                                                                    NomeUsuario = s.TCS_USUARIO.NOME_USUARIO,
                                                                                    NumeroDocumento = s.NUMERO_DOCUMENTO,
                                                                                    IdUsuario = s.ID_USUARIO });

            // The document filter is added only when this check passes; otherwise every STK_COLETA
            // log row is returned.
            if (search.Count(w => !w.NumeroColeta.IsNullOrEmpty()) > 0)
            {
                // Both values take the first non-zero entry, or 0 when there is none, and both
                // must match. Example: NumeroDocumento "15" with IdDocumento "3" yields
                // NumeroDocumento == 15 && IdDocumento == 3. If only NumeroDocumento "15" is
                // given, idColeta stays 0, so only rows whose IdDocumento is 0 match.
                int iValue = search.Where(f => f.NumeroColeta != 0).Select(f => f.NumeroColeta).FirstOrDefault();
                int idColeta = search.Where(f => f.IdColeta != 0).Select(f => f.IdColeta).FirstOrDefault();
                query = query.Where(w => w.NumeroDocumento == iValue && w.IdDocumento == idColeta);
            }
              
            // Returned unexecuted, so the caller can still compose paging or ordering onto it
            // before it runs.
            return query;
        }
        #endregion Search

        #region Parents Loading
		/// <summary>
		/// This method will load the StkColeta entity through entity search and add to the object
		/// </summary>
		public void LoadParent (ColetaInventarioDomainService context)
		{
			// Builds one search equal to IdColeta == IdDocumento && NumeroColeta ==
			// NumeroDocumento, the key pair that the StkColeta Association attribute declares. It
			// is serialized because the domain-service method takes a string.
			List<EntitySearch> initialEntitySearch = new List<EntitySearch>();
			EntitySearch e = new EntitySearch("StkColeta");
			e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Attribute, "IdColeta")); e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdDocumento)); e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.LogicalOperator, "&&")); e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Attribute, "NumeroColeta")); e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, NumeroDocumento)); initialEntitySearch.Add(e); 
			string serializedEntitySearch = SerializationManager<List<EntitySearch>>.ObjectToString(initialEntitySearch);

			// The first match replaces StkColeta, or null does when nothing matches. The setter
			// raises a change notification only when the reference differs.
			this.StkColeta = context.GetStkColetaByEntitySearchNoAssociations(serializedEntitySearch, "").Select(r => r).FirstOrDefault();

		}

        /// <summary>
        /// This method will gather all model's entities considering the ones marked as composition too. The first object is always 
        /// this and then it will be the list of the composition entities and their composition entities extracted recursively.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
			// This entity always comes first. After it come, in list order, the entries that each
			// detail's own GetFlatEntities returns.
			var resultList = new List<object>();
			resultList.Add(this);
			// The getter never yields null, so when no details are loaded the result is a
			// one-element list holding only this entity.
			if (AdtLogOcorrenciaDetalheList != null && AdtLogOcorrenciaDetalheList.Count() > 0)
			{
				foreach (AdtLogOcorrenciaDetalhe item in AdtLogOcorrenciaDetalheList)
				{
					resultList.AddRange(item.GetFlatEntities());
				}
			}
            return resultList;
        }

        /// <summary>
        /// This method set the full filled entity composition from the model to null.
        /// </summary>
		public virtual void ResetDetails()
		{
			// Each child is reset before the list is dropped, so the whole subtree is cleared.
			// Setting null means the next read of the property starts from a new empty list.
			if(AdtLogOcorrenciaDetalheList != null)
			{
				foreach (AdtLogOcorrenciaDetalhe item in AdtLogOcorrenciaDetalheList)
				{
					item.ResetDetails();
				}
				AdtLogOcorrenciaDetalheList = null;
			}
		}

        /// <summary>
        /// This method will fetch the composition entities of this model filtered by its key.
        /// Only the defined number of records in the take parameter will be fetched when take is greater than zero.
        /// </summary>
        public virtual void FillDetails(ColetaInventarioDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {		
			// A null viewNames loads every composition. Otherwise the children load only when
			// their view name is listed.
			if ((viewNames == null || viewNames.Contains("AdtLogOcorrenciaDetalhe")))
			{
				// The caller's filters are deserialized into a new list and the key filter
				// IdLogOcorrencia == this.IdLogOcorrencia is appended. Both the caller's criteria
				// and the parent key apply, and the string passed in is not altered.
				List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				EntitySearch e = new EntitySearch("AdtLogOcorrenciaDetalhe");
				e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Attribute, "IdLogOcorrencia")); e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));e.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, IdLogOcorrencia));				entitySearchList.Add(e);
				string serializedEntitySearchFull = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList);
				// Children already present are kept and nothing is queried. Only an empty list
				// triggers a fetch, so a parent with no stored details queries again on every
				// call. With take > 0, only the first take rows from offset 0 are read, so take 10
				// gives at most ten details; otherwise all matching rows are read. ToArray
				// materializes the result at once.
				if (AdtLogOcorrenciaDetalheList == null || AdtLogOcorrenciaDetalheList.Count() == 0)
				{					if(take > 0)
						AdtLogOcorrenciaDetalheList = context.GetPagedAdtLogOcorrenciaDetalhe(serializedEntitySearchFull, 0, take, jEntitySearch).ToArray();					else						AdtLogOcorrenciaDetalheList = context.GetAdtLogOcorrenciaDetalheByEntitySearchNoAssociations(serializedEntitySearchFull, jEntitySearch).Select(r => r).ToArray();
				}
			}
		}

        #endregion

        #region Domain Service

        // Used while saving a change set whose detail entries arrive without any link to their
        // parent. It reattaches them to this entity and rebuilds the association indexes on both
        // sides, and returns true only when it did so.
        public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
        {
            bool hasCompositionData = false;
			// A detail qualifies only if it has no parent reference, no current or original
			// associations, and the same IdLogOcorrencia as this entity. Details that are already
			// linked are left untouched.
			var AdtLogOcorrenciaDetalheCSEntries = (changeSet.ChangeSetEntries.Where(e => e.Entity is AdtLogOcorrenciaDetalhe
												   && ((AdtLogOcorrenciaDetalhe)e.Entity).AdtLogOcorrencia == null
                                                   && e.Associations == null && e.OriginalAssociations == null
                												   && ((AdtLogOcorrenciaDetalhe)e.Entity).IdLogOcorrencia == this.IdLogOcorrencia).ToList());
			//fix detail list
			if(AdtLogOcorrenciaDetalheCSEntries.Count > 0 && AdtLogOcorrenciaDetalheList.Count() == 0)
			{
				// Runs only when this entity's detail list is empty; the unlinked details then
				// become that list. Example: entries [this at 0, detail at 1, detail at 2] give
				// each detail Associations {AdtLogOcorrencia: [0]} and this entry
				// {AdtLogOcorrenciaDetalheList: [1, 2]}.
				AdtLogOcorrenciaDetalheList = AdtLogOcorrenciaDetalheCSEntries.Select(e => (AdtLogOcorrenciaDetalhe) e.Entity).ToList();			
				
				//fix detail entity association
				var indexes = new List<int>();
				// Associations refer to other entries by their position in ChangeSetEntries.
				// IndexOf returns -1 if entity is not part of the set.
				var parentIndex = changeSet.ChangeSetEntries.IndexOf(entity);
				foreach (ChangeSetEntry cse in AdtLogOcorrenciaDetalheCSEntries) 
				{
					indexes.Add(changeSet.ChangeSetEntries.IndexOf(cse));
					((AdtLogOcorrenciaDetalhe) cse.Entity).AdtLogOcorrencia = this;
					// A new dictionary overwrites nothing here, because the filter picked only
					// entries whose Associations was null.
					cse.Associations = new Dictionary<string, int[]>();
					((Dictionary<string, int[]>) cse.Associations).Add("AdtLogOcorrencia",  new int[] { parentIndex });
				}
				
				hasCompositionData = true;
				
				//fix this entity
				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();

				((Dictionary<string, int[]>) entity.Associations).Add("AdtLogOcorrenciaDetalheList", indexes.ToArray());
			}
            // After a successful run the details carry associations. A second call therefore finds
            // no qualifying entries and returns false without changing anything.
            return hasCompositionData;
        }

        #endregion

        #region Properties 
		// CodigoFilial, NomeFilial and NomeUsuario are read from the joined TBC_FILIAL and
		// TCS_USUARIO rows in the search projection. Unlike the ADT_LOG_OCORRENCIA columns, they
		// have no entry in CreateMetaDataMaps.
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
		[Display(Name = "Codigo Filial", Description = "", Order = 1, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(Name="CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.TBC_FILIAL.CODIGO_FILIAL")]
		[BeltaroStringLength(18)]
		[Editable(true)]
		public string CodigoFilial
		{ get { return _CodigoFilial; } set { if (_CodigoFilial != value) { ValidateProperty("CodigoFilial", value); RaiseDataMemberChanging("CodigoFilial"); _CodigoFilial = value; RaiseDataMemberChanged("CodigoFilial"); } } }

		// This pattern holds for every data setter here. Assigning an equal value does nothing;
		// otherwise ValidateProperty runs first, then RaiseDataMemberChanging, the field update
		// and RaiseDataMemberChanged, in that order.
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy HH:mm:ss];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.DATA_HORA_LOG];IsMeasure[false]")]
		[Display(Name = "Data Hora Log", Description = "", Order = 2, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(IsRequired=true, Name="DataHoraLog", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.DATA_HORA_LOG")]
		[Editable(true)]
		public DateTime DataHoraLog
		{ get { return _DataHoraLog; } set { if (_DataHoraLog != value) { ValidateProperty("DataHoraLog", value); RaiseDataMemberChanging("DataHoraLog"); _DataHoraLog = value; RaiseDataMemberChanged("DataHoraLog"); } } }

		// IdDocumento and NumeroDocumento together point to StkColeta's IdColeta and NumeroColeta.
		// Changing either one does not refresh StkColeta; only LoadParent fetches it again.
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.ID_DOCUMENTO];IsMeasure[false]")]
		[Display(Name = "Id Documento", Description = "", Order = 3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IdDocumento", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.ID_DOCUMENTO")]
		[Editable(true)]
		public int IdDocumento
		{ get { return _IdDocumento; } set { if (_IdDocumento != value) { ValidateProperty("IdDocumento", value); RaiseDataMemberChanging("IdDocumento"); _IdDocumento = value; RaiseDataMemberChanged("IdDocumento"); } } }

		// Nullable. CreateMetaDataMaps maps it as a foreign key into TBC_GRUPO_ECONOMICO.
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
		[Display(Name = "Id Gpecon", Description = "", Order = 3, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(Name="IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.ID_GPECON")]
		[Editable(true)]
		public int? IdGpecon
		{ get { return _IdGpecon; } set { if (_IdGpecon != value) { ValidateProperty("IdGpecon", value); RaiseDataMemberChanging("IdGpecon"); _IdGpecon = value; RaiseDataMemberChanged("IdGpecon"); } } }

		// Primary key, matched against detail rows in FillDetails and AdjustHierarchyForSaving.
		// Its attribute marks it as automatically sequenced, and it is the only map flagged IsKey.
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA];IsMeasure[false]")]
		[Display(Name = "Id Log Ocorrencia", Description = "", Order = 4, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IdLogOcorrencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA")]
		[Key]
		[Editable(true)]
		public int IdLogOcorrencia
		{ get { return _IdLogOcorrencia; } set { if (_IdLogOcorrencia != value) { ValidateProperty("IdLogOcorrencia", value); RaiseDataMemberChanging("IdLogOcorrencia"); _IdLogOcorrencia = value; RaiseDataMemberChanged("IdLogOcorrencia"); } } }

		// Projected from TBC_FILIAL.NOME_FILIAL. A row without a joined branch gives null here.
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
		[Display(Name = "Nome Filial", Description = "", Order = 6, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(Name="NomeFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.TBC_FILIAL.NOME_FILIAL")]
		[BeltaroStringLength(60)]
		[Editable(true)]
		public string NomeFilial
		{ get { return _NomeFilial; } set { if (_NomeFilial != value) { ValidateProperty("NomeFilial", value); RaiseDataMemberChanging("NomeFilial"); _NomeFilial = value; RaiseDataMemberChanged("NomeFilial"); } } }

		// Projected from TCS_USUARIO.NOME_USUARIO, yet it is declared required for data-contract
		// serialization.
		[FunctionalPoint("Precision[250:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO];IsMeasure[false]")]
		[Display(Name = "Usuário", Description = "", Order = 16, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(IsRequired=true, Name="NomeUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.TCS_USUARIO.NOME_USUARIO")]
		[BeltaroStringLength(250)]
		[Editable(true)]
		public string NomeUsuario
		{ get { return _NomeUsuario; } set { if (_NomeUsuario != value) { ValidateProperty("NomeUsuario", value); RaiseDataMemberChanging("NomeUsuario"); _NomeUsuario = value; RaiseDataMemberChanged("NomeUsuario"); } } }

		// The second half of the composite link to StkColeta. It is also the value that
		// OnSearchingReplacement filters on when a NumeroDocumento search value is given.
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.NUMERO_DOCUMENTO];IsMeasure[false]")]
		[Display(Name = "Numero Documento", Description = "", Order = 6, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(IsRequired=true, Name="NumeroDocumento", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.NUMERO_DOCUMENTO")]
		[Editable(true)]
		public int NumeroDocumento
		{ get { return _NumeroDocumento; } set { if (_NumeroDocumento != value) { ValidateProperty("NumeroDocumento", value); RaiseDataMemberChanging("NumeroDocumento"); _NumeroDocumento = value; RaiseDataMemberChanged("NumeroDocumento"); } } }

		// Declared long, unlike the int keys. CreateMetaDataMaps maps it as a foreign key into
		// TCS_USUARIO.
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[ADT_LOG_OCORRENCIA.TCS_USUARIO.ID_USUARIO];IsMeasure[false]")]
		[Display(Name = "Id Usuario", Description = "", Order = 11, AutoGenerateField = true, GroupName="", ResourceType = null)]
		[DataMember(IsRequired=true, Name="IdUsuario", EmitDefaultValue = true)]
		[XmlAttribute]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey ="ADT_LOG_OCORRENCIA.TCS_USUARIO.ID_USUARIO")]
		[Editable(true)]
		public long IdUsuario
		{ get { return _IdUsuario; } set { if (_IdUsuario != value) { ValidateProperty("IdUsuario", value); RaiseDataMemberChanging("IdUsuario"); _IdUsuario = value; RaiseDataMemberChanged("IdUsuario"); } } }

		// A substitute key that falls back to IdLogOcorrencia. Unlike the other properties, it is
		// neither validated nor announced through change notifications.
		[Display(Name = "Id Log Ocorrencia (Tmp)", Description = "Temporary Key", Order = 4, AutoGenerateField = false, GroupName="", ResourceType = null)]
		[DataMember(Name="TemporaryIdLogOcorrencia", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		public int TemporaryIdLogOcorrencia
		{
			get 
			{ 
				// The fallback is stored in the field. Once a copy has been made, later reads
				// return that stored value instead of the current IdLogOcorrencia, unless the
				// field tests empty again.
				if (_TemporaryIdLogOcorrencia.IsNullOrEmpty()) 
					_TemporaryIdLogOcorrencia = _IdLogOcorrencia;

				return _TemporaryIdLogOcorrencia; 
			} 
			set 
			{ 
				if (_TemporaryIdLogOcorrencia != value) 
					_TemporaryIdLogOcorrencia = value; 
			} 
		}

		// Parent reference, linked from IdDocumento,NumeroDocumento to IdColeta,NumeroColeta. It
		// is serialized as a DataMember, but XML and SOAP serialization ignore it.
		[IncludeAttribute]
		[Display(AutoGenerateField = false)]
		[DataMember(Name="StkColeta", EmitDefaultValue = true)]
		[XmlAttribute()]
		[XmlIgnore]
		[SoapIgnore]		
		[Association("FK_StkColeta_AdtLogOcorrencia", "IdDocumento,NumeroDocumento", "IdColeta,NumeroColeta", IsForeignKey=true)]
		public StkColeta StkColeta 
		{ 
			get 
			{ 
				return _StkColeta;
			} 
			set 
			{ 
				if (_StkColeta != value) 
				{ 
					_StkColeta = value; 
					RaisePropertyChanged("StkColeta"); 
				} 
			} 
		}

		// Composition of detail rows, linked from IdLogOcorrencia on both sides. It is filled by
		// FillDetails or AdjustHierarchyForSaving.
		[IncludeAttribute]
		[Display(AutoGenerateField = false)]
		[CompositionAttribute]
		[DataMember(Name="AdtLogOcorrenciaDetalheList", EmitDefaultValue = true)]
		[XmlAttribute()]
		[XmlIgnore]
		[SoapIgnore]		
		[Association("FK_AdtLogOcorrencia_AdtLogOcorrenciaDetalhe", "IdLogOcorrencia", "IdLogOcorrencia", IsForeignKey=false)]
		public IEnumerable<AdtLogOcorrenciaDetalhe> AdtLogOcorrenciaDetalheList 
		{ 
			get 
			{
				// Substitutes an empty list lazily, so readers never see null.
				if (_AdtLogOcorrenciaDetalheList == null)
					_AdtLogOcorrenciaDetalheList = new List<AdtLogOcorrenciaDetalhe>();
				return _AdtLogOcorrenciaDetalheList;
			}
			set 
			{ 
				if (_AdtLogOcorrenciaDetalheList != value) 
				{ 
					_AdtLogOcorrenciaDetalheList = value; 
					// Fires only when the reference changes, so assigning a different but equally
					// empty list still notifies.
					RaisePropertyChanged("AdtLogOcorrenciaDetalheList"); 
				} 
			} 
		}
		#endregion

		#region Metadata
		
        /// <summary>
        /// This method allows you to declare direct mapping on the model and the Entity Framework model. Also, Entity Framework 
        /// can't get table name from the entity so they need to be inserted differently.
        /// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			// Reuses the base entry for ADT_LOG_OCORRENCIA when one exists; otherwise it adds a
			// new entry with CheckExistence false. Either way, one property map per mapped column
			// is then appended.
			var result = base.CreateMetaDataMaps();
			EdmEntityMetaData mapTable;
			
			mapTable = result.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.ADT_LOG_OCORRENCIA").FirstOrDefault();
			if(mapTable == null)
			{
				mapTable = new EdmEntityMetaData { 
					 CheckExistence = false
					,EdmEntityType  = typeof(ADT_LOG_OCORRENCIA)
					,QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA"
				};
				result.Add(mapTable);
			}
			
			// Plain column maps: Source is the property name and Target is the column, both on
			// ADT_LOG_OCORRENCIA.
			mapTable.PropertiesMap.Add(new EdmEntityPropertydMap { 
				EdmKey = "ADT_LOG_OCORRENCIA.ID_DOCUMENTO",
				Source = "IdDocumento", 
				Target = "ID_DOCUMENTO", 
				NoUpdatable = false, 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA",
				RelationPropertyName = "ADT_LOG_OCORRENCIA"
			});
			mapTable.PropertiesMap.Add(new EdmEntityPropertydMap { 
				EdmKey = "ADT_LOG_OCORRENCIA.DATA_HORA_LOG",
				Source = "DataHoraLog", 
				Target = "DATA_HORA_LOG", 
				NoUpdatable = false, 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA",
				RelationPropertyName = "ADT_LOG_OCORRENCIA"
			});
			mapTable.PropertiesMap.Add(new EdmEntityPropertydMap { 
				EdmKey = "ADT_LOG_OCORRENCIA.NUMERO_DOCUMENTO",
				Source = "NumeroDocumento", 
				Target = "NUMERO_DOCUMENTO", 
				NoUpdatable = false, 
				IsKey = false,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA",
				RelationPropertyName = "ADT_LOG_OCORRENCIA"
			});
			mapTable.PropertiesMap.Add(new EdmEntityPropertydMap { 
				EdmKey = "ADT_LOG_OCORRENCIA.ID_LOG_OCORRENCIA",
				Source = "IdLogOcorrencia", 
				Target = "ID_LOG_OCORRENCIA", 
				TargetKeyName = "", 
				NoUpdatable = false, 
				IsKey = true,
				IsFK = false,
				QualifiedEntitySetName = "BeltaroOperacional.ADT_LOG_OCORRENCIA",
				RelationPropertyName = "ADT_LOG_OCORRENCIA"
			});
			// Foreign-key maps name the related entity set and the relation, here TCS_USUARIO,
			// while the target column ID_USUARIO stays on this row.
			mapTable.PropertiesMap.Add(new EdmEntityPropertydMap { 
				EdmKey = "ADT_LOG_OCORRENCIA.TCS_USUARIO.ID_USUARIO",
				Source = "IdUsuario", 
				Target = "ID_USUARIO", 
				TargetKeyName = "", 
				NoUpdatable = false, 
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TCS_USUARIO",
				RelationPropertyName = "TCS_USUARIO"
			});
			mapTable.PropertiesMap.Add(new EdmEntityPropertydMap { 
				EdmKey = "ADT_LOG_OCORRENCIA.TBC_GRUPO_ECONOMICO.ID_GPECON",
				Source = "IdGpecon", 
				Target = "ID_GPECON", 
				TargetKeyName = "", 
				NoUpdatable = false, 
				IsKey = false,
				IsFK = true,
				QualifiedEntitySetName = "BeltaroOperacional.TBC_GRUPO_ECONOMICO",
				RelationPropertyName = "TBC_GRUPO_ECONOMICO"
			});

			// The result holds the base maps plus the ADT_LOG_OCORRENCIA entry with the six
			// property maps added above.
			return result;
		}
		#endregion
    }
}
