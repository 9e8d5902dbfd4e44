/*
 * Defines the dashboard's filter record: nullable store, city and day fields for the search
 * criteria, plus a Guid key that the dashboard's rows name as their parent key. Its search
 * replacement reads nothing from the database and returns one new record built from the criteria
 * list, so every search of this view yields exactly one record. The key is made on first read and
 * then kept, so each row linked to the record sees the same value until something sets a new one.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Beltaro.Data;
using Beltaro.Operacional.BM;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Cons01.BV.ConsultaOperacionalAtendimentoLojaDash
{
    /// <summary>
    /// Filter record of the attendance dashboard, written like the OLAP screen's LjvAtendimentoFiltros: it echoes the
    /// store, city and day criteria of the search and is the parent (EntityUniqueKey) of the dashboard's rows
    /// (AtendimentoVendedor, LjvMovimentoTrocaW), whose queries take those criteria as theirs.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(IsReference=false, Name="LjvAtendimentoDash")]
    [Beltaro.Tools.BeltaroPublicationViewAttribute(PrimaryKeys="LjvAtendimentoDash.EntityUniqueKey", IsUpdatable=false, EdmName="Beltaro.Operacional.BM.BeltaroOperacional")]
    [System.Serializable()]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Filtros];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LjvAtendimentoDash,LjvAtendimentoDash.AtendimentoVendedor,LjvAtendimentoDash.LjvMovimentoTrocaW];IsOlap[false];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LJV_ATENDIMENTO];EntityRelations[ ];EdmParentEntityName[];IsIQueryable[false]")]
    public partial class LjvAtendimentoDash : Beltaro.Data.Entity
    {
        /// <summary>One filter record whose fields are copied from the search criteria; the query text and its parameters select no rows of their own.</summary>
        public static IQueryable<LjvAtendimentoDash> OnSearchingReplacement(BeltaroOperacional context, string filterExpression, List<ObjectParameter> parameters, List<EntitySearch> entitySearchList)
        {
            // A new record is made on each call, so its key stays unset until first read and each
            // search produces a record with a key of its own.
            var filtro = new LjvAtendimentoDash();
            // CopyFromSearch fills the fields from the criteria list before the record is wrapped.
            // context, filterExpression and parameters are never read.
            filtro.CopyFromSearch(entitySearchList);
            // Wrapping a one-item list makes the result an in-memory queryable. Any further
            // filter, sort or paging a caller applies therefore runs on this single record, not on
            // the database.
            return new List<LjvAtendimentoDash> { filtro }.AsQueryable();
        }

        /// <summary>
        /// Store id criterion. It is hidden from generated forms (AutoGenerateField false) and tied
        /// to the LookUpLjvLoja lookup, and it stays null unless something sets it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Loja", Description="", AutoGenerateField=false, GroupName="", ResourceType=null, Order=1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="IdLoja")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.ID_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="LookUpLjvLoja", EdmKey="LJV_ATENDIMENTO.ID_LOJA")]
        public int? IdLoja { get; set; }

        /// <summary>
        /// Store code criterion. Unlike the other fields, its filter key points at LJV_LOJA
        /// directly rather than through LJV_ATENDIMENTO.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cód. Loja", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=2)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="CodLoja")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_LOJA.COD_LOJA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_LOJA.COD_LOJA")]
        public string CodLoja { get; set; }

        /// <summary>
        /// City criterion, reached from the attendance through its store
        /// (LJV_ATENDIMENTO.LJV_LOJA.CIDADE), which is the same path the Loja rows use for their
        /// Cidade.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Cidade", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=3)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="Cidade")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.LJV_LOJA.CIDADE];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.LJV_LOJA.CIDADE")]
        public string Cidade { get; set; }

        /// <summary>
        /// Day criterion, edited as a DateTime. Like the other criteria it is nullable, so an unset
        /// day stays null rather than taking a default date.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="Data Atendimento", Description="", AutoGenerateField=true, GroupName="", ResourceType=null, Order=4)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=true, Name="DataAtendimento")]
        [System.Xml.Serialization.XmlAttribute()]
        [Beltaro.Tools.FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[DateTime];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LJV_ATENDIMENTO.DATA_ATENDIMENTO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationFieldAttribute(IsSuggestion=false, LookUpInfo="", EdmKey="LJV_ATENDIMENTO.DATA_ATENDIMENTO")]
        public DateTime? DataAtendimento { get; set; }

        /// <summary>
        /// Backing field for the key. It is read only through the getter, which fills it on demand.
        /// </summary>
        private Guid _entityUniqueKey;

        /// <summary>The record key: a new Guid on the first read while unset; the dashboard's rows point at it.</summary>
        [System.ComponentModel.DataAnnotations.Key()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=true, Name="EntityUniqueKey")]
        [System.Xml.Serialization.XmlAttribute()]
        public Guid EntityUniqueKey
        {
            // The getter tests the field, not the property, so reading never recurses. Once a Guid
            // is stored, every later read returns it. Example: two reads of one record give the
            // same Guid, while a second new record gives a different one.
            get { if (_entityUniqueKey.IsNullOrEmpty()) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            // Acts only when the value differs, in this order: validation, the changing notice,
            // the assignment, then the changed notice. Because it compares with the field, a set
            // does not generate a key first.
            set { if (_entityUniqueKey != value) { ValidateProperty("EntityUniqueKey", value); RaiseDataMemberChanging("EntityUniqueKey"); _entityUniqueKey = value; RaiseDataMemberChanged("EntityUniqueKey"); } }
        }
    }
}
