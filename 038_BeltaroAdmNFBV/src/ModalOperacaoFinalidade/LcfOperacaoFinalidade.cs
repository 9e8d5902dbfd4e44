/*
 * Exposes rows of the LCF_OPERACAO_FINALIDADE table as a view entity with an integer key and a
 * text description, published as not updatable. Both property setters do nothing when the new
 * value equals the stored one; otherwise they validate, raise a changing notification, store the
 * value and raise a changed notification, in that order. CreateMetaDataMaps ties each property to
 * its column on the BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE entity set.
 * OnSearchingReplacement builds the search query: it applies the caller's dynamic filter, projects
 * rows into this type and keeps only the IDs named in a system parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using Beltaro.Tools;
using Beltaro.Data;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.Composition;


namespace Beltaro.Adm.NF.BV.ModalOperacaoFinalidade
{
    /// <summary>
    /// Classe       : LcfOperacaoFinalidade
    /// Descrição    : Entidade de Visão para LCF_OPERACAO_FINALIDADE
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsUpdatable = false, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LcfOperacaoFinalidade];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LCF_OPERACAO_FINALIDADE];EntityRelations[LCF_FINALIDADE(LCF_FINALIDADE)#LCF_OPERACAO(LCF_OPERACAO)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LcfOperacaoFinalidade")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.ModalOperacaoFinalidade.LcfOperacaoFinalidade")]
    public class LcfOperacaoFinalidade : Entity
    {
        #region :: Atributos Privados ::

        /// <summary>
        /// Backing field for DescOperacaoFinalidade; the property attributes cap it at 60
        /// characters and mark it non-null, and it maps to column DESC_OPERACAO_FINALIDADE.
        /// </summary>
        private string _DescOperacaoFinalidade;
        /// <summary>
        /// Backing field for the entity key; it holds 0 until set, and the metadata map marks its
        /// column ID_OPERACAO_FINALIDADE as the key.
        /// </summary>
        private Int32 _IdOperacaoFinalidade;

        #endregion

        #region :: Propriedades ::

        /// <summary>
        /// Nome da Propriedade: DescOperacaoFinalidade
        /// Tipo de Dados: System.String
        /// Banco de Dados: text(60)
        /// </summary>
        [DataMember(IsRequired = true, Name = "DescOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "FInalidade da Operação", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [BeltaroStringLength(60)]
        [Beltaro.Tools.FunctionalPoint("Precision[60:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE")]
        public string DescOperacaoFinalidade
        {
            get
            {
                return _DescOperacaoFinalidade;
            }

            set
            {
                // String != compares contents, so assigning an equal string, or null over null,
                // triggers no validation and no notifications.
                if (_DescOperacaoFinalidade != value)
                {
                    // Validation comes first, so it sees the incoming value while the field still
                    // holds the old one.
                    ValidateProperty("DescOperacaoFinalidade", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Nome da Propriedade: IdOperacaoFinalidade
        /// Tipo de Dados: System.Int32
        /// Banco de Dados: numeric(0)
        /// </summary>
        [DataMember(IsRequired = true, Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Código da Finalidade da Operação", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key()]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE")]
        public Int32 IdOperacaoFinalidade
        {
            get
            {
                return _IdOperacaoFinalidade;
            }

            set
            {
                // Integer comparison; reassigning the current key value does nothing, so no events
                // fire.
                if (_IdOperacaoFinalidade != value)
                {
                    // Same order as the description setter: validate, notify changing, store,
                    // notify changed.
                    ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        #endregion

        #region :: Construtores ::
        #endregion

        /// <summary>
        /// Retorna a lista plana das entidades da composição.
        /// </summary>
        /// <returns>Lista contendo a própria entidade.</returns>
        public virtual List<object> GetFlatEntities()
        {
            // The composition hierarchy lists only this entity, so the flat list holds just this
            // instance.
            List<object> flatEntities = new List<object>() { this };
            return flatEntities;
        }

        /// <summary>
        /// Reinicia os detalhes da entidade.
        /// </summary>
        public virtual void ResetDetails()
        {
        }

        /// <summary>
        /// Método Utilizado para criar a lista de mapeamento entre a entidade
        /// e as tabelas relacionadas.
        /// </summary>
        /// <returns>Retorna a lista de mapeamento.</returns>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps and adds this view's entry to them, so any maps the
            // base returns are kept.
            List<EdmEntityMetaData> edmEntityMetaDataList = base.CreateMetaDataMaps();

            // Looks up an existing entry for the entity set by its qualified name, so the
            // properties go into that entry instead of a second entry for the same set.
            var edmEntityMetaData = edmEntityMetaDataList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE").FirstOrDefault();

            if (edmEntityMetaData == null)
            {
                // A missing entry is created with CheckExistence off and bound to the
                // LCF_OPERACAO_FINALIDADE model type, then added to the list before its properties
                // are filled in.
                edmEntityMetaData = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LCF_OPERACAO_FINALIDADE), QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE" };
                edmEntityMetaDataList.Add(edmEntityMetaData);
            }

            // Maps property IdOperacaoFinalidade (Source) to column ID_OPERACAO_FINALIDADE
            // (Target) as the key; it is not a foreign key and stays updatable.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // Maps DescOperacaoFinalidade to DESC_OPERACAO_FINALIDADE as an ordinary updatable,
            // non-key column.
            edmEntityMetaData.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", Source = "DescOperacaoFinalidade", Target = "DESC_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            return edmEntityMetaDataList;
        }

        /// <summary>
        /// Operador utilizado para alterar o comportamento da busca de entidades.
        /// </summary>
        /// <param name="context">Contexto de persistência.</param>
        /// <param name="dynQuery">Consulta dinâmica.</param>
        /// <param name="parameters">Parâmetros de busca.</param>
        /// <param name="entitySearchList">Lista de entidades para geração automática do where.</param>
        /// <returns>Retorna a lista de resultados.</returns>
        public static IQueryable<LcfOperacaoFinalidade> OnSearchingReplacement(Beltaro.Administrativo.BM.BeltaroAdministrativo context, string dynQuery, List<System.Data.Entity.Core.Objects.ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            //Buscando lista de operações para comportamento para a tela de monitor de Recebimento
            string parameterOperacoesList = Beltaro.Business.Tools.BeltaroParameters.GetParameter<string>("MONITOR_RECEBIMENTO_ID_OPERACAO_FINALIDADE_NF_CONSUMO");
            // Splits the semicolon-separated parameter, drops empty or whitespace entries and
            // parses each with int.Parse; for example "3;7;;12" gives [3, 7, 12], while an entry
            // such as "a" throws FormatException. This runs when the method is called, not when
            // the query is enumerated.
            List<int> codigoList = parameterOperacoesList.Split(';').Where(x => !string.IsNullOrWhiteSpace(x)).Select(int.Parse).ToList();

            // The caller's dynamic where clause and its parameters apply to the table rows first;
            // the projection copies only the two columns, and the final Contains filter uses the
            // parsed list, so an empty or blank parameter yields no rows. The query itself runs
            // only when the returned IQueryable is enumerated.
            return context.LCF_OPERACAO_FINALIDADE.Where(dynQuery, parameters.ToArray())
                                 .Select(entity => new LcfOperacaoFinalidade()
                                 {
                                     DescOperacaoFinalidade = entity.DESC_OPERACAO_FINALIDADE,
                                     IdOperacaoFinalidade = entity.ID_OPERACAO_FINALIDADE
                                 })
                                 .Where(w => codigoList.Contains(w.IdOperacaoFinalidade));
        }
    }
}
