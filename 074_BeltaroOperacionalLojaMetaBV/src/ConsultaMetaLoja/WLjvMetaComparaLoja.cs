namespace Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Beltaro.Tools;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Data;
	using System.Xml.Serialization;
	using System.ServiceModel.DomainServices.Server;
	using System.Xml.Schema;
	using System.Runtime.Serialization;
	using System.ComponentModel.Composition;
	using Beltaro.Data;
	using Beltaro.Business.Tools;
	using Beltaro.Operacional.BM;
	
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys = "WLjvMetaComparaLoja.EntityUniqueKey", IsUpdatable = false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[WLjvMetaComparaLoja,WLjvMetaComparaLoja.WLjvMetaComparaLojaVendedor,WLjvMetaComparaLoja.WLjvMetaComparaLojaAgrupada];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[W_LJV_META_COMPARA_LOJA];EntityRelations[];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name="WLjvMetaComparaLoja")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja.WLjvMetaComparaLoja")]
	public class WLjvMetaComparaLoja : Entity
	{
		#region Constructor
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public WLjvMetaComparaLoja()
		{
		}
		
		#endregion
		#region Methods

		/// <summary>
		/// Returns all sub entities flat (unordered).
		/// </summary>
		/// <returns></returns>
		public virtual List<object> GetFlatEntities()
		{
			var returnValue = new List<Object> { this };

			if (this.WLjvMetaComparaLojaVendedorList != null && this.WLjvMetaComparaLojaVendedorList.Count() > 0)
			{
				foreach (var entity in this.WLjvMetaComparaLojaVendedorList)
				{
					returnValue.AddRange(entity.GetFlatEntities());
				}
			}
			
			if (this.WLjvMetaComparaLojaAgrupadaList != null && this.WLjvMetaComparaLojaAgrupadaList.Count() > 0)
			{
				foreach (var entity in this.WLjvMetaComparaLojaAgrupadaList)
				{
					returnValue.AddRange(entity.GetFlatEntities());
				}
			}
			
			return returnValue;
		}

        /// <summary>
		/// Clears all entity associated detail collections. 
		/// Useful for performance in systems with deep hierarchies.
		/// </summary>
		public virtual void ResetDetails()
		{

			
			if (this.WLjvMetaComparaLojaVendedorList != null)
			{
			    foreach (var entity in this.WLjvMetaComparaLojaVendedorList)
			    {
			        entity.ResetDetails();
			    }
			
				this.WLjvMetaComparaLojaVendedorList = null;
			}
			
			if (this.WLjvMetaComparaLojaAgrupadaList != null)
			{
			    foreach (var entity in this.WLjvMetaComparaLojaAgrupadaList)
			    {
			        entity.ResetDetails();
			    }
			
				this.WLjvMetaComparaLojaAgrupadaList = null;
			}
			
		}

        /// <summary>
		/// Clears and fills all entity associated detail collections. 
		/// </summary>
		public virtual void FillDetails(ConsultaMetaLojaDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
		{
			// Details

			if (viewNames == null || viewNames.Contains("WLjvMetaComparaLojaVendedor"))
			{
				var entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
				var associationSearch = new EntitySearch("WLjvMetaComparaLojaVendedor");

				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdMetaCenario"));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.IdMetaCenario));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "&&"));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdLoja"));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.IdLoja));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.BinaryOperator, "&&"));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "DataMeta"));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
				associationSearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyValue, this.DataMeta));
				
				entityFilter.Add(associationSearch);

				var filterCollection = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilter);
				
				if (this.WLjvMetaComparaLojaVendedorList == null || this.WLjvMetaComparaLojaVendedorList.Count() == 0)
				if (take > 0)
				this.WLjvMetaComparaLojaVendedorList = context.GetPagedWLjvMetaComparaLojaVendedor(filterCollection, 0, take, jEntitySearch).ToArray();
				else
				this.WLjvMetaComparaLojaVendedorList = context.GetWLjvMetaComparaLojaVendedorByEntitySearchNoAssociations(filterCollection, jEntitySearch).Select(r => r).ToArray();
			}
			
			if (viewNames == null || viewNames.Contains("WLjvMetaComparaLojaAgrupada"))
			{
				var entityFilter = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);

				var filterCollection = SerializationManager<List<EntitySearch>>.ObjectToString(entityFilter);
				
				if (this.WLjvMetaComparaLojaAgrupadaList == null || this.WLjvMetaComparaLojaAgrupadaList.Count() == 0)
				if (take > 0)
				this.WLjvMetaComparaLojaAgrupadaList = context.GetPagedWLjvMetaComparaLojaAgrupada(filterCollection, 0, take, jEntitySearch).ToArray();
				else
				this.WLjvMetaComparaLojaAgrupadaList = context.GetWLjvMetaComparaLojaAgrupadaByEntitySearchNoAssociations(filterCollection, jEntitySearch).Select(r => r).ToArray();
			}
			
		}
		
		public virtual bool AdjustHierarchyForSaving(ChangeSetEntry entity, ChangeSet changeSet)
		{
			bool returnValue = false;
			var wLjvMetaComparaLojaVendedorEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is WLjvMetaComparaLojaVendedor && ((WLjvMetaComparaLojaVendedor)e.Entity).WLjvMetaComparaLoja == null && e.Associations == null && e.OriginalAssociations == null 
				&& ((WLjvMetaComparaLojaVendedor)e.Entity).IdMetaCenario == this.IdMetaCenario && ((WLjvMetaComparaLojaVendedor)e.Entity).IdLoja == this.IdLoja && ((WLjvMetaComparaLojaVendedor)e.Entity).DataMeta == this.DataMeta)
				.ToList();

			if (wLjvMetaComparaLojaVendedorEntries.Count > 0 && this.WLjvMetaComparaLojaVendedorList.Count() == 0)
			{
				this.WLjvMetaComparaLojaVendedorList = wLjvMetaComparaLojaVendedorEntries.Select(e => ((WLjvMetaComparaLojaVendedor)e.Entity)).ToList();

				List<int> wLjvMetaComparaLojaVendedorListIndexes = new List<int>();
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				
				foreach (var childEntry in wLjvMetaComparaLojaVendedorEntries)
				{
					wLjvMetaComparaLojaVendedorListIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
					((WLjvMetaComparaLojaVendedor)childEntry.Entity).WLjvMetaComparaLoja = this;
					childEntry.Associations = new Dictionary<string, int[]>();
					childEntry.Associations.Add("WLjvMetaComparaLoja", new int[] { index });
				}
				
				returnValue = true;

				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				
				entity.Associations.Add("WLjvMetaComparaLojaVendedorList", wLjvMetaComparaLojaVendedorListIndexes.ToArray());
			}

			var wLjvMetaComparaLojaAgrupadaEntries = changeSet.ChangeSetEntries.Where(e => e.Entity is WLjvMetaComparaLojaAgrupada && ((WLjvMetaComparaLojaAgrupada)e.Entity).WLjvMetaComparaLoja == null && e.Associations == null && e.OriginalAssociations == null)
				.ToList();

			if (wLjvMetaComparaLojaAgrupadaEntries.Count > 0 && this.WLjvMetaComparaLojaAgrupadaList.Count() == 0)
			{
				this.WLjvMetaComparaLojaAgrupadaList = wLjvMetaComparaLojaAgrupadaEntries.Select(e => ((WLjvMetaComparaLojaAgrupada)e.Entity)).ToList();

				List<int> wLjvMetaComparaLojaAgrupadaListIndexes = new List<int>();
				var index = changeSet.ChangeSetEntries.IndexOf(entity);
				
				foreach (var childEntry in wLjvMetaComparaLojaAgrupadaEntries)
				{
					wLjvMetaComparaLojaAgrupadaListIndexes.Add(changeSet.ChangeSetEntries.IndexOf(childEntry));
					((WLjvMetaComparaLojaAgrupada)childEntry.Entity).WLjvMetaComparaLoja = this;
					childEntry.Associations = new Dictionary<string, int[]>();
					childEntry.Associations.Add("WLjvMetaComparaLoja", new int[] { index });
				}
				
				returnValue = true;

				if (entity.Associations == null)
					entity.Associations = new Dictionary<string, int[]>();
				
				entity.Associations.Add("WLjvMetaComparaLojaAgrupadaList", wLjvMetaComparaLojaAgrupadaListIndexes.ToArray());
			}
			return returnValue;
		}

		#endregion
		#region Properties


		#region CodigoFilial

		private string _CodigoFilial;

		[DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Codigo Filial", Description="", Order=2, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[18:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroStringLength(18)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			 get
			 {
				return _CodigoFilial;
			 }
			 set
			 {
			    if (_CodigoFilial != value)
			    {
				    this.ValidateProperty("CodigoFilial", value);

					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					RaiseDataMemberChanged("CodigoFilial");
				}
			 }
		}

		#endregion
		#region CodLoja

		private string _CodLoja;

		[DataMember(IsRequired = true, Name = "CodLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código da Loja", Description="", Order=1, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Código da Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA.COD_LOJA];IsMeasure[false]")]
		[BeltaroStringLength(20)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#CodLoja#false##200##Cod Loja#1#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#IQueryable#IdMetaCenario[IdMetaCenario]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA.COD_LOJA")]
		public string CodLoja
		{
			 get
			 {
				return _CodLoja;
			 }
			 set
			 {
			    if (_CodLoja != value)
			    {
				    this.ValidateProperty("CodLoja", value);

					RaiseDataMemberChanging("CodLoja");
					_CodLoja = value;
					RaiseDataMemberChanged("CodLoja");
				}
			 }
		}

		#endregion
		#region DataMeta

		private DateTime _DataMeta;

		[DataMember(IsRequired = true, Name = "DataMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Data", Description="", Order=3, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[2];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.DATA_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.DATA_META")]
		public DateTime DataMeta
		{
			 get
			 {
				return _DataMeta;
			 }
			 set
			 {
			    if (_DataMeta != value)
			    {
				    this.ValidateProperty("DataMeta", value);

					RaiseDataMemberChanging("DataMeta");
					_DataMeta = value;
					RaiseDataMemberChanged("DataMeta");
				}
			 }
		}

		#endregion
		#region DescCenario

		private string _DescCenario;

		[DataMember(IsRequired = true, Name = "DescCenario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Cenario", Description="", Order=4, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaCenario];LookUpTitle[Seleção de (Cenario)];LookUpQuery[executeLookUpLjvMetaCenario];LookUpFinalize[finalizeLookUpLjvMetaCenario];LookUpDisplayColumns[{\"IdMetaCenario\" : \"Código do Cenário\", \"DescCenario\" : \"Cenário\"}];LookUpColumns[{\"IdMetaCenario\" : true, \"DescCenario\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA.DESC_CENARIO];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescCenario#false##600##Cenário#1#true##::LookUpLjvMetaCenario##false#false##LJV_META_CENARIO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_CENARIO")]
		public string DescCenario
		{
			 get
			 {
				return _DescCenario;
			 }
			 set
			 {
			    if (_DescCenario != value)
			    {
				    this.ValidateProperty("DescCenario", value);

					RaiseDataMemberChanging("DescCenario");
					_DescCenario = value;
					RaiseDataMemberChanged("DescCenario");
				}
			 }
		}

		#endregion
		#region DescLoja

		private string _DescLoja;

		[DataMember(IsRequired = true, Name = "DescLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Loja", Description="", Order=5, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA.DESC_LOJA];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescLoja#false##600##Desc Loja#2#true##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#IQueryable#IdMetaCenario[IdMetaCenario]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_LOJA")]
		public string DescLoja
		{
			 get
			 {
				return _DescLoja;
			 }
			 set
			 {
			    if (_DescLoja != value)
			    {
				    this.ValidateProperty("DescLoja", value);

					RaiseDataMemberChanging("DescLoja");
					_DescLoja = value;
					RaiseDataMemberChanged("DescLoja");
				}
			 }
		}

		#endregion
		#region DescMetaPeriodo

		private string _DescMetaPeriodo;

		[DataMember(Name = "DescMetaPeriodo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Período", Description="", Order=6, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.DESC_META_PERIODO];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_META_PERIODO")]
		public string DescMetaPeriodo
		{
			 get
			 {
				return _DescMetaPeriodo;
			 }
			 set
			 {
			    if (_DescMetaPeriodo != value)
			    {
				    this.ValidateProperty("DescMetaPeriodo", value);

					RaiseDataMemberChanging("DescMetaPeriodo");
					_DescMetaPeriodo = value;
					RaiseDataMemberChanged("DescMetaPeriodo");
				}
			 }
		}

		#endregion
		#region IdFilialPfj

		private int _IdFilialPfj;

		[DataMember(IsRequired = true, Name = "IdFilialPfj", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Filial Pfj", Description="", Order=7, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.ID_FILIAL_PFJ")]
		public int IdFilialPfj
		{
			 get
			 {
				return _IdFilialPfj;
			 }
			 set
			 {
			    if (_IdFilialPfj != value)
			    {
				    this.ValidateProperty("IdFilialPfj", value);

					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
				}
			 }
		}

		#endregion
		#region IdGpecon

		private int _IdGpecon;

		[DataMember(IsRequired = true, Name = "IdGpecon", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Gpecon", Description="", Order=8, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.ID_GPECON];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.ID_GPECON")]
		public int IdGpecon
		{
			 get
			 {
				return _IdGpecon;
			 }
			 set
			 {
			    if (_IdGpecon != value)
			    {
				    this.ValidateProperty("IdGpecon", value);

					RaiseDataMemberChanging("IdGpecon");
					_IdGpecon = value;
					RaiseDataMemberChanged("IdGpecon");
				}
			 }
		}

		#endregion
		#region IdLoja

		private int? _IdLoja;

		[DataMember(Name = "IdLoja", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Id Loja", Description="", Order=9, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaPeriodo];LookUpTitle[Seleção de (Id Loja)];LookUpQuery[executeLookUpLjvMetaPeriodo];LookUpFinalize[finalizeLookUpLjvMetaPeriodo];LookUpDisplayColumns[{\"CodLoja\" : \"Cod Loja\", \"DescLoja\" : \"Desc Loja\", \"IdLoja\" : \"Id Loja\"}];LookUpColumns[{\"CodLoja\" : true, \"DescLoja\" : true, \"IdLoja\" : false}];FilterDataKey[W_LJV_META_COMPARA_LOJA.ID_LOJA];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdLoja#true##12:0##Id Loja#3#false##::LookUpLjvMetaPeriodo##false#false##LJV_META_PERIODO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#IQueryable#IdMetaCenario[IdMetaCenario]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA.ID_LOJA")]
		public int? IdLoja
		{
			 get
			 {
				return _IdLoja;
			 }
			 set
			 {
			    if (_IdLoja != value)
			    {
				    this.ValidateProperty("IdLoja", value);

					RaiseDataMemberChanging("IdLoja");
					_IdLoja = value;
					RaiseDataMemberChanged("IdLoja");
				}
			 }
		}

		#endregion
		#region IdMetaCenario

		private int _IdMetaCenario;

		[DataMember(IsRequired = true, Name = "IdMetaCenario", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código do Cenário", Description="", Order=10, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLjvMetaCenario];LookUpTitle[Seleção de (Código do Cenário)];LookUpQuery[executeLookUpLjvMetaCenario];LookUpFinalize[finalizeLookUpLjvMetaCenario];LookUpDisplayColumns[{\"IdMetaCenario\" : \"Código do Cenário\", \"DescCenario\" : \"Cenário\"}];LookUpColumns[{\"IdMetaCenario\" : true, \"DescCenario\" : true}];FilterDataKey[W_LJV_META_COMPARA_LOJA.ID_META_CENARIO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "Int32#IdMetaCenario#true##12:0##Código do Cenário#0#true##::LookUpLjvMetaCenario##false#false##LJV_META_CENARIO#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#IQueryable#IdGpecon[IdGpecon]##true#false", EdmKey = "W_LJV_META_COMPARA_LOJA.ID_META_CENARIO")]
		public int IdMetaCenario
		{
			 get
			 {
				return _IdMetaCenario;
			 }
			 set
			 {
			    if (_IdMetaCenario != value)
			    {
				    this.ValidateProperty("IdMetaCenario", value);

					RaiseDataMemberChanging("IdMetaCenario");
					_IdMetaCenario = value;
					RaiseDataMemberChanged("IdMetaCenario");
				}
			 }
		}

		#endregion
		#region IdMetaPeriodo

		private int _IdMetaPeriodo;

		[DataMember(IsRequired = true, Name = "IdMetaPeriodo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Código Meta Período", Description="", Order=11, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.ID_META_PERIODO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.ID_META_PERIODO")]
		public int IdMetaPeriodo
		{
			 get
			 {
				return _IdMetaPeriodo;
			 }
			 set
			 {
			    if (_IdMetaPeriodo != value)
			    {
				    this.ValidateProperty("IdMetaPeriodo", value);

					RaiseDataMemberChanging("IdMetaPeriodo");
					_IdMetaPeriodo = value;
					RaiseDataMemberChanged("IdMetaPeriodo");
				}
			 }
		}

		#endregion
		#region NomeFilial

		private string _NomeFilial;

		[DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Nome Filial", Description="", Order=12, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.NOME_FILIAL];IsMeasure[false]")]
		[BeltaroStringLength(60)]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.NOME_FILIAL")]
		public string NomeFilial
		{
			 get
			 {
				return _NomeFilial;
			 }
			 set
			 {
			    if (_NomeFilial != value)
			    {
				    this.ValidateProperty("NomeFilial", value);

					RaiseDataMemberChanging("NomeFilial");
					_NomeFilial = value;
					RaiseDataMemberChanged("NomeFilial");
				}
			 }
		}

		#endregion
		#region PorcReceitaFidelidadeMeta

		private decimal _PorcReceitaFidelidadeMeta;

		[DataMember(IsRequired = true, Name = "PorcReceitaFidelidadeMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Receita Fidelidade Planejado", Description="", Order=13, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META")]
		public decimal PorcReceitaFidelidadeMeta
		{
			 get
			 {
				return _PorcReceitaFidelidadeMeta;
			 }
			 set
			 {
			    if (_PorcReceitaFidelidadeMeta != value)
			    {
				    this.ValidateProperty("PorcReceitaFidelidadeMeta", value);

					RaiseDataMemberChanging("PorcReceitaFidelidadeMeta");
					_PorcReceitaFidelidadeMeta = value;
					RaiseDataMemberChanged("PorcReceitaFidelidadeMeta");
				}
			 }
		}

		#endregion
		#region PorcReceitaFidelidadePendente

		private decimal? _PorcReceitaFidelidadePendente;

		[DataMember(Name = "PorcReceitaFidelidadePendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Receita Fidelidade Pendente", Description="", Order=14, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE")]
		public decimal? PorcReceitaFidelidadePendente
		{
			 get
			 {
				return _PorcReceitaFidelidadePendente;
			 }
			 set
			 {
			    if (_PorcReceitaFidelidadePendente != value)
			    {
				    this.ValidateProperty("PorcReceitaFidelidadePendente", value);

					RaiseDataMemberChanging("PorcReceitaFidelidadePendente");
					_PorcReceitaFidelidadePendente = value;
					RaiseDataMemberChanged("PorcReceitaFidelidadePendente");
				}
			 }
		}

		#endregion
		#region PorcReceitaFidelidadeRealizado

		private decimal? _PorcReceitaFidelidadeRealizado;

		[DataMember(Name = "PorcReceitaFidelidadeRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Porc Receita Fidelidade Realizado", Description="", Order=15, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO")]
		public decimal? PorcReceitaFidelidadeRealizado
		{
			 get
			 {
				return _PorcReceitaFidelidadeRealizado;
			 }
			 set
			 {
			    if (_PorcReceitaFidelidadeRealizado != value)
			    {
				    this.ValidateProperty("PorcReceitaFidelidadeRealizado", value);

					RaiseDataMemberChanging("PorcReceitaFidelidadeRealizado");
					_PorcReceitaFidelidadeRealizado = value;
					RaiseDataMemberChanged("PorcReceitaFidelidadeRealizado");
				}
			 }
		}

		#endregion
		#region PorcResgateFidelidadeMeta

		private decimal _PorcResgateFidelidadeMeta;

		[DataMember(IsRequired = true, Name = "PorcResgateFidelidadeMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Resgate Fidelidade Planejado", Description="", Order=16, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META")]
		public decimal PorcResgateFidelidadeMeta
		{
			 get
			 {
				return _PorcResgateFidelidadeMeta;
			 }
			 set
			 {
			    if (_PorcResgateFidelidadeMeta != value)
			    {
				    this.ValidateProperty("PorcResgateFidelidadeMeta", value);

					RaiseDataMemberChanging("PorcResgateFidelidadeMeta");
					_PorcResgateFidelidadeMeta = value;
					RaiseDataMemberChanged("PorcResgateFidelidadeMeta");
				}
			 }
		}

		#endregion
		#region PorcResgateFidelidadePendente

		private decimal? _PorcResgateFidelidadePendente;

		[DataMember(Name = "PorcResgateFidelidadePendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Resgate Fidelidade Pendente", Description="", Order=17, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE")]
		public decimal? PorcResgateFidelidadePendente
		{
			 get
			 {
				return _PorcResgateFidelidadePendente;
			 }
			 set
			 {
			    if (_PorcResgateFidelidadePendente != value)
			    {
				    this.ValidateProperty("PorcResgateFidelidadePendente", value);

					RaiseDataMemberChanging("PorcResgateFidelidadePendente");
					_PorcResgateFidelidadePendente = value;
					RaiseDataMemberChanged("PorcResgateFidelidadePendente");
				}
			 }
		}

		#endregion
		#region PorcResgateFidelidadeRealizado

		private decimal? _PorcResgateFidelidadeRealizado;

		[DataMember(Name = "PorcResgateFidelidadeRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Porc Resgate Fidelidade Realizado", Description="", Order=18, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO")]
		public decimal? PorcResgateFidelidadeRealizado
		{
			 get
			 {
				return _PorcResgateFidelidadeRealizado;
			 }
			 set
			 {
			    if (_PorcResgateFidelidadeRealizado != value)
			    {
				    this.ValidateProperty("PorcResgateFidelidadeRealizado", value);

					RaiseDataMemberChanging("PorcResgateFidelidadeRealizado");
					_PorcResgateFidelidadeRealizado = value;
					RaiseDataMemberChanged("PorcResgateFidelidadeRealizado");
				}
			 }
		}

		#endregion
		#region QtdeItemTicketMeta

		private decimal _QtdeItemTicketMeta;

		[DataMember(IsRequired = true, Name = "QtdeItemTicketMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde. Itens Ticket Planejada", Description="", Order=19, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META")]
		public decimal QtdeItemTicketMeta
		{
			 get
			 {
				return _QtdeItemTicketMeta;
			 }
			 set
			 {
			    if (_QtdeItemTicketMeta != value)
			    {
				    this.ValidateProperty("QtdeItemTicketMeta", value);

					RaiseDataMemberChanging("QtdeItemTicketMeta");
					_QtdeItemTicketMeta = value;
					RaiseDataMemberChanged("QtdeItemTicketMeta");
				}
			 }
		}

		#endregion
		#region QtdeItemTicketPendente

		private decimal? _QtdeItemTicketPendente;

		[DataMember(Name = "QtdeItemTicketPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde. Itens Ticket Pendente", Description="", Order=20, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE")]
		public decimal? QtdeItemTicketPendente
		{
			 get
			 {
				return _QtdeItemTicketPendente;
			 }
			 set
			 {
			    if (_QtdeItemTicketPendente != value)
			    {
				    this.ValidateProperty("QtdeItemTicketPendente", value);

					RaiseDataMemberChanging("QtdeItemTicketPendente");
					_QtdeItemTicketPendente = value;
					RaiseDataMemberChanged("QtdeItemTicketPendente");
				}
			 }
		}

		#endregion
		#region QtdeItemTicketRealizado

		private decimal? _QtdeItemTicketRealizado;

		[DataMember(Name = "QtdeItemTicketRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde Item Ticket Realizado", Description="", Order=21, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO")]
		public decimal? QtdeItemTicketRealizado
		{
			 get
			 {
				return _QtdeItemTicketRealizado;
			 }
			 set
			 {
			    if (_QtdeItemTicketRealizado != value)
			    {
				    this.ValidateProperty("QtdeItemTicketRealizado", value);

					RaiseDataMemberChanging("QtdeItemTicketRealizado");
					_QtdeItemTicketRealizado = value;
					RaiseDataMemberChanged("QtdeItemTicketRealizado");
				}
			 }
		}

		#endregion
		#region QtdeTicketMeta

		private decimal _QtdeTicketMeta;

		[DataMember(IsRequired = true, Name = "QtdeTicketMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde. Tickets Planejada", Description="", Order=22, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[15:5];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META")]
		public decimal QtdeTicketMeta
		{
			 get
			 {
				return _QtdeTicketMeta;
			 }
			 set
			 {
			    if (_QtdeTicketMeta != value)
			    {
				    this.ValidateProperty("QtdeTicketMeta", value);

					RaiseDataMemberChanging("QtdeTicketMeta");
					_QtdeTicketMeta = value;
					RaiseDataMemberChanged("QtdeTicketMeta");
				}
			 }
		}

		#endregion
		#region QtdeTicketPendente

		private decimal? _QtdeTicketPendente;

		[DataMember(Name = "QtdeTicketPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde. Tickets Pendente", Description="", Order=23, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE")]
		public decimal? QtdeTicketPendente
		{
			 get
			 {
				return _QtdeTicketPendente;
			 }
			 set
			 {
			    if (_QtdeTicketPendente != value)
			    {
				    this.ValidateProperty("QtdeTicketPendente", value);

					RaiseDataMemberChanging("QtdeTicketPendente");
					_QtdeTicketPendente = value;
					RaiseDataMemberChanged("QtdeTicketPendente");
				}
			 }
		}

		#endregion
		#region QtdeTicketRealizado

		private decimal? _QtdeTicketRealizado;

		[DataMember(Name = "QtdeTicketRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Qtde Ticket Realizado", Description="", Order=24, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO")]
		public decimal? QtdeTicketRealizado
		{
			 get
			 {
				return _QtdeTicketRealizado;
			 }
			 set
			 {
			    if (_QtdeTicketRealizado != value)
			    {
				    this.ValidateProperty("QtdeTicketRealizado", value);

					RaiseDataMemberChanging("QtdeTicketRealizado");
					_QtdeTicketRealizado = value;
					RaiseDataMemberChanged("QtdeTicketRealizado");
				}
			 }
		}

		#endregion
		#region ValorMedioTicketMeta

		private decimal _ValorMedioTicketMeta;

		[DataMember(IsRequired = true, Name = "ValorMedioTicketMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Médio Ticket Planejado", Description="", Order=25, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META")]
		public decimal ValorMedioTicketMeta
		{
			 get
			 {
				return _ValorMedioTicketMeta;
			 }
			 set
			 {
			    if (_ValorMedioTicketMeta != value)
			    {
				    this.ValidateProperty("ValorMedioTicketMeta", value);

					RaiseDataMemberChanging("ValorMedioTicketMeta");
					_ValorMedioTicketMeta = value;
					RaiseDataMemberChanged("ValorMedioTicketMeta");
				}
			 }
		}

		#endregion
		#region ValorMedioTicketPendente

		private decimal? _ValorMedioTicketPendente;

		[DataMember(Name = "ValorMedioTicketPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Médio Ticket Pendente", Description="", Order=26, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE")]
		public decimal? ValorMedioTicketPendente
		{
			 get
			 {
				return _ValorMedioTicketPendente;
			 }
			 set
			 {
			    if (_ValorMedioTicketPendente != value)
			    {
				    this.ValidateProperty("ValorMedioTicketPendente", value);

					RaiseDataMemberChanging("ValorMedioTicketPendente");
					_ValorMedioTicketPendente = value;
					RaiseDataMemberChanged("ValorMedioTicketPendente");
				}
			 }
		}

		#endregion
		#region ValorMedioTicketRealizado

		private decimal? _ValorMedioTicketRealizado;

		[DataMember(Name = "ValorMedioTicketRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Medio Ticket Realizado", Description="", Order=27, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO")]
		public decimal? ValorMedioTicketRealizado
		{
			 get
			 {
				return _ValorMedioTicketRealizado;
			 }
			 set
			 {
			    if (_ValorMedioTicketRealizado != value)
			    {
				    this.ValidateProperty("ValorMedioTicketRealizado", value);

					RaiseDataMemberChanging("ValorMedioTicketRealizado");
					_ValorMedioTicketRealizado = value;
					RaiseDataMemberChanged("ValorMedioTicketRealizado");
				}
			 }
		}

		#endregion
		#region ValorTotalMeta

		private decimal _ValorTotalMeta;

		[DataMember(IsRequired = true, Name = "ValorTotalMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Total de Receita Planejado", Description="", Order=28, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META")]
		public decimal ValorTotalMeta
		{
			 get
			 {
				return _ValorTotalMeta;
			 }
			 set
			 {
			    if (_ValorTotalMeta != value)
			    {
				    this.ValidateProperty("ValorTotalMeta", value);

					RaiseDataMemberChanging("ValorTotalMeta");
					_ValorTotalMeta = value;
					RaiseDataMemberChanged("ValorTotalMeta");
				}
			 }
		}

		#endregion
		#region ValorTotalPendente

		private decimal? _ValorTotalPendente;

		[DataMember(Name = "ValorTotalPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Total de Receita Pendente", Description="", Order=29, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE")]
		public decimal? ValorTotalPendente
		{
			 get
			 {
				return _ValorTotalPendente;
			 }
			 set
			 {
			    if (_ValorTotalPendente != value)
			    {
				    this.ValidateProperty("ValorTotalPendente", value);

					RaiseDataMemberChanging("ValorTotalPendente");
					_ValorTotalPendente = value;
					RaiseDataMemberChanged("ValorTotalPendente");
				}
			 }
		}

		#endregion
		#region ValorTotalRealizado

		private decimal? _ValorTotalRealizado;

		[DataMember(Name = "ValorTotalRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Valor Total de Receita Realizado", Description="", Order=30, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO")]
		public decimal? ValorTotalRealizado
		{
			 get
			 {
				return _ValorTotalRealizado;
			 }
			 set
			 {
			    if (_ValorTotalRealizado != value)
			    {
				    this.ValidateProperty("ValorTotalRealizado", value);

					RaiseDataMemberChanging("ValorTotalRealizado");
					_ValorTotalRealizado = value;
					RaiseDataMemberChanged("ValorTotalRealizado");
				}
			 }
		}

		#endregion
		#region VolumeMeta

		private decimal _VolumeMeta;

		[DataMember(IsRequired = true, Name = "VolumeMeta", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume Total Planejado", Description="", Order=31, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VOLUME_META];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_META")]
		public decimal VolumeMeta
		{
			 get
			 {
				return _VolumeMeta;
			 }
			 set
			 {
			    if (_VolumeMeta != value)
			    {
				    this.ValidateProperty("VolumeMeta", value);

					RaiseDataMemberChanging("VolumeMeta");
					_VolumeMeta = value;
					RaiseDataMemberChanged("VolumeMeta");
				}
			 }
		}

		#endregion
		#region VolumeTotalPendente

		private decimal? _VolumeTotalPendente;

		[DataMember(Name = "VolumeTotalPendente", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume Total Pendente", Description="", Order=32, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE")]
		public decimal? VolumeTotalPendente
		{
			 get
			 {
				return _VolumeTotalPendente;
			 }
			 set
			 {
			    if (_VolumeTotalPendente != value)
			    {
				    this.ValidateProperty("VolumeTotalPendente", value);

					RaiseDataMemberChanging("VolumeTotalPendente");
					_VolumeTotalPendente = value;
					RaiseDataMemberChanged("VolumeTotalPendente");
				}
			 }
		}

		#endregion
		#region VolumeTotalRealizado

		private decimal? _VolumeTotalRealizado;

		[DataMember(Name = "VolumeTotalRealizado", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Volume Total Realizado", Description="", Order=33, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[19:6];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N6];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO")]
		public decimal? VolumeTotalRealizado
		{
			 get
			 {
				return _VolumeTotalRealizado;
			 }
			 set
			 {
			    if (_VolumeTotalRealizado != value)
			    {
				    this.ValidateProperty("VolumeTotalRealizado", value);

					RaiseDataMemberChanging("VolumeTotalRealizado");
					_VolumeTotalRealizado = value;
					RaiseDataMemberChanged("VolumeTotalRealizado");
				}
			 }
		}

		#endregion
		#region DescComissaoPeriodo

		private string _DescComissaoPeriodo;

		[DataMember(IsRequired = true, Name = "DescComissaoPeriodo", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="Período de Apuração da Comissão", Description="", Order=0, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];LookUpName[LookUpLjvComissaoPeriodoLoja];LookUpTitle[Seleção de (Período de Apuração da Comissão)];LookUpQuery[executeLookUpLjvComissaoPeriodoLoja];LookUpFinalize[finalizeLookUpLjvComissaoPeriodoLoja];LookUpDisplayColumns[{\"DescComissaoPeriodo\" : \"Descrição do Período da Comissão\"}];LookUpColumns[{\"DescComissaoPeriodo\" : true}];FilterDataKey[''];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "System.String#DescComissaoPeriodo#false##600##Descrição do Período da Comissão#0#true##::LookUpLjvComissaoPeriodoLoja##false#false##LJV_COMISSAO_PERIODO_LOJA#Beltaro.Operacional.Loja.Meta.BV.ConsultaMetaLoja#IQueryable###true#false", EdmKey = "\"\"")]
		public string DescComissaoPeriodo
		{
			 get
			 {
				return _DescComissaoPeriodo;
			 }
			 set
			 {
			    if (_DescComissaoPeriodo != value)
			    {
				    this.ValidateProperty("DescComissaoPeriodo", value);

					RaiseDataMemberChanging("DescComissaoPeriodo");
					_DescComissaoPeriodo = value;
					RaiseDataMemberChanged("DescComissaoPeriodo");
				}
			 }
		}

		#endregion
		#region PercAtingimentoReceita

		private decimal? _PercAtingimentoReceita;

		[DataMember(Name = "PercAtingimentoReceita", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Display(Name="% Atingimento Receita", Description="", Order=30, AutoGenerateField=true, GroupName="",ResourceType=null)]
		[FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[(W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META = 0 ? 1 : W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META) * 100)];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "(W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO / (W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META == 0 ? 1 : W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META) * 100)")]
		public decimal? PercAtingimentoReceita
		{
			 get
			 {
				return _PercAtingimentoReceita;
			 }
			 set
			 {
			    if (_PercAtingimentoReceita != value)
			    {
				    this.ValidateProperty("PercAtingimentoReceita", value);

					RaiseDataMemberChanging("PercAtingimentoReceita");
					_PercAtingimentoReceita = value;
					RaiseDataMemberChanged("PercAtingimentoReceita");
				}
			 }
		}

		#endregion
		#region EntityUniqueKey

		private Guid _entityUniqueKey;

		[DataMember(Name = "EntityUniqueKey", EmitDefaultValue = true)]
		[XmlAttribute]
		[Editable(true)]
		[Key]
		public Guid EntityUniqueKey
		{
			 get
			 {
				if (_entityUniqueKey.IsNullOrEmpty())
					_entityUniqueKey= Guid.NewGuid();

				return _entityUniqueKey;
			 }
			 set
			 {
			    if (_entityUniqueKey != value)
			    {
				    this.ValidateProperty("EntityUniqueKey", value);

					RaiseDataMemberChanging("EntityUniqueKey");
					_entityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
				}
			 }
		}

		#endregion

		#region WLjvMetaComparaLojaAgrupadaList

		private IEnumerable<WLjvMetaComparaLojaAgrupada> _WLjvMetaComparaLojaAgrupadaList;
		
		#if !SILVERLIGHT
		[Association("FK_WLjvMetaComparaLoja_WLjvMetaComparaLojaAgrupada", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[Include]
		#endif
		[Composition]
		[XmlIgnore]
		[SoapIgnore]
		[Display(AutoGenerateField = false)]
	    [DataMember(Name = "WLjvMetaComparaLojaAgrupadaList", EmitDefaultValue = true)]
		[XmlAttribute]
		public IEnumerable<WLjvMetaComparaLojaAgrupada> WLjvMetaComparaLojaAgrupadaList
		{
			get
			{
				if(_WLjvMetaComparaLojaAgrupadaList == null)
					_WLjvMetaComparaLojaAgrupadaList = new List<WLjvMetaComparaLojaAgrupada>();
				
				return _WLjvMetaComparaLojaAgrupadaList;
			}
			set
			{
				if (_WLjvMetaComparaLojaAgrupadaList != value)
				{
					_WLjvMetaComparaLojaAgrupadaList = value;
					RaisePropertyChanged("WLjvMetaComparaLojaAgrupadaList");
				}
			}
		}
		
		#endregion

		#region WLjvMetaComparaLojaVendedorList

		private IEnumerable<WLjvMetaComparaLojaVendedor> _WLjvMetaComparaLojaVendedorList;
		
		#if !SILVERLIGHT
		[Association("FK_WLjvMetaComparaLoja_WLjvMetaComparaLojaVendedor", "EntityUniqueKey", "EntityParentUniqueKey", IsForeignKey = false)]
		[Include]
		#endif
		[Composition]
		[XmlIgnore]
		[SoapIgnore]
		[Display(AutoGenerateField = false)]
	    [DataMember(Name = "WLjvMetaComparaLojaVendedorList", EmitDefaultValue = true)]
		[XmlAttribute]
		public IEnumerable<WLjvMetaComparaLojaVendedor> WLjvMetaComparaLojaVendedorList
		{
			get
			{
				if(_WLjvMetaComparaLojaVendedorList == null)
					_WLjvMetaComparaLojaVendedorList = new List<WLjvMetaComparaLojaVendedor>();
				
				return _WLjvMetaComparaLojaVendedorList;
			}
			set
			{
				if (_WLjvMetaComparaLojaVendedorList != value)
				{
					_WLjvMetaComparaLojaVendedorList = value;
					RaisePropertyChanged("WLjvMetaComparaLojaVendedorList");
				}
			}
		}
		
		#endregion

		
		#endregion
		#region Events

		public override List<EdmEntityMetaData> CreateMetaDataMaps()
		{
			var metaData = base.CreateMetaDataMaps();
			
			
			var edm = metaData.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.W_LJV_META_COMPARA_LOJA").FirstOrDefault();
			if (edm == null)
			{
				edm = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Operacional.BM.W_LJV_META_COMPARA_LOJA), QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA" };
				metaData.Add(edm);
			}
			
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.ID_LOJA", Source = "IdLoja", Target="ID_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.COD_LOJA", Source = "CodLoja", Target="COD_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.DATA_META", Source = "DataMeta", Target="DATA_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_LOJA", Source = "DescLoja", Target="DESC_LOJA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.ID_GPECON", Source = "IdGpecon", Target="ID_GPECON", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.NOME_FILIAL", Source = "NomeFilial", Target="NOME_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_META", Source = "VolumeMeta", Target="VOLUME_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_CENARIO", Source = "DescCenario", Target="DESC_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.CODIGO_FILIAL", Source = "CodigoFilial", Target="CODIGO_FILIAL", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target="ID_FILIAL_PFJ", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.ID_META_CENARIO", Source = "IdMetaCenario", Target="ID_META_CENARIO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.ID_META_PERIODO", Source = "IdMetaPeriodo", Target="ID_META_PERIODO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_META", Source = "QtdeTicketMeta", Target="QTDE_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_META", Source = "ValorTotalMeta", Target="VALOR_TOTAL_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.DESC_META_PERIODO", Source = "DescMetaPeriodo", Target="DESC_META_PERIODO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_PENDENTE", Source = "QtdeTicketPendente", Target="QTDE_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_PENDENTE", Source = "ValorTotalPendente", Target="VALOR_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_META", Source = "QtdeItemTicketMeta", Target="QTDE_ITEM_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_TICKET_REALIZADO", Source = "QtdeTicketRealizado", Target="QTDE_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_TOTAL_REALIZADO", Source = "ValorTotalRealizado", Target="VALOR_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_PENDENTE", Source = "VolumeTotalPendente", Target="VOLUME_TOTAL_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VOLUME_TOTAL_REALIZADO", Source = "VolumeTotalRealizado", Target="VOLUME_TOTAL_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_META", Source = "ValorMedioTicketMeta", Target="VALOR_MEDIO_TICKET_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_PENDENTE", Source = "QtdeItemTicketPendente", Target="QTDE_ITEM_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.QTDE_ITEM_TICKET_REALIZADO", Source = "QtdeItemTicketRealizado", Target="QTDE_ITEM_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_PENDENTE", Source = "ValorMedioTicketPendente", Target="VALOR_MEDIO_TICKET_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_META", Source = "PorcReceitaFidelidadeMeta", Target="PORC_RECEITA_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_META", Source = "PorcResgateFidelidadeMeta", Target="PORC_RESGATE_FIDELIDADE_META", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.VALOR_MEDIO_TICKET_REALIZADO", Source = "ValorMedioTicketRealizado", Target="VALOR_MEDIO_TICKET_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_PENDENTE", Source = "PorcReceitaFidelidadePendente", Target="PORC_RECEITA_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_PENDENTE", Source = "PorcResgateFidelidadePendente", Target="PORC_RESGATE_FIDELIDADE_PENDENTE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RECEITA_FIDELIDADE_REALIZADO", Source = "PorcReceitaFidelidadeRealizado", Target="PORC_RECEITA_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			edm.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "W_LJV_META_COMPARA_LOJA.PORC_RESGATE_FIDELIDADE_REALIZADO", Source = "PorcResgateFidelidadeRealizado", Target="PORC_RESGATE_FIDELIDADE_REALIZADO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.W_LJV_META_COMPARA_LOJA", RelationPropertyName = "W_LJV_META_COMPARA_LOJA" });
			
			return metaData;
		}

		public static void OnSearching(ref IQueryable<WLjvMetaComparaLoja> searchDefinition, bool noAssociations, List<EntitySearch> searchList)
		{
		}
		
		public static void OnLookingUpLookUpLjvMetaCenario(ref IQueryable<LookUpLjvMetaCenario> searchDefinition, string propertyName, EntitySearch entitySearch)
		{
			var idGpecon = Beltaro.Business.Tools.UserServiceHelper.GetCurrentIdGpecon();
			searchDefinition = searchDefinition.Where(r => r.IdGpecon == idGpecon);
		}
		#endregion
		
	}

}
