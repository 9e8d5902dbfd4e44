/*
 * Represents an economic-group record that hangs under a tax-rule record (LcfImpostoRegra) and
 * carries a description, an integer key and a temporary copy of that key. LoadParent fills the
 * parent reference by building a search on this record's IdGpecon, serializing it and passing it
 * to the domain service. The data setters validate and raise changing and changed notifications
 * only when the value really changes. CreateMetaDataMaps adds the mapping from the key and
 * description properties to the TBC_GRUPO_ECONOMICO columns on top of what the base class returns.
 * ChangeState starts as "N" and ResetChangeState puts it back to that value.
 */
namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using System.ServiceModel;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using Beltaro.Federado.BM;
    using Beltaro.Tools;
    using System.Xml;
    using Beltaro.Data;
    using Beltaro.Framework.BV;
    using System.Linq.Expressions;
    using System.Transactions;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel.Composition;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ComponentModel;
    using Beltaro.Adm.Configuracao.BM;
    using Beltaro.Operacional.BM;
    using Beltaro.Administrativo.BM;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Business.Tools;

    /// <summary>
    /// Grupo Economico
    /// </summary>
    [global::System.Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdGpecon];ReadOnly[false];Entities[TBC_GRUPO_ECONOMICO:IdGpecon];SubQueryInfo[Select 1 From #ParentAlias#.LCF_IMPOSTO_REGRA_LOCAL_LISTA.TBC_PFJ.TBC_GRUPO_ECONOMICO_LISTA as #Alias#];EdmEntityName[TBC_GRUPO_ECONOMICO];EntityRelations[GPECON_SUPERIOR(TBC_GRUPO_ECONOMICO)#TBC_PFJ(TBC_PFJ)#GEO_CEP(GEO_CEP)#GEO_MUNICIPIO(GEO_MUNICIPIO)#GEO_UNIDADE_FEDERACAO(GEO_UNIDADE_FEDERACAO)#GEO_PAIS(GEO_PAIS)#LCF_REGIME_TRIBUTARIO(LCF_REGIME_TRIBUTARIO)#LCF_AGRUPADOR_REGRA_PFJ(LCF_AGRUPADOR_REGRA_PFJ)#LCF_INDICADOR_FISCAL_PFJ(LCF_INDICADOR_FISCAL_PFJ)#TBC_CLIENTE_ATACADO_LISTA(TBC_CLIENTE_ATACADO)#TBC_PFJ1(TBC_PFJ)#TCS_MOEDA_INDICADOR(TCS_MOEDA_INDICADOR)#LCF_AGRUPADOR_REGRA(LCF_AGRUPADOR_REGRA)#TBC_FILIAL_LISTA(TBC_FILIAL)#MATRIZ_CONTABIL(TBC_FILIAL)#LCF_AGRUPADOR_REGRA_FILIAL(LCF_AGRUPADOR_REGRA_FILIAL)#TBC_FORNECEDOR_LISTA(TBC_FORNECEDOR)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TBC_TRANSPORTADORA_LISTA(TBC_TRANSPORTADORA)];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "TbcGrupoEconomico")]
    [BeltaroPublicationView(PrimaryKeys = "TBC_GRUPO_ECONOMICO.ID_GPECON", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    public class TbcGrupoEconomico : Beltaro.Data.Entity
    {
        #region Campos
        /// <summary>
        /// Desc Grupo Economico
        /// </summary>
        private string _DescGrupoEconomico;
        /// <summary>
        /// Id Gpecon
        /// </summary>
        private int _IdGpecon;
        /// <summary>
        /// Temporary Key 
        /// Id Gpecon(Tmp)
        /// </summary>
        private int _TemporaryIdGpecon;
        /// <summary>
        /// LcfImpostoRegra
        /// </summary>
        private LcfImpostoRegra _LcfImpostoRegra;
        #endregion
        #region Métodos
        /// <summary>
        /// Carrega parent do registro filho
        /// </summary>
        public void LoadParent(RegraImpostoLocalDomainService context)
        {
            // Builds one EntitySearch whose three expressions read as the condition IdGpecon ==
            // this record's key. For example, a record with IdGpecon 7 searches LcfImpostoRegra
            // for IdGpecon == 7.
            var paramList = new System.Collections.Generic.List<Beltaro.Tools.EntitySearch>();
            Beltaro.Tools.EntitySearch expr0 = new Beltaro.Tools.EntitySearch("LcfImpostoRegra");
            expr0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.PropertyNameExp, "IdGpecon"));
            expr0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.OperatorExp, "=="));
            expr0.Expressions.Add(new Beltaro.Tools.EntitySearchExpression(Beltaro.Tools.EntitySearchExpressionName.ValueExp, IdGpecon));
            paramList.Add(expr0);
            // The domain service method takes the filter as a string, so the search list is
            // serialized with SerializationManager before the call.
            var filterObject = Beltaro.Tools.SerializationManager<System.Collections.Generic.List<Beltaro.Tools.EntitySearch>>.ObjectToString(paramList);
            // FirstOrDefault leaves LcfImpostoRegra null when nothing matches and keeps only the
            // first row when several match. Select(r => r) returns each row unchanged. The value
            // is assigned through the property, so a notification is raised only when the
            // reference differs.
            this.LcfImpostoRegra = context.GetLcfImpostoRegraByEntitySearchNoAssociations(filterObject, "").Select(r => r).FirstOrDefault();
        }
        // Returns a list with this entity as its only element, because the class holds no child
        // collections to flatten.
        public virtual System.Collections.Generic.List<Object> GetFlatEntities()
        {
            var returnValue = new System.Collections.Generic.List<Object> { this };
            return returnValue;
        }
        // Has no body, since the class has no detail collections to clear.
        public virtual void ResetDetails()
        {
        }
        public virtual void ResetChangeState()
        {
            // "N" is the same value the backing field gets at construction, so this returns the
            // record to its initial change state.
            ChangeState = "N";
        }
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "DescGrupoEconomico")]
        [DisplayAttribute(Name = "Desc Grupo Economico", Description = "", GroupName = "", AutoGenerateField = true, Order = 1)]
        [EditableAttribute(true)]
        [XmlAttribute]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        /// <summary>
        /// Propriedade: Desc Grupo Economico
        /// </summary>
        public string DescGrupoEconomico
        {
            get
            {
                return _DescGrupoEconomico;
            }
            set
            {
                // Assigning an equal string does nothing: there is no validation and no
                // notification. Otherwise validation runs first, then the changing notification,
                // the store and the changed notification. Listeners on changing therefore still
                // see the old value, and listeners on changed see the new one.
                if (_DescGrupoEconomico != value)
                {
                    ValidateProperty("DescGrupoEconomico", value);
                    RaiseDataMemberChanging("DescGrupoEconomico");
                    _DescGrupoEconomico = value;
                    RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "IdGpecon")]
        [DisplayAttribute(Name = "Id Gpecon", Description = "", GroupName = "", AutoGenerateField = true, Order = 3)]
        [EditableAttribute(true)]
        [KeyAttribute()]
        [XmlAttribute]
        [FunctionalPoint("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[TBC_GRUPO_ECONOMICO.ID_GPECON];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON")]
        /// <summary>
        /// Propriedade: Id Gpecon
        /// </summary>
        public int IdGpecon
        {
            get
            {
                return _IdGpecon;
            }
            set
            {
                // Uses the same pattern as the description setter. This is the entity key:
                // KeyAttribute marks it, and CreateMetaDataMaps maps it with IsKey true.
                if (!(_IdGpecon == value))
                {
                    ValidateProperty("IdGpecon", value);
                    RaiseDataMemberChanging("IdGpecon");
                    _IdGpecon = value;
                    RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        [DataMember(EmitDefaultValue = true, Name = "TemporaryIdGpecon")]
        [DisplayAttribute(Name = "Id Gpecon (Tmp)", Description = "Temporary Key", GroupName = "", AutoGenerateField = false, Order = 3)]
        [EditableAttribute(true)]
        [XmlAttribute]
        /// <summary>
        /// Temporary Key 
        /// Propriedade: Id Gpecon(Tmp)
        /// </summary>
        public int TemporaryIdGpecon
        {
            get
            {
                // The getter writes state. When the IsNullOrEmpty extension reports the temporary
                // field as empty, it copies the current IdGpecon into that field and keeps it.
                // Once the copy is no longer empty, later changes to IdGpecon no longer reach it.
                if (_TemporaryIdGpecon.IsNullOrEmpty()) _TemporaryIdGpecon = _IdGpecon;
                return _TemporaryIdGpecon;
            }
            set
            {
                // Unlike the data members, this setter stores the value with no validation and no
                // notifications.
                if (!(_TemporaryIdGpecon == value)) _TemporaryIdGpecon = value;
            }
        }
        [DataMember(EmitDefaultValue = true, Name = "LcfImpostoRegra")]
        [IncludeAttribute()]
        [DisplayAttribute(AutoGenerateField = false)]
        [AssociationAttribute("FK_LcfImpostoRegra_TbcGrupoEconomico", "IdGpecon", "IdGpecon", IsForeignKey = true)]
        [XmlIgnore]
        [SoapIgnore]
        [XmlAttribute]
        /// <summary>
        /// Propriedade: LcfImpostoRegra
        /// </summary>
        public LcfImpostoRegra LcfImpostoRegra
        {
            get
            {
                return _LcfImpostoRegra;
            }
            set
            {
                // Unlike the data setters, this setter has no validation and no changing
                // notification. It also uses RaisePropertyChanged rather than
                // RaiseDataMemberChanged.
                if (!ReferenceEquals(_LcfImpostoRegra, value))
                {
                    _LcfImpostoRegra = value;
                    // The notification names this property; only a different reference raises it.
                    RaisePropertyChanged("LcfImpostoRegra");
                }
            }
        }
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData selfEdmEntityMap;
            // Starts from the base class's maps and looks for an existing entry for this entity
            // set. If none exists, it creates one with CheckExistence false and the
            // TBC_GRUPO_ECONOMICO type and adds it to the list.
            var returnValue = base.CreateMetaDataMaps();
            selfEdmEntityMap = returnValue.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO").FirstOrDefault();
            if (selfEdmEntityMap == null)
            {
                selfEdmEntityMap = new Beltaro.Data.EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.TBC_GRUPO_ECONOMICO), QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO" };
                returnValue.Add(selfEdmEntityMap);
            }
            // The properties map is appended to, not replaced. The key property goes to ID_GPECON
            // with IsKey true, and the description goes to DESC_GRUPO_ECONOMICO. Both have
            // NoUpdatable false. This method does not map TemporaryIdGpecon or LcfImpostoRegra to
            // any column.
            selfEdmEntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.ID_GPECON", Source = "IdGpecon", Target = "ID_GPECON", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            selfEdmEntityMap.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { EdmKey = "TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO", Source = "DescGrupoEconomico", Target = "DESC_GRUPO_ECONOMICO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_GRUPO_ECONOMICO", RelationPropertyName = "TBC_GRUPO_ECONOMICO" });
            return returnValue;
        }
        #endregion
        // Sets nothing itself. Both ints start at 0, the string and the parent reference start
        // null, and ChangeState starts as "N" from its field initializer.
        public TbcGrupoEconomico()
        {
        }

        // The ChangeState setter stores any value as given, with no validation and no
        // notification, unlike the data members.
        private string _changeState = "N";
        [DataMember]
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }
    }
}
