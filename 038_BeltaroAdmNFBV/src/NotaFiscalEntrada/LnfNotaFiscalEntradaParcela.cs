/*
 * Represents one installment row of LNF_NOTA_FISCAL_ENTRADA_PARCELA as a data-bound entity. Its
 * key and owning bill are tied to LNF_NOTA_FISCAL_ENTRADA_FATURA, and its parent is
 * LNF_NOTA_FISCAL_ENTRADA. Every persisted property uses the same setter sequence: equality check,
 * ValidateProperty, changing notice, field write, changed notice. An assignment that does not
 * change the value therefore raises nothing. LoadParent asks the domain service for the parent
 * LnfNotaFiscalEntrada matching IdNotaFiscalEntrada and stores it in the association property,
 * which otherwise stays as last assigned. CreateMetaDataMaps extends the base metadata list so
 * each property is tied to a target column in its entity set.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    #region Extended Class ===============================================================================
    // The class-level attributes declare ID_PARCELA as the primary key with IsUpdatable false. The
    // functional-point entry names IdParcela as the temporary key and LNF_NOTA_FISCAL_ENTRADA as
    // the parent entity, which matches the TemporaryIdParcela property and the
    // LnfNotaFiscalEntrada association below.
    [Serializable()]
    [BeltaroPublicationView(PrimaryKeys = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.ID_PARCELA", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdParcela];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ENTRADA_PARCELA:IdParcela|LNF_NOTA_FISCAL_ENTRADA_FATURA:IdNotaFiscalFatura];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ENTRADA_PARCELA];EntityRelations[LNF_NOTA_FISCAL_ENTRADA_FATURA(LNF_NOTA_FISCAL_ENTRADA_FATURA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#TBC_PFJ(TBC_PFJ)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#EMISSOR(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_PAIS(GEO_PAIS)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_FILIAL_LISTA(TBC_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)#DESTINATARIO(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#MVD_DOCUMENTO_TIPO1(MVD_DOCUMENTO_TIPO)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfNotaFiscalEntradaParcela")]
    public class LnfNotaFiscalEntradaParcela : Entity
    {
        // The installment code. BeltaroStringLength limits it to 3 characters, and it may be null.
        private string _CodParcela;

        // Due date. It is a non-nullable DateTime, so a new instance holds DateTime.MinValue until
        // assigned, and the data contract marks it as required.
        private DateTime _DataVencimento;

        // Foreign key to the parent incoming invoice. It is nullable, and LoadParent uses it as
        // the search value and the association uses it as both ends of the join.
        private Nullable<long> _IdNotaFiscalEntrada;

        // Identifier of the bill the installment belongs to. CreateMetaDataMaps maps it twice: as
        // a foreign key in the installment set and as the key of the bill set.
        private int _IdNotaFiscalFatura;

        // Primary key of the installment, marked with [Key]. Its value also seeds
        // _TemporaryIdParcela when that field is reported empty.
        private long _IdParcela;

        // Bill number. It is mapped to NUMERO_FATURA in the bill entity set, not the installment
        // set, and is limited to 60 characters.
        private string _NumeroFatura;

        // Installment amount, nullable, with a declared precision of 15 digits and 2 decimals. It
        // is displayed with the N2 format.
        private Nullable<decimal> _ValorParcela;

        // Backing field for the temporary key. Only the TemporaryIdParcela accessors read or write
        // it, and none of the validation or change events are raised for it.
        private long _TemporaryIdParcela;

        // Cached parent invoice. It is filled by LoadParent or by direct assignment, and it is
        // excluded from XML and SOAP serialization by the property's attributes.
        private LnfNotaFiscalEntrada _LnfNotaFiscalEntrada;

        /// <summary>
        /// Carrega o objeto entidade relacionado
        /// </summary>
        /// <param name="context">Barramento de serviços (context)</param>
        public void LoadParent(NotaFiscalEntradaDomainService context)
        {
            // The search is a list holding one EntitySearch. Its three expressions are added in
            // property, operator, value order, which together read as IdNotaFiscalEntrada ==
            // this.IdNotaFiscalEntrada.
            List<EntitySearch> entitySearches = new List<EntitySearch>();
            EntitySearch entitySearch = new EntitySearch("LnfNotaFiscalEntrada");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Property, "IdNotaFiscalEntrada"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The current IdNotaFiscalEntrada is passed as is, so a null key is sent as the
            // comparison value.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdNotaFiscalEntrada));
            entitySearches.Add(entitySearch);
            
            // The search list is serialized to a string because the domain-service query method
            // below takes the search as text, not as objects.
            string searcheXml = SerializationManager<List<EntitySearch>>.ObjectToString(entitySearches);
            // FirstOrDefault keeps only the first match and yields null when the query returns
            // nothing. With no match the association is reset to null, and the setter raises a
            // change notice if it previously held a value.
            this.LnfNotaFiscalEntrada = context.GetLnfNotaFiscalEntradaByEntitySearchNoAssociations(searcheXml, String.Empty).Select(r => r).FirstOrDefault();
        }
        /// <summary>
        /// Retorna a lista de entidades que participam do objeto de valor e inclui this na primeira posição da lista
        /// Essas entidades serão validadas pelo data annotation e pelo personalizado.
        /// </summary>
        /// <returns>Lista de entidades. A primeira posição da lista é this.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // Only this entity is returned, so validation covers just the installment itself.
            // Being virtual, a derived type can append more participants after position zero.
            List<object> flatEntities = new List<object> { this };
            return flatEntities;
        }
        /// <summary>
        /// Reseta os valores manipulados na sessao atual e retorna o estado original.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
        
        /// <summary>
        /// Valor da propriedade CodParcela
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "CodParcela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(3)]
        [Editable(true)]
        [Display(Name = "Parcela", Description = "", Order = 1, AutoGenerateField = true)]
        [FunctionalPoint("Precision[3:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.COD_PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.COD_PARCELA" )]
        public string CodParcela
        {
            // Plain read of the backing field with no lazy loading or defaulting.
            get
            {
                return this._CodParcela;
            }
            set
            {
                // String inequality is value-based, so assigning an equal string raises nothing,
                // while null versus empty string counts as a change.
                if (this._CodParcela != value)
                {
                    // Validation runs before any notice or write, so it sees the proposed value
                    // while the field still holds the old one.
                    this.ValidateProperty("CodParcela", value);
                    this.RaiseDataMemberChanging("CodParcela");
                    // The write sits between RaiseDataMemberChanging and RaiseDataMemberChanged,
                    // so listeners see the old value during the first notice and the new value
                    // during the second.
                    this._CodParcela = value;
                    this.RaiseDataMemberChanged("CodParcela");
                }
            }
        }
        /// <summary>
        /// Valor da propriedade DataVencimento
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "DataVencimento", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Data de Vencimento ", Description = "", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[dd/MM/yyyy];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.DATA_VENCIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.DATA_VENCIMENTO" )]
        public System.DateTime DataVencimento
        {
            get
            {
                return this._DataVencimento;
            }
            set
            {
                // DateTime inequality compares ticks only. A value with the same ticks but a
                // different Kind is treated as unchanged and raises nothing.
                if (this._DataVencimento != value)
                {
                    // Same validate-before-write order as the other setters, run only when the
                    // tick value differs.
                    this.ValidateProperty("DataVencimento", value);
                    this.RaiseDataMemberChanging("DataVencimento");
                    this._DataVencimento = value;
                    this.RaiseDataMemberChanged("DataVencimento");
                }
            }
        }
        /// <summary>
        /// Valor da propriedade IdNotaFiscalEntrada
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "IdNotaFiscalEntrada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Entrada", Description = "", Order = 13, AutoGenerateField = true)]
        [FunctionalPoint("Precision[19:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA" )]
        public Nullable<long> IdNotaFiscalEntrada
        {
            get
            {
                return this._IdNotaFiscalEntrada;
            }
            set
            {
                // Nullable comparison: null to 42 counts as a change, while null to null and 42 to
                // 42 do not. Both validation and notices are skipped in the unchanged cases.
                if (this._IdNotaFiscalEntrada != value)
                {
                    // The proposed value may be null, since the property is declared nullable.
                    this.ValidateProperty("IdNotaFiscalEntrada", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalEntrada");
                    // Changing this key does not reload or clear the cached LnfNotaFiscalEntrada.
                    // LoadParent must be called again for the association to follow the new value.
                    this._IdNotaFiscalEntrada = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalEntrada");
                }
            }
        }
        /// <summary>
        /// Valor da propriedade IdNotaFiscalFatura
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdNotaFiscalFatura", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Nota Fiscal Fatura", Description = "", Order = 2, AutoGenerateField = true)]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.ID_NOTA_FISCAL_FATURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.ID_NOTA_FISCAL_FATURA" )]
        public int IdNotaFiscalFatura
        {
            get
            {
                return this._IdNotaFiscalFatura;
            }
            set
            {
                // Integer comparison, so reassigning the same bill identifier does nothing.
                if (this._IdNotaFiscalFatura != value)
                {
                    // Validation happens before the changing notice, so the value is checked
                    // before listeners hear of any change.
                    this.ValidateProperty("IdNotaFiscalFatura", value);
                    this.RaiseDataMemberChanging("IdNotaFiscalFatura");
                    this._IdNotaFiscalFatura = value;
                    this.RaiseDataMemberChanged("IdNotaFiscalFatura");
                }
            }
        }
        /// <summary>
        /// Valor da propriedade IdParcela
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Name = "IdParcela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Parcela", Description = "", Order = 4, AutoGenerateField = true)]
        [Key()]
        [FunctionalPoint("Precision[24:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.ID_PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.ID_PARCELA" )]
        public long IdParcela
        {
            get
            {
                return this._IdParcela;
            }
            set
            {
                // The key setter follows the same pattern as the other properties, with no extra
                // guard for being a key. Assigning a new value triggers validation and both
                // notices like any other field.
                if (this._IdParcela != value)
                {
                    this.ValidateProperty("IdParcela", value);
                    this.RaiseDataMemberChanging("IdParcela");
                    // Writing _IdParcela does not update _TemporaryIdParcela once that field has
                    // been seeded by its getter.
                    this._IdParcela = value;
                    this.RaiseDataMemberChanged("IdParcela");
                }
            }
        }
        /// <summary>
        /// Valor da propriedade NumeroFatura
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "NumeroFatura", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [BeltaroStringLength(60)]
        [Editable(true)]
        [Display(Name = "Nº Fatura", Description = "", Order = 3, AutoGenerateField = true)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.NUMERO_FATURA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.NUMERO_FATURA" )]
        public string NumeroFatura
        {
            get
            {
                return this._NumeroFatura;
            }
            set
            {
                // Same value-based string check as CodParcela.
                if (this._NumeroFatura != value)
                {
                    // The proposed bill number is passed to ValidateProperty before it is stored.
                    this.ValidateProperty("NumeroFatura", value);
                    this.RaiseDataMemberChanging("NumeroFatura");
                    this._NumeroFatura = value;
                    this.RaiseDataMemberChanged("NumeroFatura");
                }
            }
        }
        /// <summary>
        /// Valor da propriedade ValorParcela
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ValorParcela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor ", Description = "", Order = 6, AutoGenerateField = true)]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA_PARCELA.VALOR_PARCELA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.VALOR_PARCELA" )]
        public Nullable<decimal> ValorParcela
        {
            get
            {
                return this._ValorParcela;
            }
            set
            {
                // Decimal equality ignores trailing zeros: changing 10.50 to 10.5 counts as
                // unchanged and raises nothing. Going from null to 10.50 is a change.
                if (this._ValorParcela != value)
                {
                    // Validation sees the nullable decimal, so null is passed through as the
                    // proposed value.
                    this.ValidateProperty("ValorParcela", value);
                    this.RaiseDataMemberChanging("ValorParcela");
                    this._ValorParcela = value;
                    this.RaiseDataMemberChanged("ValorParcela");
                }
            }
        }
        /// <summary>
        /// Temporary Key Property
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TemporaryIdParcela", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Parcela (Tmp)", AutoGenerateField = false, Description = "Temporary Key", Order = 4)]
        public long TemporaryIdParcela { get { if (_TemporaryIdParcela.IsNullOrEmpty()) _TemporaryIdParcela = _IdParcela; return _TemporaryIdParcela; } set { if (_TemporaryIdParcela != value) _TemporaryIdParcela = value; } }
        /// <summary>
        /// Valor da propriedade LnfNotaFiscalEntrada
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "LnfNotaFiscalEntrada", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Include()]
        [Display(AutoGenerateField = false)]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Association("FK_LnfNotaFiscalEntrada_LnfNotaFiscalEntradaParcela", "IdNotaFiscalEntrada", "IdNotaFiscalEntrada", IsForeignKey = true)]
        public LnfNotaFiscalEntrada LnfNotaFiscalEntrada
        {
            // Returns whatever was last stored, and does not query the service on demand.
            get
            {
                return this._LnfNotaFiscalEntrada;
            }
            set
            {
                // When the same value is assigned, the setter returns without raising anything.
                if (this._LnfNotaFiscalEntrada != value)
                {
                    // Unlike the data properties, this path skips ValidateProperty and
                    // RaiseDataMemberChanging. After the write it raises only
                    // RaisePropertyChanged.
                    this._LnfNotaFiscalEntrada = value;
                    this.RaisePropertyChanged("LnfNotaFiscalEntrada");
                }
            }
        }
        /// <summary>
        /// Poscionamento dos campos na tela conforme configuração End2End
        /// </summary>
        /// <returns></returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base list is extended in place, not rebuilt, so entries supplied by the base
            // type are kept and the new property maps are appended to them.
            List<EdmEntityMetaData> list = base.CreateMetaDataMaps();
            EdmEntityMetaData item;
            // The first entry for the installment set is reused when present. Otherwise a new
            // entry is created so the maps below always have a target.
            item = list.Where((EdmEntityMetaData e) => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA").FirstOrDefault();
            if (item == null)
            {
                // A newly created entry carries the installment model type and CheckExistence set
                // to false. It is added to the list before its property maps are filled.
                item = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_PARCELA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA" };
                list.Add(item);
            }
            // IdParcela is the only map in this entry with IsKey true, matching the [Key]
            // attribute on the property.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.ID_PARCELA", Source = "IdParcela", Target = "ID_PARCELA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_PARCELA" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.COD_PARCELA", Source = "CodParcela", Target = "COD_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_PARCELA" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.VALOR_PARCELA", Source = "ValorParcela", Target = "VALOR_PARCELA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_PARCELA" });
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.DATA_VENCIMENTO", Source = "DataVencimento", Target = "DATA_VENCIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_PARCELA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_PARCELA" });
            // IdNotaFiscalFatura is registered in the installment entry with IsFK true and the
            // bill set's qualified name, which records the installment-to-bill link.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.ID_NOTA_FISCAL_FATURA", Source = "IdNotaFiscalFatura", Target = "ID_NOTA_FISCAL_FATURA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_FATURA" });
            // The same variable is reassigned to the bill set's entry, so every map from here on
            // is added to that entry, not the installment one.
            item = list.Where((EdmEntityMetaData e) => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA").FirstOrDefault();
            if (item == null)
            {
                // As with the installment set, the bill entry is created only when the base list
                // does not already contain one, and it is then added to the list.
                item = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_ENTRADA_FATURA), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA" };
                list.Add(item);
            }
            // NumeroFatura lives on the bill set, so it is mapped there and not in the installment
            // entry.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.NUMERO_FATURA", Source = "NumeroFatura", Target = "NUMERO_FATURA", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_FATURA" });
            // The second map for IdNotaFiscalFatura marks it as the bill set's key. The source
            // property is the same one mapped as a foreign key above.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.ID_NOTA_FISCAL_FATURA", Source = "IdNotaFiscalFatura", Target = "ID_NOTA_FISCAL_FATURA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA_FATURA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA_FATURA" });
            // The link to the parent invoice is added to the bill entry's map, with IsFK true and
            // the qualified name of LNF_NOTA_FISCAL_ENTRADA.
            item.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LNF_NOTA_FISCAL_ENTRADA_PARCELA.LNF_NOTA_FISCAL_ENTRADA_FATURA.LNF_NOTA_FISCAL_ENTRADA.ID_NOTA_FISCAL_ENTRADA", Source = "IdNotaFiscalEntrada", Target = "ID_NOTA_FISCAL_ENTRADA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_ENTRADA", RelationPropertyName = "LNF_NOTA_FISCAL_ENTRADA" });
            // The returned list is the same instance obtained from the base call, now holding the
            // added or reused entries.
            return list;
        }
    }
    #endregion
}
