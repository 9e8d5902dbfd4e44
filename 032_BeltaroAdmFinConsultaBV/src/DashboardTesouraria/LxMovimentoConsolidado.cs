/*
 * Defines a consolidated per-branch movement row: a branch code, name and IdFilialPfj alongside a
 * payable and a receivable amount, with an in-memory Guid key that is created on first read. Each
 * property setter follows the same sequence: optional changing hook, validation, changing
 * notification, store, changed notification, then a second hook. A setter does nothing when the
 * new value equals the current one. Attributes carry the display order, the LookUpMatrizContabil
 * lookup binding and the column keys, and the class-level view is marked IsUpdatable = false.
 * CreateMetaDataMaps adds one column mapping, IdFilialPfj to ID_FILIAL_PFJ, to the metadata entry
 * of the LX_MOVIMENTO_CONSOLIDADO set.
 */
namespace Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using Beltaro.Tools;
	using Beltaro.Data; 
	
	[Serializable]
	[BeltaroPublicationView(PrimaryKeys="LxMovimentoConsolidado.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Financeiro.BM.BeltaroFinanceiro")]
	[FunctionalPoint("ClassDescription[ Movimento Consolidado];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LxMovimentoConsolidado];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];Entities[LX_MOVIMENTO_CONSOLIDADO:IdMvtoConsolidado];SubQueryInfo[];EdmEntityName[LX_MOVIMENTO_CONSOLIDADO];EntityRelations[PERSONALIZADO(LxMovimentoConsolidado)#MATRIZ_CONTABIL(LxMatrizContabil)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_FILIAL_LISTA(TBC_FILIAL)#FIN_CONTA(FIN_CONTA)];EdmParentEntityName[];IsIQueryable[true]")]
	[DataContract(IsReference=false, Name=@"LxMovimentoConsolidado")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", @"Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria.LxMovimentoConsolidado")]
	public partial class LxMovimentoConsolidado : Entity
	{
		#region Campos Privados
		/// <summary>
		/// Backing stores for the properties below. Except _EntityUniqueKey, which its getter may
		/// fill, each field is written only through its property's setter, so every real change
		/// raises the notifications.
		/// </summary>
		private string _CodigoFilial;
		private System.Guid _EntityUniqueKey;
		private int? _IdFilialPfj;
		private double? _ValorPagar;
		private double? _ValorReceber;
		private string _NomeFilial;
		#endregion
		
        /// <summary>
        /// Recupera uma lista simples com os relacionamentos dessa entidade
        /// </summary>
        virtual public List<Object> GetFlatEntities()
        {
            // Builds a new one-item list holding only this instance, so a flatten over this view
            // returns no related entities, and changing the list does not touch the entity.
            List<Object> entities = new List<object>() { this };
            return entities;
        }

        /// <summary>
        /// Reseta os detalhes dessa entidade.
        /// </summary>
        virtual public void ResetDetails()
        {
        }
		#region Propriedades

		/// <summary>
		/// Branch code chosen through LookUpMatrizContabil, capped at 18 characters and shown first
		/// (Order 1) with the label "Filial". NomeFilial carries the same label at Order 2.
		/// ExcludedAsFilter is false and the filter key is MATRIZ_CONTABIL.CODIGO_FILIAL.
		/// </summary>
		[DataMember(Name="CodigoFilial", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Filial", Description=@"", Order=1, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[BeltaroStringLength(18)]
		[FunctionalPoint("Precision[18:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[MATRIZ_CONTABIL.CODIGO_FILIAL];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#CodigoFilial#false##18:0##Codigo Filial#0#true##::LookUpMatrizContabil##true#false#LxMatrizContabil#LxMovimentoConsolidado#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable###true#false", EdmKey = "MATRIZ_CONTABIL.CODIGO_FILIAL")]
		public string CodigoFilial
		{
			get 
			{ 
				return _CodigoFilial; 
			}
			set 
			{ 
				// String inequality compares by value (ordinal), so assigning an equal string, or
				// null over null, skips validation, both notifications and both hooks.
				if (_CodigoFilial != value)
				{
					// The hook and the validation run before the store, so if ValidateProperty
					// throws, the old value stays and neither the changing nor the changed
					// notification is raised.
					OnCodigoFilialChanging(value);
					ValidateProperty("CodigoFilial", value);
					RaiseDataMemberChanging("CodigoFilial");
					_CodigoFilial = value;
					// The changed notification and OnCodigoFilialChanged run after the store, so
					// handlers that read CodigoFilial already see the new value.
					RaiseDataMemberChanged("CodigoFilial");
					OnCodigoFilialChanged();
				} 
			} 
		}
        /// <summary>
        /// Optional partial hooks with no body in this class; when no implementing declaration
        /// exists, C# drops the calls to them along with the evaluation of their arguments.
        /// </summary>
        partial void OnCodigoFilialChanging(string value);
        partial void OnCodigoFilialChanged();


		/// <summary>
		/// Branch id from the same lookup, where LookUpColumns marks it hidden (false).
		/// Editable(false) and AutoGenerateField=false keep it out of generated editors and
		/// columns. Its EdmKey, MATRIZ_CONTABIL.ID_FILIAL_PFJ, is shorter than the key
		/// CreateMetaDataMaps registers, which carries the LX_MOVIMENTO_CONSOLIDADO prefix.
		/// </summary>
		[DataMember(Name="IdFilialPfj", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(false)]
		[Display(Name=@"Id Filial Pfj", Description=@"", Order=3, AutoGenerateField=false, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Id Filial Pfj)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[MATRIZ_CONTABIL.ID_FILIAL_PFJ];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Int32>#IdFilialPfj#false##12:0##Id Filial Pfj#0#false##::LookUpMatrizContabil##false#false#LxMatrizContabil#LxMovimentoConsolidado#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable###true#false", EdmKey = "MATRIZ_CONTABIL.ID_FILIAL_PFJ")]
		public int? IdFilialPfj
		{
			get 
			{ 
				return _IdFilialPfj; 
			}
			set 
			{ 
				// Lifted comparison on int?: going from null to 5 or from 5 to null counts as a
				// change, while null over null does not.
				if (_IdFilialPfj != value)
				{
					OnIdFilialPfjChanging(value);
					ValidateProperty("IdFilialPfj", value);
					RaiseDataMemberChanging("IdFilialPfj");
					_IdFilialPfj = value;
					RaiseDataMemberChanged("IdFilialPfj");
					OnIdFilialPfjChanged();
				} 
			} 
		}
        partial void OnIdFilialPfjChanging(int? value);
        partial void OnIdFilialPfjChanged();


		/// <summary>
		/// Payable amount with precision 18:2, stored as a double and shown at Order 5 under the
		/// group name "CodigoFilial". Its EdmKey is the literal text "null", not a null reference,
		/// so no column key is declared for it here.
		/// </summary>
		[DataMember(Name="ValorPagar", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Valor Pagar", Description=@"", Order=5, AutoGenerateField=true, GroupName=@"CodigoFilial", ResourceType=null)]
		[FunctionalPoint("Precision[18:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Valor Pagar)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Double>#ValorPagar#false##18:2##Valor Pagar#0#true##::LookUpMatrizContabil##false#false##LxMovimentoConsolidado#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable###true#false", EdmKey = "null")]
		public double? ValorPagar
		{
			get 
			{ 
				return _ValorPagar; 
			}
			set 
			{ 
				// For double? a null and a 0.0 are distinct, so clearing a zero amount still runs
				// the full change sequence.
				if (_ValorPagar != value)
				{
					OnValorPagarChanging(value);
					ValidateProperty("ValorPagar", value);
					RaiseDataMemberChanging("ValorPagar");
					_ValorPagar = value;
					RaiseDataMemberChanged("ValorPagar");
					OnValorPagarChanged();
				} 
			} 
		}
        partial void OnValorPagarChanging(double? value);
        partial void OnValorPagarChanged();


		/// <summary>
		/// Receivable amount with the same 18:2 precision and literal "null" keys as ValorPagar,
		/// but with no group name. Order 4 places it before ValorPagar in generated layouts even
		/// though it is declared after it.
		/// </summary>
		[DataMember(Name="ValorReceber", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Display(Name=@"Valor Receber", Description=@"", Order=4, AutoGenerateField=true, GroupName=@"", ResourceType=null)]
		[FunctionalPoint("Precision[18:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Valor Receber)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[null];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.Nullable<Double>#ValorReceber#false##18:2##Valor Receber#0#true##::LookUpMatrizContabil##false#false##LxMovimentoConsolidado#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable###true#false", EdmKey = "null")]
		public double? ValorReceber
		{
			get 
			{ 
				return _ValorReceber; 
			}
			set 
			{ 
				if (_ValorReceber != value)
				{
					OnValorReceberChanging(value);
					ValidateProperty("ValorReceber", value);
					RaiseDataMemberChanging("ValorReceber");
					_ValorReceber = value;
					RaiseDataMemberChanged("ValorReceber");
					OnValorReceberChanged();
				} 
			} 
		}
        partial void OnValorReceberChanging(double? value);
        partial void OnValorReceberChanged();


		/// <summary>
		/// In-memory key named as the primary key both by [Key] and by the class-level PrimaryKeys
		/// setting. It carries no display or lookup attributes.
		/// </summary>
		[DataMember(Name="EntityUniqueKey", EmitDefaultValue=true)]
        [System.Xml.Serialization.XmlAttribute]
		[Editable(true)]
		[Key]
		public System.Guid EntityUniqueKey
		{
			get 
			{ 
				// The first read that finds IsNullOrEmpty true stores a fresh Guid, and later
				// reads return that same value. This write goes straight to the field, so no
				// validation, notifications or hooks run, and the first read of the getter has a
				// side effect.
				if (_EntityUniqueKey.IsNullOrEmpty())
					_EntityUniqueKey = System.Guid.NewGuid();
				return _EntityUniqueKey; 
			}
			set 
			{ 
				// Assigning the current key is skipped. A different key replaces any generated one
				// and runs the full sequence, hooks included.
				if (_EntityUniqueKey != value)
				{
					OnEntityUniqueKeyChanging(value);
					ValidateProperty("EntityUniqueKey", value);
					RaiseDataMemberChanging("EntityUniqueKey");
					_EntityUniqueKey = value;
					RaiseDataMemberChanged("EntityUniqueKey");
					OnEntityUniqueKeyChanged();
				} 
			} 
		}
        partial void OnEntityUniqueKeyChanging(System.Guid value);
        partial void OnEntityUniqueKeyChanged();

        /// <summary>
        /// Branch name, capped at 60 characters and taken from the same LookUpMatrizContabil lookup
        /// as CodigoFilial. It is shown right after CodigoFilial at Order 2 and can be filtered
        /// through MATRIZ_CONTABIL.NOME_FILIAL.
        /// </summary>
        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute]
        [Editable(true)]
        [Display(Name = @"Filial", Description = @"", Order = 2, AutoGenerateField = true, GroupName = @"", ResourceType = null)]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpMatrizContabil];LookUpTitle[Seleção de (Filial)];LookUpQuery[executeLookUpMatrizContabil];LookUpFinalize[finalizeLookUpMatrizContabil];LookUpDisplayColumns[{\"IdFilialPfj\" : \"Id Filial Pfj\", \"CodigoFilial\" : \"Codigo Filial\", \"NomeFilial\" : \"Nome Filial\"}];LookUpColumns[{\"IdFilialPfj\" : false, \"CodigoFilial\" : true, \"NomeFilial\" : true}];FilterDataKey[MATRIZ_CONTABIL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = @"System.String#NomeFilial#false##60:0##Nome Filial#1#true##::LookUpMatrizContabil##true#false##LxMovimentoConsolidado#Beltaro.Adm.Fin.Consulta.BV.DashboardTesouraria#IQueryable###true#false", EdmKey = "MATRIZ_CONTABIL.NOME_FILIAL")]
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
                    OnNomeFilialChanging(value);
                    ValidateProperty("NomeFilial", value);
                    RaiseDataMemberChanging("NomeFilial");
                    _NomeFilial = value;
                    RaiseDataMemberChanged("NomeFilial");
                    OnNomeFilialChanged();
                }
            }
        }
        partial void OnNomeFilialChanging(string value);
        partial void OnNomeFilialChanged();
		#endregion
		
		#region Adaptadores
		
		#endregion
		
		#region Construtores
		
		#endregion

        #region [MANUAL] Inclusões do usuário
        /// <summary>
        /// Extends the base metadata list instead of replacing it. It looks up the entry whose
        /// QualifiedEntitySetName is BeltaroFinanceiro.LX_MOVIMENTO_CONSOLIDADO, creates and
        /// appends one if none is found, then appends the IdFilialPfj property map to whichever
        /// entry it holds.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            var edmMetaData = base.CreateMetaDataMaps();
            // Recupera, caso exista, o item referente à sua entidade
            var entityMetaData = edmMetaData.Where(e => e.QualifiedEntitySetName == "BeltaroFinanceiro.LX_MOVIMENTO_CONSOLIDADO").FirstOrDefault();
            // Caso não exista, deve criar novo item mapeando os keys da sua entidade
            if (entityMetaData == null)
            {
                entityMetaData = new Beltaro.Data.EdmEntityMetaData();
                entityMetaData.CheckExistence = false; // Isso é necessário para que o framework aceite fazer update nas entidades com a meta mas sem usar EF
                // The entry points at the generated EF type for the table, while
                // QualifiedEntitySetName names the set inside the BeltaroFinanceiro container.
                // Both must refer to the same table.
                entityMetaData.EdmEntityType = typeof(Beltaro.Financeiro.BM.LX_MOVIMENTO_CONSOLIDADO);
                entityMetaData.QualifiedEntitySetName = "BeltaroFinanceiro.LX_MOVIMENTO_CONSOLIDADO";
                edmMetaData.Add(entityMetaData);
            }
            // Added whether the entry was found or just created. It maps IdFilialPfj to column
            // ID_FILIAL_PFJ through the MATRIZ_CONTABIL relation, as neither key nor FK, and flags
            // it NoUpdatable. PropertiesMap is not searched for an existing IdFilialPfj entry
            // before the add.
            entityMetaData.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap() { EdmKey = "LX_MOVIMENTO_CONSOLIDADO.MATRIZ_CONTABIL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "MATRIZ_CONTABIL", NoUpdatable = true, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFinanceiro.LX_MOVIMENTO_CONSOLIDADO", RelationPropertyName = "MATRIZ_CONTABIL" });
            // Returns the same list object the base produced, now holding this set's entry.
            return edmMetaData;
        }
        #endregion
	}
}
