// Business View LcfOperacaoPrazoRetorno of the CadastroPrazoRetornoOperacaoFinalidade screen, which its service, controllers and report use but the first commit does not hold: the return term of an operation purpose per origin state, written like the module's other views.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;
using Beltaro.Federado.BM;

namespace Beltaro.Adm.Regra.Federado.BV.CadastroPrazoRetornoOperacaoFinalidade
{
    /// <summary>Business View LcfOperacaoPrazoRetorno: the LCF_OPERACAO_PRAZO_RETORNO rows the screen edits, with the fields of its lookups.</summary>
    [DataContract(IsReference = false, Name = "LcfOperacaoPrazoRetorno")]
    [BeltaroPublicationView(PrimaryKeys = "LCF_OPERACAO_PRAZO_RETORNO.ID_OPERACAO_PRAZO_RETORNO", IsUpdatable = false, EdmName = "Beltaro.Federado.BM.BeltaroFederado")]
    [Serializable]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];CompositionHierarchy[LcfOperacaoPrazoRetorno];IsOlap[false];TemporaryKeyName[IdOperacaoPrazoRetorno];ReadOnly[false];Entities[LCF_OPERACAO_PRAZO_RETORNO:IdOperacaoPrazoRetorno];EdmEntityName[LCF_OPERACAO_PRAZO_RETORNO];EdmParentEntityName[];IsIQueryable[true]")]
    public class LcfOperacaoPrazoRetorno : Entity
    {
        /// <summary>
        /// The parameterless constructor goes through the defaults path.
        /// </summary>
        public LcfOperacaoPrazoRetorno() : this(true) { }

        public LcfOperacaoPrazoRetorno(bool setDefaults)
        {
            // _IdOperacaoPrazoRetorno already starts at 0, so the setter's inequality guard skips
            // this assignment: no validation runs and no change events are raised.
            if (setDefaults) this.IdOperacaoPrazoRetorno = 0;
        }

        /// <summary>
        /// The view has no child collections, so its flat list holds only the instance itself.
        /// </summary>
        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        /// <summary>
        /// Key of the view. On insert, OnSavingChanges overwrites whatever value it holds, and
        /// CreateMetaDataMaps marks it not updatable.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Id", AutoGenerateField = true, Order = 1)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.ID_OPERACAO_PRAZO_RETORNO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_OPERACAO_PRAZO_RETORNO.ID_OPERACAO_PRAZO_RETORNO];IsMeasure[false]")]
        public int IdOperacaoPrazoRetorno
        {
            get { return _IdOperacaoPrazoRetorno; }
            set
            {
                // Assigning the current value does nothing. Otherwise ValidateProperty runs first,
                // then the Changing notification, then the field write, then the Changed
                // notification, so the field is written only after validation returns.
                if (_IdOperacaoPrazoRetorno != value)
                {
                    ValidateProperty("IdOperacaoPrazoRetorno", value);
                    RaiseDataMemberChanging("IdOperacaoPrazoRetorno");
                    _IdOperacaoPrazoRetorno = value;
                    RaiseDataMemberChanged("IdOperacaoPrazoRetorno");
                }
            }
        }
        private int _IdOperacaoPrazoRetorno;

        /// <summary>
        /// Non-nullable with IsNull[false]. Queries give 0 when the purpose row is missing, and
        /// CreateMetaDataMaps writes it back as the foreign key to LCF_OPERACAO_FINALIDADE.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Operação Finalidade", AutoGenerateField = true, Order = 2)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[false];FilterDataKey[LCF_OPERACAO_PRAZO_RETORNO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    ValidateProperty("IdOperacaoFinalidade", value);
                    RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }
        private int _IdOperacaoFinalidade;

        /// <summary>
        /// Description read from the purpose row. It has no entry in CreateMetaDataMaps, so edits
        /// to it are not mapped to any column.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Operação Finalidade", AutoGenerateField = true, Order = 3)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_OPERACAO_PRAZO_RETORNO.LCF_OPERACAO_FINALIDADE.DESC_OPERACAO_FINALIDADE];IsMeasure[false]")]
        public string DescOperacaoFinalidade
        {
            get { return _DescOperacaoFinalidade; }
            set
            {
                if (_DescOperacaoFinalidade != value)
                {
                    ValidateProperty("DescOperacaoFinalidade", value);
                    RaiseDataMemberChanging("DescOperacaoFinalidade");
                    _DescOperacaoFinalidade = value;
                    RaiseDataMemberChanged("DescOperacaoFinalidade");
                }
            }
        }
        private string _DescOperacaoFinalidade;

        /// <summary>
        /// Nullable foreign key to GEO_UNIDADE_FEDERACAO. A null value means the row has no origin
        /// state, and the query projects null in that case.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "UF Origem", AutoGenerateField = true, Order = 4)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.ID_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        public short? IdUf
        {
            get { return _IdUf; }
            set
            {
                if (_IdUf != value)
                {
                    ValidateProperty("IdUf", value);
                    RaiseDataMemberChanging("IdUf");
                    _IdUf = value;
                    RaiseDataMemberChanged("IdUf");
                }
            }
        }
        private short? _IdUf;

        /// <summary>
        /// Read from the state row for display only, with no column map, like DescUf.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "UF", AutoGenerateField = true, Order = 5)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.SIGLA_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.SIGLA_UF];IsMeasure[false]")]
        public string SiglaUf
        {
            get { return _SiglaUf; }
            set
            {
                if (_SiglaUf != value)
                {
                    ValidateProperty("SiglaUf", value);
                    RaiseDataMemberChanging("SiglaUf");
                    _SiglaUf = value;
                    RaiseDataMemberChanged("SiglaUf");
                }
            }
        }
        private string _SiglaUf;

        /// <summary>
        /// Display-only state description, not written back.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Descrição UF", AutoGenerateField = true, Order = 6)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.DESC_UF", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.DESC_UF];IsMeasure[false]")]
        public string DescUf
        {
            get { return _DescUf; }
            set
            {
                if (_DescUf != value)
                {
                    ValidateProperty("DescUf", value);
                    RaiseDataMemberChanging("DescUf");
                    _DescUf = value;
                    RaiseDataMemberChanged("DescUf");
                }
            }
        }
        private string _DescUf;

        /// <summary>
        /// The display name counts this in days. It is nullable and maps straight to the
        /// PRAZO_RETORNO column of this table.
        /// </summary>
        [Editable(true), DataMember]
        [Display(Name = "Prazo de Retorno (dias)", AutoGenerateField = true, Order = 7)]
        [XmlAttribute]
        [BeltaroPublicationField(EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.PRAZO_RETORNO", IsSuggestion = false, LookUpInfo = "")]
        [FunctionalPoint("IsEditable[true];IsNull[true];FilterDataKey[LCF_OPERACAO_PRAZO_RETORNO.PRAZO_RETORNO];IsMeasure[false]")]
        public int? PrazoRetorno
        {
            get { return _PrazoRetorno; }
            set
            {
                if (_PrazoRetorno != value)
                {
                    ValidateProperty("PrazoRetorno", value);
                    RaiseDataMemberChanging("PrazoRetorno");
                    _PrazoRetorno = value;
                    RaiseDataMemberChanged("PrazoRetorno");
                }
            }
        }
        private int? _PrazoRetorno;

        /// <summary>Ties the view's properties to the columns of LCF_OPERACAO_PRAZO_RETORNO (keys, own columns and foreign keys).</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps and reuses the entry for this entity set, adding one
            // only when none exists.
            var metaDataMaps = base.CreateMetaDataMaps();
            var mapElement = metaDataMaps.FirstOrDefault(e => e.QualifiedEntitySetName == "BeltaroFederado.LCF_OPERACAO_PRAZO_RETORNO");
            if (mapElement == null)
            {
                // CheckExistence is false on the new entry. It is added to the list before its
                // properties are filled, so both paths end with the same entry.
                mapElement = new EdmEntityMetaData { CheckExistence = false, EdmEntityType = typeof(LCF_OPERACAO_PRAZO_RETORNO), QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_PRAZO_RETORNO" };
                metaDataMaps.Add(mapElement);
            }
            // The key is flagged IsKey and NoUpdatable, so it identifies the row but is not one of
            // the values sent as an update.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.ID_OPERACAO_PRAZO_RETORNO", Source = "IdOperacaoPrazoRetorno", Target = "ID_OPERACAO_PRAZO_RETORNO", NoUpdatable = true, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_PRAZO_RETORNO", RelationPropertyName = "LCF_OPERACAO_PRAZO_RETORNO" });
            // Foreign key entries name the related entity set and the navigation property, so the
            // value goes through the LCF_OPERACAO_FINALIDADE relation rather than a plain column.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.LCF_OPERACAO_FINALIDADE.ID_OPERACAO_FINALIDADE", Source = "IdOperacaoFinalidade", Target = "ID_OPERACAO_FINALIDADE", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_FINALIDADE", RelationPropertyName = "LCF_OPERACAO_FINALIDADE" });
            // IdUf is mapped as a foreign key through the GEO_UNIDADE_FEDERACAO relation in the
            // same way.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.GEO_UNIDADE_FEDERACAO.ID_UF", Source = "IdUf", Target = "ID_UF", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroFederado.GEO_UNIDADE_FEDERACAO", RelationPropertyName = "GEO_UNIDADE_FEDERACAO" });
            // Own column of the table, mapped directly with no relation.
            mapElement.PropertiesMap.Add(new EdmEntityPropertydMap { EdmKey = "LCF_OPERACAO_PRAZO_RETORNO.PRAZO_RETORNO", Source = "PrazoRetorno", Target = "PRAZO_RETORNO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroFederado.LCF_OPERACAO_PRAZO_RETORNO", RelationPropertyName = "LCF_OPERACAO_PRAZO_RETORNO" });
            // Only the four properties mapped above are tied to columns. Any view property without
            // an entry here is not mapped.
            return metaDataMaps;
        }

        /// <summary>On insert the row takes the next IdOperacaoPrazoRetorno (the highest stored one plus one, 1 on an empty table).</summary>
        public void OnSavingChanges(CadastroPrazoRetornoOperacaoFinalidadeDomainService context, ChangeOperation changeOperation)
        {
            // Only inserts get a new id. The max is cast to int?, so an empty result gives null,
            // null + 1 stays null, and ?? turns it into 1. A highest id of 7 gives 8. The max is
            // taken over the rows the NoAssociations query returns after its business filter, and
            // that call also runs the authorization check.
            if (changeOperation == ChangeOperation.Insert)
                IdOperacaoPrazoRetorno = context.GetLcfOperacaoPrazoRetornoByEntitySearchNoAssociations(string.Empty).Max(r => (int?)r.IdOperacaoPrazoRetorno) + 1 ?? 1;
        }
    }
}
