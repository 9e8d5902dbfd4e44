/*
 * Defines a data entity for one row of the LJV_META_VENDEDOR table: a salesperson code and name, a
 * key, two foreign keys and a decimal participation value. Each scalar setter follows the same
 * steps. It skips assignments that do not change the value; otherwise it validates the new value,
 * raises a changing notification, writes the field and raises a changed notification. LoadParent
 * fills the LjvMetaValor reference by turning IdMetaValor into a serialized search and asking the
 * domain service for the first match. CreateMetaDataMaps adds to the base metadata the column maps
 * that tie four of these properties to their EDM columns, reusing an existing entry for this
 * entity set when the base list already has one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;
using Beltaro.Tools;
using System.Linq;
using Beltaro.Data;

namespace Beltaro.Operacional.Loja.Meta.BV.CenarioMetaLoja
{
    /// <summary>
    /// Controle das metas por vendedor
    /// </summary>
    [Serializable()]
    [DataContract(Name = @"LjvMetaVendedor", IsReference=false)]
    [BeltaroPublicationView(PrimaryKeys = @"LJV_META_VENDEDOR.ID_META_VENDEDOR", IsUpdatable = false, EdmName = @"Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdMetaVendedor];ReadOnly[false];Entities[LJV_META_VENDEDOR:IdMetaVendedor|LJV_VENDEDOR:IdVendedor];SubQueryInfo[Select 1 From #ParentAlias#.LJV_META_VENDEDOR_LISTA as #Alias#];EdmEntityName[LJV_META_VENDEDOR];EntityRelations[LJV_META_VALOR(LJV_META_VALOR)#LJV_META_PERIODO(LJV_META_PERIODO)#LJV_META_CENARIO(LJV_META_CENARIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LJV_LOJA(LJV_LOJA)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#TBC_FILIAL(TBC_FILIAL)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LJV_VENDEDOR(LJV_VENDEDOR)#SUPERVISOR(LJV_VENDEDOR)#TCS_USUARIO(TCS_USUARIO)];EdmParentEntityName[LJV_META_VALOR];IsIQueryable[true]")]
    public class LjvMetaVendedor : Entity
    {
    
        #region Cod Vendedor

        /// <summary>
        /// Holds up to 20 characters and may be null. Its filter and EDM keys go through the
        /// LJV_VENDEDOR relation instead of a column of this table, and CreateMetaDataMaps adds no
        /// map for it.
        /// </summary>
        [DataMember(Name = @"CodVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Cod Vendedor",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
		[BeltaroStringLength(20)]
		[FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.COD_VENDEDOR")]
        public string CodVendedor
        {
            get
            {
                return this._CodVendedor;
            }
            set
            {
                // When the incoming value equals the stored one, validation and both notifications
                // are skipped entirely, so assigning the same string twice raises nothing.
                if (this._CodVendedor != value)
                {
                    // The proposed value is validated while the old value is still stored, and the
                    // field is written only after the changing notification. Listeners of the
                    // changed notification therefore see the new value.
                    this.ValidateProperty("CodVendedor", value);
                    this.RaiseDataMemberChanging("CodVendedor");
                    this._CodVendedor = value;
                    this.RaiseDataMemberChanged("CodVendedor");
                }
            }
        }
        private string _CodVendedor;

        #endregion


        #region Id Meta Valor

        /// <summary>
        /// This is the required foreign key that LoadParent searches on and that the LjvMetaValor
        /// association matches against LjvMetaValor.IdMetaValor.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdMetaValor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Meta Valor",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR")]
        public int IdMetaValor
        {
            get
            {
                return this._IdMetaValor;
            }
            set
            {
                // Because int is a value type, the comparison is numeric. Setting 5 while 5 is
                // stored triggers no validation or events.
                if (this._IdMetaValor != value)
                {
                    this.ValidateProperty("IdMetaValor", value);
                    this.RaiseDataMemberChanging("IdMetaValor");
                    this._IdMetaValor = value;
                    this.RaiseDataMemberChanged("IdMetaValor");
                }
            }
        }
        private int _IdMetaValor;

        #endregion


        #region Id Meta Vendedor

        /// <summary>
        /// This is the entity's key, stored as long and marked as an automatic sequence.
        /// TemporaryIdMetaVendedor falls back to this value while its own value is reported empty.
        /// </summary>
        [Key()]
        [DataMember(IsRequired = true, Name = @"IdMetaVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Meta Vendedor",Description="",Order=1,AutoGenerateField=true,GroupName="",ResourceType = null)]
		[FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.ID_META_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.ID_META_VENDEDOR")]
        public long IdMetaVendedor
        {
            get
            {
                return this._IdMetaVendedor;
            }
            set
            {
                if (this._IdMetaVendedor != value)
                {
                    this.ValidateProperty("IdMetaVendedor", value);
                    this.RaiseDataMemberChanging("IdMetaVendedor");
                    this._IdMetaVendedor = value;
                    this.RaiseDataMemberChanged("IdMetaVendedor");
                }
            }
        }
        private long _IdMetaVendedor;

        #endregion


        #region Id Vendedor

        /// <summary>
        /// This is the required foreign key to the salesperson. CreateMetaDataMaps maps it to
        /// ID_VENDEDOR with IsFK set.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"IdVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Vendedor",Description="",Order=9,AutoGenerateField=true,GroupName="",ResourceType = null)]
		[FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR")]
        public int IdVendedor
        {
            get
            {
                return this._IdVendedor;
            }
            set
            {
                if (this._IdVendedor != value)
                {
                    this.ValidateProperty("IdVendedor", value);
                    this.RaiseDataMemberChanging("IdVendedor");
                    this._IdVendedor = value;
                    this.RaiseDataMemberChanged("IdVendedor");
                }
            }
        }
        private int _IdVendedor;

        #endregion


        #region Nome Vendedor

        /// <summary>
        /// Holds up to 120 characters and may be null. Like CodVendedor, it is read through the
        /// LJV_VENDEDOR relation and has no entry in CreateMetaDataMaps.
        /// </summary>
        [DataMember(Name = @"NomeVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Nome Vendedor",Description="",Order=15,AutoGenerateField=true,GroupName="",ResourceType = null)]
		[BeltaroStringLength(120)]
		[FunctionalPoint("Precision[120:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.NOME_VENDEDOR")]
        public string NomeVendedor
        {
            get
            {
                return this._NomeVendedor;
            }
            set
            {
                if (this._NomeVendedor != value)
                {
                    this.ValidateProperty("NomeVendedor", value);
                    this.RaiseDataMemberChanging("NomeVendedor");
                    this._NomeVendedor = value;
                    this.RaiseDataMemberChanged("NomeVendedor");
                }
            }
        }
        private string _NomeVendedor;

        #endregion


        #region Porc Participacao

        /// <summary>
        /// The declared precision of 5,2 with N2 formatting allows up to three integer digits and
        /// two decimals; for example, 12.5 is displayed as 12.50. The decimal type itself does not
        /// enforce that range.
        /// </summary>
        [DataMember(IsRequired = true, Name = @"PorcParticipacao")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Porc Participacao",Description="",Order=2,AutoGenerateField=true,GroupName="",ResourceType = null)]
		[FunctionalPoint("Precision[5:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_META_VENDEDOR.PORC_PARTICIPACAO];IsMeasure[false]")]
		[BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO")]
        public decimal PorcParticipacao
        {
            get
            {
                return this._PorcParticipacao;
            }
            set
            {
                // Decimal comparison ignores scale, so assigning 1.00m when 1.0m is stored counts
                // as no change. The stored value keeps its old scale, and no events fire.
                if (this._PorcParticipacao != value)
                {
                    this.ValidateProperty("PorcParticipacao", value);
                    this.RaiseDataMemberChanging("PorcParticipacao");
                    this._PorcParticipacao = value;
                    this.RaiseDataMemberChanged("PorcParticipacao");
                }
            }
        }
        private decimal _PorcParticipacao;

        #endregion

 
        #region Id Meta Vendedor (Tmp)

        /// <summary>
        /// This is a hidden, non-required key that is not validated and raises no notifications. It
        /// is only written by its own setter and by the fallback in the getter.
        /// </summary>
        [DataMember(Name = @"TemporaryIdMetaVendedor")]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name="Id Meta Vendedor (Tmp)",Description="Temporary Key",Order=1,AutoGenerateField=false,GroupName="",ResourceType = null)]
		/// <summary>
  		/// TemporaryKeyName[IdMetaVendedor]	/// </summary>
        public long TemporaryIdMetaVendedor
        {
            get
            {
                // Reading has a side effect. When the extension reports the stored value as empty,
                // IdMetaVendedor is copied into the field before it is returned. After that, the
                // field keeps the copied value, so later changes to IdMetaVendedor are not
                // followed unless the field is again reported empty.
                this._TemporaryIdMetaVendedor = this._TemporaryIdMetaVendedor.IsNullOrEmpty() ? this._IdMetaVendedor : this._TemporaryIdMetaVendedor;
                return this._TemporaryIdMetaVendedor;
            }
            set
            {
                if (this._TemporaryIdMetaVendedor != value)
                {
                    // Only the field is written, with no ValidateProperty or change notifications,
                    // unlike the scalar properties above.
                    this._TemporaryIdMetaVendedor = value;
                }
            }
        }
        private long _TemporaryIdMetaVendedor;

        #endregion

		
        #region Lookup Reference Properties

        /// <summary>
        /// This is the parent record loaded by LoadParent. The association pairs this entity's
        /// IdMetaValor with the parent's IdMetaValor, and Include lets the domain service send the
        /// parent along with this entity.
        /// </summary>
        [DataMember(Name = @"LjvMetaValor")]
        [XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [XmlIgnore()]
        [SoapIgnore()]
	    /// <summary>
        /// LJV_META_VALOR (LJV_META_VALOR)	
		/// </summary>
        [Association("FK_LjvMetaValor_LjvMetaVendedor","IdMetaValor","IdMetaValor", IsForeignKey = true)]
        public LjvMetaValor LjvMetaValor
        {
            get
            {
                return this._LjvMetaValor;
            }
            set
            {
                // Unlike the scalar setters, this setter runs no validation and raises no changing
                // notification; only a single property-changed notification follows the write.
                if (this._LjvMetaValor != value)
                {
                    this._LjvMetaValor = value;
                    // The notification names this property.
                    this.RaisePropertyChanged("LjvMetaValor");
                }
            }
        }
        private LjvMetaValor _LjvMetaValor;

        #endregion
		
	    #region LoadParents

        /// <summary>
        /// Carrega as entidades pai desta entidade.
        /// </summary>
        /// <param name="context">Contexto do 'domainservice' que contém as operações</param> 
        public void LoadParent(CenarioMetaLojaDomainService context)
        {
            /* ********  IdMetaValor  ******** */
            var ljvMetaValorSearch = new List<EntitySearch>();
            // This builds one criterion from three expressions added in order: the field name, the
            // equality operator and the value.
            var idMetaValor = new EntitySearch("LjvMetaValor");
            idMetaValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdMetaValor"));
            idMetaValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is read from IdMetaValor at call time, so IdMetaValor must be set before
            // LoadParent runs. With the default of 0, the search looks for IdMetaValor 0.
            idMetaValor.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdMetaValor));
            ljvMetaValorSearch.Add(idMetaValor);
            
            // The domain-service query takes its criteria as a string, so the list is serialized
            // before the call.
            var ljvMetaValorSerialized = SerializationManager<List<EntitySearch>>.ObjectToString(ljvMetaValorSearch);
            // FirstOrDefault yields null when nothing matches, and that null replaces any
            // reference loaded earlier. When the result differs from the current reference, the
            // LjvMetaValor setter raises its change notification.
            this.LjvMetaValor = context.GetLjvMetaValorByEntitySearchNoAssociations(ljvMetaValorSerialized,"").Select(r => r).FirstOrDefault();
        
        }

        #endregion
        #region Users
        #endregion

        #region GetFlatEntities
        /// <summary>
        /// The entity has no child collections, so the flat list always holds just this one object.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> list = new List<object>();
            list.Add(this);
            return list;
        }
        #endregion

        #region ResetDetails
        /// <summary>
        /// The body is empty because this entity has no detail collections to clear.
        /// </summary>
        public virtual void ResetDetails()
        {
         }
        #endregion

		#region CreateMetaDataMaps
		/// <summary>
		/// The method extends the list built by the base class instead of building a new one, so
		/// base entries are kept and the same list object is returned.
		/// </summary>
		public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metaDatas = base.CreateMetaDataMaps();
            // The entry is found by its qualified entity set name. Only the first match is used if
            // the base list holds several.
            EdmEntityMetaData metaData = metaDatas.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.LJV_META_VENDEDOR").FirstOrDefault();
            if (metaData == null) 
            {
                // This runs only when the base list has no entry for this set. The new entry is
                // created with CheckExistence off and is bound to the generated EDM type before
                // its maps are added.
                metaData = new EdmEntityMetaData()
                    {
                        CheckExistence = false,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR",
                        EdmEntityType = typeof(Beltaro.Operacional.BM.LJV_META_VENDEDOR)
                    };
                metaDatas.Add(metaData);
            }

            // This adds the key map: IdMetaVendedor goes to ID_META_VENDEDOR with IsKey set. The
            // key map is appended before the other maps.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "IdMetaVendedor",
                        Target = "ID_META_VENDEDOR",
                        TargetKeyName = "",
                        EdmKey = "LJV_META_VENDEDOR.ID_META_VENDEDOR",
                        IsKey = true,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR",
                        RelationPropertyName = "LJV_META_VENDEDOR"
                    });
            // This is a plain column map, with neither IsKey nor IsFK and no TargetKeyName, within
            // this table's own entity set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "PorcParticipacao",
                        Target = "PORC_PARTICIPACAO",
                        EdmKey = "LJV_META_VENDEDOR.PORC_PARTICIPACAO",
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VENDEDOR",
                        RelationPropertyName = "LJV_META_VENDEDOR"
                    });
            // This is a foreign-key map. Although it is added to this entity's metadata, its
            // QualifiedEntitySetName and RelationPropertyName name the LJV_VENDEDOR set.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "IdVendedor",
                        Target = "ID_VENDEDOR",
                        TargetKeyName = "",
                        EdmKey = "LJV_META_VENDEDOR.LJV_VENDEDOR.ID_VENDEDOR",
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_VENDEDOR",
                        RelationPropertyName = "LJV_VENDEDOR"
                    });
            // This foreign-key map ties IdMetaValor to ID_META_VALOR under the LJV_META_VALOR set,
            // the same key the LjvMetaValor association and LoadParent use.
            metaData.PropertiesMap.Add(new EdmEntityPropertydMap()
                    {
                        Source = "IdMetaValor",
                        Target = "ID_META_VALOR",
                        TargetKeyName = "",
                        EdmKey = "LJV_META_VENDEDOR.LJV_META_VALOR.ID_META_VALOR",
                        IsFK = true,
                        QualifiedEntitySetName = "BeltaroOperacional.LJV_META_VALOR",
                        RelationPropertyName = "LJV_META_VALOR"
                    });
    
            // The returned list holds the base entries plus the four maps added here, for a total
            // of four maps added per call.
            return metaDatas;
        }
		#endregion
    }
}
