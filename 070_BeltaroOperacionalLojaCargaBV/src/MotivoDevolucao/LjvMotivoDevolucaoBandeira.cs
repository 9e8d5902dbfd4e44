/*
 * Represents one row that links a return reason (IdMotivoDevolucao) to a network banner
 * (IdBandeiraRede) under its own integer key, IdMotivoDevolucaoBandeira, and suppresses the CS1591
 * missing-XML-documentation warning until the matching restore at the end. Every property setter
 * follows the same order: skip if the value is unchanged, then validate, raise the changing
 * notification, store the field and raise the changed notification. CreateMetaDataMaps extends the
 * map list from the base Entity class with one entry for this entity set, describing the key and
 * the two foreign-key columns. GetFlatEntities and ResetDetails are virtual hooks, and here they
 * only return this instance or do nothing.
 */
#pragma warning disable 1591

namespace Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.ComponentModel.Composition;
	using Beltaro.Data;
	
	
	/// <summary>
	/// O relacionamento referente ao Motivo de Sugestao de Devolucao x Bandeira
	/// </summary>
	/// <DictionaryId>@GCnAN+Dx5Ew4zgBjhCMsQGEF1eHzRPIkfCPAW1EsMwpfrL+FLm0qtC+Xh9Lk8om5rLuaV8YXxcNYx3yRtbWln+KHEmWzDYoQA6COBGbtr4=</DictionaryId>
	[Serializable]
	[DataContract(IsReference=false, Name="LjvMotivoDevolucaoBandeira")]
	[Export(typeof(object))]
	[ExportMetadata("ImplementationName", "Beltaro.Operacional.Loja.Carga.BV.MotivoDevolucao.LjvMotivoDevolucaoBandeira")]
	[global::Beltaro.Tools.BeltaroPublicationView(PrimaryKeys="LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
	[global::Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvMotivoDevolucaoBandeira];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_MOTIVO_DEVOLUCAO_BANDEIRA];EntityRelations[LJV_MOTIVO_DEVOLUCAO(LJV_MOTIVO_DEVOLUCAO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)];EdmParentEntityName[];IsIQueryable[true]")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	public class LjvMotivoDevolucaoBandeira : Entity
	{
		#region Primitive Properties

        /// <summary>
		/// O identificador da Bandeira da Rede. Pertence à tabela TBC_BANDEIRA_REDE
		/// </summary>
		/// <DictionaryId>@VXc360eXYEOF+X760kTWyfn3P34YyHNgF2mXhY/cotWUsIS473cNZryfsJXOS80Zd2uWXZB5gk08DfTUwtux+w==</DictionaryId>
		[DataMember(IsRequired=true, Name="IdBandeiraRede", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE];IsMeasure[false]")]
		[Display(Name="Id Bandeira Rede", Description="", Order=5, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		public int IdBandeiraRede { 
			// Reads return the backing field directly, with no validation or notification, so a
			// value set before any change tracking is returned as is.
			get
			{
               return _IdBandeiraRede;
			}
			set
			{
               // The equality guard means assigning the current value again does nothing, with no
               // validation and no events: with the field at 7, setting 7 leaves it alone, while
               // setting 8 runs the full sequence.
               if (_IdBandeiraRede != value)
               {
                   // Validation runs before the changing notification and before the store, so a
                   // value that fails it never reaches the field. Listeners of the changing event
                   // still see the old value, and listeners of the changed event see the new one.
                   ValidateProperty("IdBandeiraRede", value);
                   RaiseDataMemberChanging("IdBandeiraRede");
			       _IdBandeiraRede = value;
                   RaiseDataMemberChanged("IdBandeiraRede");
               }
			}
		}
		/// <summary>
		/// Defaults to 0 until assigned, so a new instance reports banner 0 before its setter runs.
		/// </summary>
		private int _IdBandeiraRede;

        /// <summary>
		/// O identificador do motivo da devolução. Pertence à tabela LJV_MOTIVO_DEVOLUCAO
		/// </summary>
		/// <DictionaryId>@5PO2Q0+UjEm7VwPr/YdvCF23U10iS1cbugFrJiWBo1qJW19Yar9jbCtr9XK8SQvkWxfdsfHtnZ5GH30ITNwH0/7UgvsK/1435ud7+kqxq2Y=</DictionaryId>
		[DataMember(IsRequired=true, Name="IdMotivoDevolucao", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO];IsMeasure[false]")]
		[Display(Name="Id Motivo Devolucao", Description="", Order=4, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[Editable(true)]
		public short IdMotivoDevolucao { 
			// Returns the stored short as is; the attributes declare Precision[5:0] for this
			// column, narrower than the int used for the banner id.
			get
			{
               return _IdMotivoDevolucao;
			}
			set
			{
               // Same guard as the banner setter: an unchanged short value skips validation and
               // both notifications.
               if (_IdMotivoDevolucao != value)
               {
                   ValidateProperty("IdMotivoDevolucao", value);
                   RaiseDataMemberChanging("IdMotivoDevolucao");
			       // The store sits between the changing and changed calls, and that order lets
			       // listeners compare the old and new values.
			       _IdMotivoDevolucao = value;
                   RaiseDataMemberChanged("IdMotivoDevolucao");
               }
			}
		}
		/// <summary>
		/// Backing field with a default of 0, which is also what an unassigned reason id serializes
		/// as, since EmitDefaultValue is true.
		/// </summary>
		private short _IdMotivoDevolucao;

        /// <summary>
		/// O identificador do motivo de sugestão da devolução (chave primária)
		/// </summary>
		/// <DictionaryId>@pE0cemgjf0yH9F6do6ZkSDo2R7zUzJ1Qt+5DbvMpwYi/sK+oZigFnGF6i1B6EfTAk9O7eRt1kQmmzjGPLyb5DbAIOz9NEVj9KnkTvqrocMw=</DictionaryId>
		[DataMember(IsRequired=true, Name="IdMotivoDevolucaoBandeira", EmitDefaultValue=true)]
		[XmlAttribute()]
		[global::Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[global::Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA];IsMeasure[false]")]
		[Display(Name="Id Motivo Devolucao Bandeira", Description="", Order=1, AutoGenerateField=true, GroupName="", ResourceType=null)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[Key()]
		[Editable(true)]
		public int IdMotivoDevolucaoBandeira { 
			// This is the [Key] and the primary key named in BeltaroPublicationView; the class
			// attributes mark it IsAutomaticSequency, so new records may carry 0 here until the
			// key is assigned.
			get
			{
               // Returns the key field; code comparing entities by key should expect 0 on records
               // whose key has not been assigned yet.
               return _IdMotivoDevolucaoBandeira;
			}
			set
			{
               // Changing the key also goes through the same validate-and-notify path, so key
               // changes are visible to the same listeners as the other fields.
               if (_IdMotivoDevolucaoBandeira != value)
               {
                   ValidateProperty("IdMotivoDevolucaoBandeira", value);
                   RaiseDataMemberChanging("IdMotivoDevolucaoBandeira");
			       _IdMotivoDevolucaoBandeira = value;
                   RaiseDataMemberChanged("IdMotivoDevolucaoBandeira");
               }
			}
		}
		/// <summary>
		/// Backing field for the key, 0 on a new instance.
		/// </summary>
		private int _IdMotivoDevolucaoBandeira;
		#endregion


		#region Materialization

        /// <summary>
        /// Each call builds a new one-element list holding only this instance, so callers may add
        /// to or clear the list without affecting the entity or later calls.
        /// </summary>
        public virtual global::System.Collections.Generic.List<object> GetFlatEntities()
        {
          System.Collections.Generic.List<object> flatEntities = new System.Collections.Generic.List<object>()
                                                                   {
                                                                       this
                                                                   };
              return flatEntities;
        }


		/// <summary>
		/// The empty body makes a reset a no-op for this class; since the method is virtual, a
		/// subclass can give it behaviour.
		/// </summary>
		public virtual void ResetDetails()
		{
		}

		#endregion

        #region "Edm Assembly Structures"
        /// <summary>
        /// Cria um map do EDM do projeto atual.
        /// </summary>
        public override global::System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's list so that any entries the base contributes are kept,
            // and this class only adds its own entry to them.
            global::System.Collections.Generic.List<EdmEntityMetaData> entitiesMap = base.CreateMetaDataMaps();

            // The lookup is by exact qualified entity-set name; FirstOrDefault yields null when no
            // entry matches, which sends control into the creation branch.
            EdmEntityMetaData entityMap = entitiesMap.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA").FirstOrDefault();
            if (entityMap == null)
            {
                entityMap = new EdmEntityMetaData();
				// CheckExistence and the EDM type are set only when the entry is created here; an
				// entry already supplied by the base keeps whatever settings it had.
				entityMap.CheckExistence = false;
                entityMap.EdmEntityType = typeof(global::Beltaro.Operacional.BM.LJV_MOTIVO_DEVOLUCAO_BANDEIRA);
                entityMap.QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA";
                entitiesMap.Add(entityMap);
            }
			

			// Property maps are appended to whatever PropertiesMap already holds, not replacing
			// it. This first one marks the key: Source is this class's property, Target is the
			// table column, and it points to this entity's own set.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.ID_MOTIVO_DEVOLUCAO_BANDEIRA", Source = "IdMotivoDevolucaoBandeira", Target = "ID_MOTIVO_DEVOLUCAO_BANDEIRA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO_BANDEIRA", RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA" });
			// Foreign-key maps set IsFK and take QualifiedEntitySetName and RelationPropertyName
			// from the related table (here the banner table), while Source and Target still name
			// this class's property and column.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.TBC_BANDEIRA_REDE.ID_BANDEIRA_REDE", Source = "IdBandeiraRede", Target = "ID_BANDEIRA_REDE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.TBC_BANDEIRA_REDE", RelationPropertyName = "TBC_BANDEIRA_REDE" });
			// Second foreign key, mapping the short reason id to its column and to the
			// return-reason set. It carries IsKey false like the banner map, so the entry holds
			// exactly one key mapping.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap(){ EdmKey = "LJV_MOTIVO_DEVOLUCAO_BANDEIRA.LJV_MOTIVO_DEVOLUCAO.ID_MOTIVO_DEVOLUCAO", Source = "IdMotivoDevolucao", Target = "ID_MOTIVO_DEVOLUCAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroOperacional.LJV_MOTIVO_DEVOLUCAO", RelationPropertyName = "LJV_MOTIVO_DEVOLUCAO" });
            // Returns the same list instance received from the base, now holding this entity's
            // entry with its three property maps added.
            return entitiesMap;
        }

        #endregion
    }
}
#pragma warning restore 1591
