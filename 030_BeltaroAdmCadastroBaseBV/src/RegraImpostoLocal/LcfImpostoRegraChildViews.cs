/*
 * Defines two child rows of a tax rule, LcfImpostoRegraAutoriza and LcfImpostoRegraOperacao, each
 * an Entity whose properties mirror columns of one table and whose parent LcfImpostoRegra is
 * matched on IdImpostoRegra. Values enter through the property setters, which skip an unchanged
 * value and otherwise validate and raise changing and changed notifications around the assignment.
 * LoadParent then uses IdImpostoRegra to build a serialized search, sends it to
 * RegraImpostoLocalDomainService and stores the first parent returned. CreateMetaDataMaps extends
 * the base Entity metadata with one column map per persisted property, leaving the read-only
 * descriptive strings and the temporary keys unmapped. ChangeState starts at "N", and
 * ResetChangeState puts it back there.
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

namespace Beltaro.Adm.CadastroBase.BV.RegraImpostoLocal
{
    /// <summary>Autorização da Regra (LCF_IMPOSTO_REGRA_AUTORIZA), a child list of the tax rule; written like LcfImpostoRegraLocal.</summary>
    [DataContract(IsReference = false, Name = "LcfImpostoRegraAutoriza")]
    [Serializable()]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", PrimaryKeys = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[];TemporaryKeyName[IdLcfImpostoRegraAutoriza];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA_AUTORIZA:IdLcfImpostoRegraAutoriza];EdmEntityName[LCF_IMPOSTO_REGRA_AUTORIZA];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
    public class LcfImpostoRegraAutoriza : Entity
    {
        /// <summary>
        /// Backing fields for the mapped columns and the parent link. Code in this class that
        /// writes these fields directly bypasses the setters, so it raises no validation or
        /// notification.
        /// </summary>
        private int _IdLcfImpostoRegraAutoriza;
        private long _IdImpostoRegra;
        private long? _IdUsuario;
        private short? _LxTipoAceite;
        /// <summary>
        /// Read-only label that goes with LxTipoAceite. Nothing in this class derives it from the
        /// code, and CreateMetaDataMaps gives it no column.
        /// </summary>
        private string _LxTipoAceiteName;
        /// <summary>
        /// Holds the temporary key once the TemporaryIdLcfImpostoRegraAutoriza getter seeds it from
        /// _IdLcfImpostoRegraAutoriza. Until that first read it keeps its default.
        /// </summary>
        private int _TemporaryIdLcfImpostoRegraAutoriza;
        /// <summary>
        /// Parent rule object, filled by LoadParent or by any caller that assigns LcfImpostoRegra.
        /// It stays null until one of them runs.
        /// </summary>
        private LcfImpostoRegra _LcfImpostoRegra;

        /// <summary>Carrega parent do registro filho</summary>
        public void LoadParent(RegraImpostoLocalDomainService context)
        {
            // LoadParent needs IdImpostoRegra set beforehand, because that value becomes the
            // filter. The search list holds a single EntitySearch against LcfImpostoRegra.
            var paramList = new List<EntitySearch>();
            var expr0 = new EntitySearch("LcfImpostoRegra");
            // The three expressions form one comparison in the order property name, operator,
            // value. With IdImpostoRegra = 42 the search reads IdImpostoRegra == 42.
            expr0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyNameExp, "IdImpostoRegra"));
            expr0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorExp, "=="));
            expr0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueExp, IdImpostoRegra));
            paramList.Add(expr0);
            // The domain service method takes its filter as a string, so the search list is
            // serialized here rather than passed as objects.
            var filterObject = SerializationManager<List<EntitySearch>>.ObjectToString(paramList);
            // FirstOrDefault keeps only the first match and gives null when no rule has that id,
            // which clears LcfImpostoRegra. The Select is an identity projection. Assigning
            // through the property raises a change notification only when the result is a
            // different object from the current parent.
            this.LcfImpostoRegra = context.GetLcfImpostoRegraByEntitySearchNoAssociations(filterObject, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a one-item list holding only this row, because the child has no detail
        /// collections to flatten. ResetDetails is empty for the same reason.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }
        public virtual void ResetDetails() { }
        /// <summary>
        /// Puts ChangeState back to "N", the same value the field starts with.
        /// </summary>
        public virtual void ResetChangeState() { ChangeState = "N"; }

        /// <summary>
        /// Row key and seed of the temporary key. IsRequired and EmitDefaultValue make the data
        /// contract write it even when it holds 0.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdLcfImpostoRegraAutoriza", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Autorização da Regra", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA];IsMeasure[false]")]
        public int IdLcfImpostoRegraAutoriza
        {
            get { return _IdLcfImpostoRegraAutoriza; }
            set
            {
                // The equality guard makes assigning the same value a no-op, so neither validation
                // nor notifications run for it.
                if (_IdLcfImpostoRegraAutoriza != value)
                {
                    // Validation comes first, and the changing notification fires before the field
                    // is written. Listeners of the changing notification therefore still read the
                    // old key, and the changed notification follows the assignment.
                    ValidateProperty("IdLcfImpostoRegraAutoriza", value);
                    RaiseDataMemberChanging("IdLcfImpostoRegraAutoriza");
                    _IdLcfImpostoRegraAutoriza = value;
                    RaiseDataMemberChanged("IdLcfImpostoRegraAutoriza");
                }
            }
        }

        /// <summary>
        /// Id of the parent rule. LoadParent filters on it, and the Association on LcfImpostoRegra
        /// pairs it with the parent's IdImpostoRegra.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto Regra", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_IMPOSTO_REGRA")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        public long IdImpostoRegra
        {
            get { return _IdImpostoRegra; }
            set
            {
                if (_IdImpostoRegra != value)
                {
                    ValidateProperty("IdImpostoRegra", value);
                    RaiseDataMemberChanging("IdImpostoRegra");
                    _IdImpostoRegra = value;
                    RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }

        /// <summary>
        /// Optional user id. Because it is a long?, the lifted != treats null and any number as
        /// different, so moving from null to a value, or back, raises the notifications.
        /// </summary>
        [DataMember(Name = "IdUsuario", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Usuário", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO];IsMeasure[false]")]
        public long? IdUsuario
        {
            get { return _IdUsuario; }
            set
            {
                if (_IdUsuario != value)
                {
                    ValidateProperty("IdUsuario", value);
                    RaiseDataMemberChanging("IdUsuario");
                    _IdUsuario = value;
                    RaiseDataMemberChanged("IdUsuario");
                }
            }
        }

        /// <summary>
        /// Optional acceptance-type code. Its descriptive text lives separately in
        /// LxTipoAceiteName, and this setter does not update that text.
        /// </summary>
        [DataMember(Name = "LxTipoAceite", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Tipo Aceite", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE];IsMeasure[false]")]
        public short? LxTipoAceite
        {
            get { return _LxTipoAceite; }
            set
            {
                if (_LxTipoAceite != value)
                {
                    ValidateProperty("LxTipoAceite", value);
                    RaiseDataMemberChanging("LxTipoAceite");
                    _LxTipoAceite = value;
                    RaiseDataMemberChanged("LxTipoAceite");
                }
            }
        }

        /// <summary>
        /// Editable(false) and ExcludedAsFilter mark this as a shown label only. It has no
        /// BeltaroPublicationField EdmKey and no column map, unlike the four mapped properties.
        /// </summary>
        [DataMember(Name = "LxTipoAceiteName", EmitDefaultValue = true), XmlAttribute]
        [Editable(false)]
        [Display(Name = "Situação", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public string LxTipoAceiteName
        {
            get { return _LxTipoAceiteName; }
            set
            {
                // String != compares content, so assigning an equal string from another source
                // raises nothing.
                if (_LxTipoAceiteName != value)
                {
                    ValidateProperty("LxTipoAceiteName", value);
                    RaiseDataMemberChanging("LxTipoAceiteName");
                    _LxTipoAceiteName = value;
                    RaiseDataMemberChanged("LxTipoAceiteName");
                }
            }
        }

        /// <summary>Identificador temporário para desenvolvimento</summary>
        [DataMember(Name = "TemporaryIdLcfImpostoRegraAutoriza", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Autorização da Regra (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public int TemporaryIdLcfImpostoRegraAutoriza
        {
            get
            {
                // On the first read that finds the temporary key null or empty, it is copied from
                // the real key and kept. For example, with IdLcfImpostoRegraAutoriza = 15 and no
                // temporary key, the getter stores and returns 15. A later key change to 16 does
                // not reach it while the stored value is reported non-empty.
                if (_TemporaryIdLcfImpostoRegraAutoriza.IsNullOrEmpty()) _TemporaryIdLcfImpostoRegraAutoriza = _IdLcfImpostoRegraAutoriza;
                return _TemporaryIdLcfImpostoRegraAutoriza;
            }
            // Unlike the mapped properties, this setter skips both validation and change
            // notifications.
            set { if (_TemporaryIdLcfImpostoRegraAutoriza != value) _TemporaryIdLcfImpostoRegraAutoriza = value; }
        }

        /// <summary>
        /// Navigation to the parent rule. DataMember and Include let it travel with the entity.
        /// XmlIgnore and SoapIgnore keep it out of XML and SOAP serialization, and XmlIgnore wins
        /// over the XmlAttribute on the same member.
        /// </summary>
        [DataMember(Name = "LcfImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LcfImpostoRegra_LcfImpostoRegraAutoriza", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = true)]
        public LcfImpostoRegra LcfImpostoRegra
        {
            get { return _LcfImpostoRegra; }
            set
            {
                // This is a reference comparison, so only a different parent object is stored. The
                // setter raises RaisePropertyChanged instead of the data-member events, and it
                // runs no validation.
                if (_LcfImpostoRegra != value)
                {
                    _LcfImpostoRegra = value;
                    RaisePropertyChanged("LcfImpostoRegra");
                }
            }
        }

        /// <summary>Criar metadados: the mapped properties go to their columns of LCF_IMPOSTO_REGRA_AUTORIZA.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base Entity's metadata list and reuses its entry for
            // LCF_IMPOSTO_REGRA_AUTORIZA when one exists. The maps below then extend that entry
            // instead of adding a second one for the same set.
            var metadatas = base.CreateMetaDataMaps();
            var entityMetadata = metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA").FirstOrDefault();
            if (entityMetadata == null)
            {
                // When no entry exists, a new one is created with CheckExistence false and tied to
                // the LCF_IMPOSTO_REGRA_AUTORIZA model type. It is added to the list so the
                // returned metadata carries it.
                entityMetadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_AUTORIZA), QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA" };
                metadatas.Add(entityMetadata);
            }
            // Each map links a view property (Source) to a column (Target). Only this primary-key
            // map has IsKey true. IdImpostoRegra is mapped as a plain column with IsFK false, and
            // its tie to the parent is declared by the Association on LcfImpostoRegra.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA", Source = "IdLcfImpostoRegraAutoriza", Target = "ID_LCF_IMPOSTO_REGRA_AUTORIZA", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA", RelationPropertyName = "LCF_IMPOSTO_REGRA_AUTORIZA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_IMPOSTO_REGRA", Source = "IdImpostoRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA", RelationPropertyName = "LCF_IMPOSTO_REGRA_AUTORIZA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_USUARIO", Source = "IdUsuario", Target = "ID_USUARIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA", RelationPropertyName = "LCF_IMPOSTO_REGRA_AUTORIZA" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE", Source = "LxTipoAceite", Target = "LX_TIPO_ACEITE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_AUTORIZA", RelationPropertyName = "LCF_IMPOSTO_REGRA_AUTORIZA" });
            // The entity ends with four maps: the key, IdImpostoRegra, IdUsuario and LxTipoAceite.
            // LxTipoAceiteName, the temporary key and the parent navigation have none.
            return metadatas;
        }

        /// <summary>Esse propriedade deve ser utilizada pela classe da camada de negócios para determinar o que fazer durante as atualizações.</summary>
        private string _changeState = "N";
        /// <summary>
        /// Has no change check or notifications. As a DataMember, the state set on one side is
        /// serialized along with the row.
        /// </summary>
        [DataMember]
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }
    }

    /// <summary>Operação Auxiliar da Regra (LCF_IMPOSTO_REGRA_OPERACAO), a child list of the tax rule; written like LcfImpostoRegraLocal.</summary>
    [DataContract(IsReference = false, Name = "LcfImpostoRegraOperacao")]
    [Serializable()]
    [BeltaroPublicationView(IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo", PrimaryKeys = "LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[];TemporaryKeyName[IdImpostoRegraOperacao];ReadOnly[false];Entities[LCF_IMPOSTO_REGRA_OPERACAO:IdImpostoRegraOperacao];EdmEntityName[LCF_IMPOSTO_REGRA_OPERACAO];EdmParentEntityName[LCF_IMPOSTO_REGRA];IsIQueryable[true]")]
    public class LcfImpostoRegraOperacao : Entity
    {
        /// <summary>
        /// Backing fields. _IdOperacao is a non-nullable short, so a new row starts with operation
        /// 0, while _IdFinalidade stays null until it is set.
        /// </summary>
        private long _IdImpostoRegraOperacao;
        private long _IdImpostoRegra;
        private short _IdOperacao;
        private short? _IdFinalidade;
        /// <summary>
        /// Descriptive texts for IdOperacao and IdFinalidade. No code in this class fills them from
        /// the ids, and neither gets a column map.
        /// </summary>
        private string _DescOperacao;
        private string _DescFinalidade;
        /// <summary>
        /// Temporary key typed long to match the long key it is seeded from.
        /// </summary>
        private long _TemporaryIdImpostoRegraOperacao;
        /// <summary>
        /// Parent rule object, null until LoadParent or an assignment fills it.
        /// </summary>
        private LcfImpostoRegra _LcfImpostoRegra;

        /// <summary>Carrega parent do registro filho</summary>
        public void LoadParent(RegraImpostoLocalDomainService context)
        {
            // Same search as the authorization row's LoadParent: one equality test on
            // IdImpostoRegra, serialized and sent to the domain service.
            var paramList = new List<EntitySearch>();
            var expr0 = new EntitySearch("LcfImpostoRegra");
            expr0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyNameExp, "IdImpostoRegra"));
            expr0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.OperatorExp, "=="));
            expr0.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.ValueExp, IdImpostoRegra));
            paramList.Add(expr0);
            var filterObject = SerializationManager<List<EntitySearch>>.ObjectToString(paramList);
            // When no rule matches, LcfImpostoRegra is left null. When several match, only the
            // first in the order the service returns is kept.
            this.LcfImpostoRegra = context.GetLcfImpostoRegraByEntitySearchNoAssociations(filterObject, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Flattening returns this row alone. There are no child collections, so ResetDetails has
        /// nothing to clear.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }
        public virtual void ResetDetails() { }
        /// <summary>
        /// Puts ChangeState back to the starting "N".
        /// </summary>
        public virtual void ResetChangeState() { ChangeState = "N"; }

        /// <summary>
        /// Primary key, typed long. It seeds TemporaryIdImpostoRegraOperacao and is the only
        /// property mapped with IsKey true.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoRegraOperacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Auxiliar da Regra", Description = "", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [Key]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO];IsMeasure[false]")]
        public long IdImpostoRegraOperacao
        {
            get { return _IdImpostoRegraOperacao; }
            set
            {
                if (_IdImpostoRegraOperacao != value)
                {
                    // Validation first, then the changing notification while the old key is still
                    // readable, then the write and the changed notification.
                    ValidateProperty("IdImpostoRegraOperacao", value);
                    RaiseDataMemberChanging("IdImpostoRegraOperacao");
                    _IdImpostoRegraOperacao = value;
                    RaiseDataMemberChanged("IdImpostoRegraOperacao");
                }
            }
        }

        /// <summary>
        /// Id of the parent rule, used both as LoadParent's filter value and as the Association's
        /// foreign side.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Imposto Regra", Description = "", Order = 1, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        public long IdImpostoRegra
        {
            get { return _IdImpostoRegra; }
            set
            {
                if (_IdImpostoRegra != value)
                {
                    ValidateProperty("IdImpostoRegra", value);
                    RaiseDataMemberChanging("IdImpostoRegra");
                    _IdImpostoRegra = value;
                    RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }

        /// <summary>
        /// Required operation id. IsRequired on the data contract and IsNull[false] both treat it
        /// as mandatory, and CreateMetaDataMaps maps it to ID_OPERACAO.
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação", Description = "", Order = 2, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_OPERACAO")]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.ID_OPERACAO];IsMeasure[false]")]
        public short IdOperacao
        {
            get { return _IdOperacao; }
            set
            {
                if (_IdOperacao != value)
                {
                    ValidateProperty("IdOperacao", value);
                    RaiseDataMemberChanging("IdOperacao");
                    _IdOperacao = value;
                    RaiseDataMemberChanged("IdOperacao");
                }
            }
        }

        /// <summary>
        /// Optional purpose id. Null is a valid value, and the guard below treats it as unequal to
        /// any number.
        /// </summary>
        [DataMember(Name = "IdFinalidade", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Finalidade", Description = "", Order = 3, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_FINALIDADE")]
        [FunctionalPoint("IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_OPERACAO.ID_FINALIDADE];IsMeasure[false]")]
        public short? IdFinalidade
        {
            get { return _IdFinalidade; }
            set
            {
                if (_IdFinalidade != value)
                {
                    ValidateProperty("IdFinalidade", value);
                    RaiseDataMemberChanging("IdFinalidade");
                    _IdFinalidade = value;
                    RaiseDataMemberChanged("IdFinalidade");
                }
            }
        }

        /// <summary>
        /// Read-only text shown as the auxiliary operation. It carries no EdmKey and gets no column
        /// map.
        /// </summary>
        [DataMember(Name = "DescOperacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(false)]
        [Display(Name = "Operação Auxiliar", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public string DescOperacao
        {
            get { return _DescOperacao; }
            set
            {
                if (_DescOperacao != value)
                {
                    ValidateProperty("DescOperacao", value);
                    RaiseDataMemberChanging("DescOperacao");
                    _DescOperacao = value;
                    RaiseDataMemberChanged("DescOperacao");
                }
            }
        }

        [DataMember(Name = "DescFinalidade", EmitDefaultValue = true), XmlAttribute]
        [Editable(false)]
        [Display(Name = "Finalidade", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];ObjectClass[TextBox];ExcludedAsFilter[true];FilterDataKey[];IsMeasure[false]")]
        public string DescFinalidade
        {
            get { return _DescFinalidade; }
            set
            {
                if (_DescFinalidade != value)
                {
                    ValidateProperty("DescFinalidade", value);
                    RaiseDataMemberChanging("DescFinalidade");
                    _DescFinalidade = value;
                    RaiseDataMemberChanged("DescFinalidade");
                }
            }
        }

        /// <summary>Identificador temporário para desenvolvimento</summary>
        [DataMember(Name = "TemporaryIdImpostoRegraOperacao", EmitDefaultValue = true), XmlAttribute]
        [Editable(true)]
        [Display(Name = "Operação Auxiliar da Regra (Tmp)", Description = "Temporary Key", Order = 0, AutoGenerateField = false, GroupName = "", ResourceType = null)]
        public long TemporaryIdImpostoRegraOperacao
        {
            get
            {
                // The first time the temporary key reads as null or empty, it is seeded from
                // _IdImpostoRegraOperacao. After that it keeps the value even if the key changes.
                if (_TemporaryIdImpostoRegraOperacao.IsNullOrEmpty()) _TemporaryIdImpostoRegraOperacao = _IdImpostoRegraOperacao;
                return _TemporaryIdImpostoRegraOperacao;
            }
            // Stores without validation or notifications.
            set { if (_TemporaryIdImpostoRegraOperacao != value) _TemporaryIdImpostoRegraOperacao = value; }
        }

        /// <summary>
        /// Parent navigation, paired on IdImpostoRegra by the Association. It is a data member, but
        /// it is left out of XML and SOAP output.
        /// </summary>
        [DataMember(Name = "LcfImpostoRegra", EmitDefaultValue = true), XmlAttribute]
        [Include]
        [Display(AutoGenerateField = false)]
        [XmlIgnore]
        [SoapIgnore]
        [Association("FK_LcfImpostoRegra_LcfImpostoRegraOperacao", "IdImpostoRegra", "IdImpostoRegra", IsForeignKey = true)]
        public LcfImpostoRegra LcfImpostoRegra
        {
            get { return _LcfImpostoRegra; }
            set
            {
                // Only a different parent object is stored, and that raises PropertyChanged alone.
                if (_LcfImpostoRegra != value)
                {
                    _LcfImpostoRegra = value;
                    RaisePropertyChanged("LcfImpostoRegra");
                }
            }
        }

        /// <summary>Criar metadados: the mapped properties go to their columns of LCF_IMPOSTO_REGRA_OPERACAO.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var metadatas = base.CreateMetaDataMaps();
            // Reuses the base entry for LCF_IMPOSTO_REGRA_OPERACAO if there is one. Otherwise the
            // block below creates and adds it.
            var entityMetadata = metadatas.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_OPERACAO").FirstOrDefault();
            if (entityMetadata == null)
            {
                entityMetadata = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_IMPOSTO_REGRA_OPERACAO), QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_OPERACAO" };
                metadatas.Add(entityMetadata);
            }
            // Only this key map has IsKey true. IdImpostoRegra follows as a plain column with IsFK
            // false.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA_OPERACAO", Source = "IdImpostoRegraOperacao", Target = "ID_IMPOSTO_REGRA_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_OPERACAO", RelationPropertyName = "LCF_IMPOSTO_REGRA_OPERACAO" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_IMPOSTO_REGRA", Source = "IdImpostoRegra", Target = "ID_IMPOSTO_REGRA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_OPERACAO", RelationPropertyName = "LCF_IMPOSTO_REGRA_OPERACAO" });
            // IdOperacao and IdFinalidade get plain column maps. DescOperacao, DescFinalidade and
            // the temporary key get none, so this entity also ends with four maps.
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_OPERACAO", Source = "IdOperacao", Target = "ID_OPERACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_OPERACAO", RelationPropertyName = "LCF_IMPOSTO_REGRA_OPERACAO" });
            entityMetadata.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_IMPOSTO_REGRA_OPERACAO.ID_FINALIDADE", Source = "IdFinalidade", Target = "ID_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_IMPOSTO_REGRA_OPERACAO", RelationPropertyName = "LCF_IMPOSTO_REGRA_OPERACAO" });
            return metadatas;
        }

        /// <summary>Esse propriedade deve ser utilizada pela classe da camada de negócios para determinar o que fazer durante as atualizações.</summary>
        private string _changeState = "N";
        /// <summary>
        /// Has no change check or notifications. It is serialized with the row as a DataMember.
        /// </summary>
        [DataMember]
        public string ChangeState { get { return _changeState; } set { _changeState = value; } }
    }
}
