/*
 * Holds one log row of a romaneio (date/time, description, user id and name) and a reference to
 * its parent StkRomaneio, published as a non-updatable view keyed by
 * STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG. CreateMetaDataMaps tells the data layer how each property
 * maps to a column of STK_ROMANEIO_LOG, and how the foreign key maps through the STK_ROMANEIO
 * entity set. LoadParent fills the StkRomaneio reference on demand by querying the domain service
 * with the current IdStkRomaneio, so the id must be set before it is called. Each scalar setter
 * validates the new value and raises changing/changed notifications only when the value really
 * differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

// Namespace para a view do BeltaroPublication
namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// Log de alterações que ocorrem no romaneio.
    /// Chave primária: IdStkRomaneioLog
    /// </summary>
    [FunctionalPoint(@"ClassDescription[ ];DisplayName[Log];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[Select 1 From #ParentAlias#.STK_ROMANEIO_LOG_LISTA as #Alias#];EdmEntityName[STK_ROMANEIO_LOG];EntityRelations[STK_ROMANEIO(STK_ROMANEIO)#STK_ROMANEIO1(STK_ROMANEIO)#TBC_GRUPO_ECONOMICO(TBC_GRUPO_ECONOMICO)#GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#TBC_FILIAL(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FILIAL1(TBC_FILIAL)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)#PRD_TABELA_PRECO(PRD_TABELA_PRECO)#PRD_TABELA_PRECO_GRUPO(PRD_TABELA_PRECO_GRUPO)#TAB_PRECO_CUSTO(PRD_TABELA_PRECO)#TAB_PRECO_BASE(PRD_TABELA_PRECO)#TBC_BANDEIRA_REDE(TBC_BANDEIRA_REDE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)#LJV_LOJA(LJV_LOJA)#TBC_REGIAO_COMERCIAL(TBC_REGIAO_COMERCIAL)#LJV_CANAL_VENDA(LJV_CANAL_VENDA)#STK_DEPOSITO(STK_DEPOSITO)#GEO_CEP(GEO_CEP)#AGRUPAMENTO_SORTIMENTO(LJV_LOJA_AGRUPAMENTO)#AGRUPAMENTO_COMERCIAL(LJV_LOJA_AGRUPAMENTO)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#LJV_LOJA1(LJV_LOJA)#STK_ROMANEIO_AJUSTE_LISTA(STK_ROMANEIO_AJUSTE)#STK_ROMANEIO_ENTRADA(STK_ROMANEIO)#STK_ROMANEIO_SAIDA(STK_ROMANEIO)#STK_ROMANEIO_NF_LISTA(STK_ROMANEIO_NF)#TBC_TRANSPORTADORA(TBC_TRANSPORTADORA)#CRM_PFJ(CRM_PFJ)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#TBC_INTERMEDIADOR_TRANSACAO(TBC_INTERMEDIADOR_TRANSACAO)];EdmParentEntityName[STK_ROMANEIO];IsIQueryable[true]")]
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG", IsUpdatable = false, 
        EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [DataContract(IsReference = false, Name = "StkRomaneioLog")]
    public class StkRomaneioLog: Entity
    {
        
        // Nullable to match IsNull[true] on DataHora; the other scalar columns that are not
        // strings are non-nullable value types.
        private Nullable<System.DateTime> _DataHora;
        private string _Descricao;
        // Foreign key to the parent romaneio; LoadParent searches on this value, and the
        // association on StkRomaneio pairs it with the parent's IdStkRomaneio.
        private long _IdStkRomaneio;
        // Primary key, an int while the foreign and user ids are long; marked
        // IsAutomaticSequency[true] in its FunctionalPoint metadata.
        private int _IdStkRomaneioLog;
        private long _IdUsuario;
        private string _NomeUsuario;
        // Cached parent object, filled by LoadParent or by whoever sets the property; it has no
        // entry in the metadata map, so it is not written as a column.
        private StkRomaneio _StkRomaneio;
        
        // Starts from the base class maps, finds or creates the entry for the
        // BeltaroOperacional.STK_ROMANEIO_LOG set, appends one property map per column, and
        // returns the whole list. If the base already returned an entry for this set, that entry's
        // PropertiesMap is extended rather than replaced.
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> mapList = base.CreateMetaDataMaps();
            // FirstOrDefault yields null when the base list has no entry for this set, which is
            // the case handled just below.
            EdmEntityMetaData meta = mapList.Where(e => e.QualifiedEntitySetName == 
                "BeltaroOperacional.STK_ROMANEIO_LOG").FirstOrDefault();
            if (meta == null)
                {
            // New entries are bound to the BM entity type; CheckExistence is set to false on the
            // entry.
            meta = new EdmEntityMetaData
                       {
                           CheckExistence = false,
                           EdmEntityType = typeof(Beltaro.Operacional.BM.STK_ROMANEIO_LOG),
                           QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG"
                       };
            // The entry is added to the list before its property maps are filled, so the same
            // object is both stored and mutated below.
            mapList.Add(meta);
                }
            // Plain columns: Source is the property name on this class, Target the column name;
            // none of these are keys.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                {EdmKey = "STK_ROMANEIO_LOG.DATA_HORA", Source = "DataHora", Target = "DATA_HORA",
                    NoUpdatable = false, IsKey = false, IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                {EdmKey = "STK_ROMANEIO_LOG.DESCRICAO", Source = "Descricao", Target = "DESCRICAO",
                    NoUpdatable = false, IsKey = false, IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                {EdmKey = "STK_ROMANEIO_LOG.ID_USUARIO", Source = "IdUsuario", Target = "ID_USUARIO",
                    NoUpdatable = false, IsKey = false, IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG"});
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                {EdmKey = "STK_ROMANEIO_LOG.NOME_USUARIO", Source = "NomeUsuario", Target = "NOME_USUARIO",
                    NoUpdatable = false, IsKey = false, IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG"});
            // The only map with IsKey = true, matching the KeyAttribute on IdStkRomaneioLog and
            // the PrimaryKeys of the view attribute.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                {EdmKey = "STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG", Source = "IdStkRomaneioLog", Target = "ID_STK_ROMANEIO_LOG",
                    TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_LOG", RelationPropertyName = "STK_ROMANEIO_LOG"});
            // The foreign key differs from the others: its EdmKey runs through the relation, and
            // both QualifiedEntitySetName and RelationPropertyName point at STK_ROMANEIO instead
            // of STK_ROMANEIO_LOG, so the id is resolved through the parent set.
            meta.PropertiesMap.Add(new EdmEntityPropertydMap()
                {EdmKey = "STK_ROMANEIO_LOG.STK_ROMANEIO.ID_STK_ROMANEIO", Source = "IdStkRomaneio", Target = "ID_STK_ROMANEIO",
                    TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO", RelationPropertyName = "STK_ROMANEIO"});
            return mapList;
        }

        // Builds a single equality search on StkRomaneio, serializes it to a string for the domain
        // service and keeps the first result. Example: with IdStkRomaneio = 42 the search reads
        // IdStkRomaneio == 42; if nothing matches, StkRomaneio is set to null.
        public void LoadParent(RomaneioNfSaidaDomainService context)
        {
            List<EntitySearch> searchs = new List<EntitySearch>();

            EntitySearch search = new EntitySearch("StkRomaneio");

            // The three expressions form one comparison read in order: field name, operator,
            // value; reordering them changes what the search means.
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.FieldName, "IdStkRomaneio"));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Expression, "=="));
            search.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdStkRomaneio));

            searchs.Add(search);

            // The service takes the search list as a serialized string, hence
            // SerializationManager; the second argument is passed as an empty string.
            var romaneioes = context.GetStkRomaneioByEntitySearchNoAssociations(
                SerializationManager<List<EntitySearch>>.ObjectToString(searchs), "");

            // Select(r => r) leaves each item unchanged; FirstOrDefault takes the first match or
            // null. Assigning through the property raises PropertyChanged only when the returned
            // reference differs.
            StkRomaneio = romaneioes.Select(r => r).FirstOrDefault();
        }
        
    
        // Returns a list holding only this instance, since the entity owns no child collections to
        // flatten; derived classes may override to add more.
        public virtual List<Object> GetFlatEntities()
        {
            List<Object> result = new List<Object>() { this };
            return result;
        }
    
        // Left empty because there are no detail collections to clear; kept virtual so derived
        // classes can add their own reset.
        public virtual void ResetDetails()
        {

        }
        
        // Shown with the date format "d" in a DateTimeTextBox and is nullable per IsNull[true].
        [DisplayAttribute(Description=@"", Order=1, ResourceType=null, AutoGenerateField=true, GroupName=@"", Name=@"Data Hora")]
        [DataMember(EmitDefaultValue=true, Name=@"DataHora")]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[d];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTimeTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_LOG.DATA_HORA];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO_LOG.DATA_HORA",IsSuggestion=false, LookUpInfo="")]
        [EditableAttribute(true)]
        [XmlAttribute]
        public Nullable<System.DateTime> DataHora
        {
            get
            {
                return this._DataHora;
            }
            set
            {
                // Events fire only on a real change; for the nullable date, null compared with
                // null counts as equal, so setting null twice raises nothing.
                if (this._DataHora != value)
                {
                   // Validation runs with the incoming value before the changing notification and
                   // before the field is overwritten, so listeners never see a value that has not
                   // been validated.
                   this.ValidateProperty("DataHora", value);
                   this.RaiseDataMemberChanging("DataHora");
                   this._DataHora = value;
                   this.RaiseDataMemberChanged("DataHora");
                }
            }
        }
        
        // Text limited to 200 characters by BeltaroStringLength, matching Precision[200:0].
        [FunctionalPoint(@"Precision[200:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_LOG.DESCRICAO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO_LOG.DESCRICAO",IsSuggestion=false, LookUpInfo="")]
        [BeltaroStringLength(200)]
        [DisplayAttribute(Description=@"", Order=2, ResourceType=null, AutoGenerateField=true, GroupName=@"", Name=@"Descricao")]
        [DataMember(EmitDefaultValue=true, Name=@"Descricao")]
        [EditableAttribute(true)]
        [XmlAttribute]
        public string Descricao
        {
            get
            {
                return this._Descricao;
            }
            set
            {
                // String != compares contents, so assigning equal text held in a different string
                // instance raises no events.
                if (this._Descricao != value)
                {
                   this.ValidateProperty("Descricao", value);
                   this.RaiseDataMemberChanging("Descricao");
                   this._Descricao = value;
                   this.RaiseDataMemberChanged("Descricao");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_LOG.STK_ROMANEIO.ID_STK_ROMANEIO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO_LOG.STK_ROMANEIO.ID_STK_ROMANEIO",IsSuggestion=false, LookUpInfo="")]
        [DisplayAttribute(Description=@"", Order=3, ResourceType=null, AutoGenerateField=false, GroupName=@"", Name=@"Id Stk Romaneio")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"IdStkRomaneio")]
        [EditableAttribute(true)]
        [XmlAttribute]
        public long IdStkRomaneio
        {
            get
            {
                return this._IdStkRomaneio;
            }
            set
            {
                // Changing the id does not touch the cached StkRomaneio; call LoadParent
                // afterwards if the parent object must follow the new id.
                if (this._IdStkRomaneio != value)
                {
                   this.ValidateProperty("IdStkRomaneio", value);
                   this.RaiseDataMemberChanging("IdStkRomaneio");
                   this._IdStkRomaneio = value;
                   this.RaiseDataMemberChanged("IdStkRomaneio");
                }
            }
        }
        
        // Entity key for the view; it shares display Order 3 with IdStkRomaneio.
        [KeyAttribute()]
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO_LOG.ID_STK_ROMANEIO_LOG",IsSuggestion=false, LookUpInfo="")]
        [DisplayAttribute(Description=@"", Order=3, ResourceType=null, AutoGenerateField=false, GroupName=@"", Name=@"Id Stk Romaneio Log")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"IdStkRomaneioLog")]
        [EditableAttribute(true)]
        [XmlAttribute]
        public int IdStkRomaneioLog
        {
            get
            {
                return this._IdStkRomaneioLog;
            }
            set
            {
                if (this._IdStkRomaneioLog != value)
                {
                   this.ValidateProperty("IdStkRomaneioLog", value);
                   this.RaiseDataMemberChanging("IdStkRomaneioLog");
                   this._IdStkRomaneioLog = value;
                   this.RaiseDataMemberChanged("IdStkRomaneioLog");
                }
            }
        }
        
        [FunctionalPoint(@"Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_LOG.ID_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO_LOG.ID_USUARIO",IsSuggestion=false, LookUpInfo="")]
        [DisplayAttribute(Description=@"", Order=4, ResourceType=null, AutoGenerateField=false, GroupName=@"", Name=@"Id Usuario")]
        [DataMember(IsRequired=true, EmitDefaultValue=true, Name=@"IdUsuario")]
        [EditableAttribute(true)]
        [XmlAttribute]
        public long IdUsuario
        {
            get
            {
                return this._IdUsuario;
            }
            set
            {
                // Same pattern as the other scalar setters: compare, validate, notify changing,
                // assign, notify changed.
                if (this._IdUsuario != value)
                {
                   this.ValidateProperty("IdUsuario", value);
                   this.RaiseDataMemberChanging("IdUsuario");
                   this._IdUsuario = value;
                   this.RaiseDataMemberChanged("IdUsuario");
                }
            }
        }
        
        // User name limited to 50 characters, matching Precision[50:0]; nullable per IsNull[true].
        [FunctionalPoint(@"Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO_LOG.NOME_USUARIO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey="STK_ROMANEIO_LOG.NOME_USUARIO",IsSuggestion=false, LookUpInfo="")]
        [BeltaroStringLength(50)]
        [DisplayAttribute(Description=@"", Order=5, ResourceType=null, AutoGenerateField=true, GroupName=@"", Name=@"Nome Usuario")]
        [DataMember(EmitDefaultValue=true, Name=@"NomeUsuario")]
        [EditableAttribute(true)]
        [XmlAttribute]
        public string NomeUsuario
        {
            get
            {
                return this._NomeUsuario;
            }
            set
            {
                if (this._NomeUsuario != value)
                {
                   this.ValidateProperty("NomeUsuario", value);
                   this.RaiseDataMemberChanging("NomeUsuario");
                   this._NomeUsuario = value;
                   this.RaiseDataMemberChanged("NomeUsuario");
                }
            }
        }
        
        // Navigation to the parent romaneio through FK_StkRomaneio_StkRomaneioLog, joining
        // IdStkRomaneio on both sides; IncludeAttribute marks it to be sent with the log entity.
        [DisplayAttribute(AutoGenerateField=false)]
        [AssociationAttribute("FK_StkRomaneio_StkRomaneioLog", "IdStkRomaneio", "IdStkRomaneio", IsForeignKey=true)]
        [SoapIgnore]
        [XmlIgnore]
        [DataMember(EmitDefaultValue=true, Name=@"StkRomaneio")]
        [IncludeAttribute()]
        [XmlAttribute]
        public StkRomaneio StkRomaneio
        {
            get
            {
                return this._StkRomaneio;
            }
            set
            {
                // Compared by reference through the object casts, so an equal but distinct parent
                // instance still counts as a change; unlike the scalar setters this one skips
                // ValidateProperty and the changing event, raising only PropertyChanged.
                if ((object)this._StkRomaneio != (object)value)
                {
                   this._StkRomaneio = value;
                   this.RaisePropertyChanged("StkRomaneio");
                }
            }
        }
    }
}
