/*
 * Holds one voiding request as a data-contract entity. Its scalar properties validate each new
 * value and raise changing and changed notifications. It also carries a collection of
 * LnfInutilizacaoNf detail rows linked by IdInutilizacao. FillDetails pulls those rows through the
 * domain service only while the collection is empty, so the key must be set first and ResetDetails
 * must run before a reload. GetFlatEntities hands the parent and its rows to a caller as one flat
 * list. CreateMetaDataMaps tells the persistence layer which properties map to which
 * LNF_INUTILIZACAO columns, leaving the branch and series descriptive texts out of writes.
 */
namespace Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;

    /// <summary>
    /// A request to void (inutilizar) a range of NF-e/NFC-e numbers of a branch and series (LNF_INUTILIZACAO), with the
    /// branch and series that the screen's lookups fill and the voided numbers (LnfInutilizacaoNf) as its detail.
    /// </summary>
    [Serializable]
    [BeltaroPublicationView(PrimaryKeys = "LNF_INUTILIZACAO.ID_INUTILIZACAO", IsUpdatable = true, EdmName = "Beltaro.Administrativo.BM.BeltaroAdministrativo")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[LnfInutilizacao/LnfInutilizacaoNf];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[];ReadOnly[false];SubQueryInfo[];EdmEntityName[LNF_INUTILIZACAO];EntityRelations[TBC_FILIAL(TBC_FILIAL)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)];EdmParentEntityName[];IsIQueryable[true]")]
    [DataContract(IsReference = false, Name = "LnfInutilizacao")]
    [Export(typeof(object))]
    [ExportMetadata("ImplementationName", "Beltaro.Adm.NF.BV.InutilizaSequencialNFCeNFe.LnfInutilizacao")]
    public class LnfInutilizacao : Beltaro.Data.Entity
    {
        /// <summary>
        /// Stays null until the property getter first runs; the getter then stores an empty list
        /// here, so readers going through the property never see null.
        /// </summary>
        private IEnumerable<LnfInutilizacaoNf> _LnfInutilizacaoNfList;

        /// <summary>
        /// Returns a new list with this entity at index 0, followed by its detail rows in
        /// collection order; with three loaded rows the result has four items. Rows that are not
        /// loaded yet are not fetched here, so only rows already in the collection appear.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            List<object> entities = new List<object>() { this };
            // Reads through the property rather than the field, so a null field is first replaced
            // by an empty list and AddRange never receives null.
            entities.AddRange(this.LnfInutilizacaoNfList);
            return entities;
        }

        /// <summary>
        /// Replaces the detail rows with a fresh empty list and raises the property's change
        /// notification. FillDetails skips loading while any row is present, so calling this first
        /// is how a caller makes the next FillDetails query again.
        /// </summary>
        public virtual void ResetDetails()
        {
            this.LnfInutilizacaoNfList = new List<LnfInutilizacaoNf>();
        }

        /// <summary>
        /// DataMember sends the rows in data-contract serialization, while XmlIgnore keeps them out
        /// of XML serialization. The association joins parent and rows on IdInutilizacao on both
        /// sides. Include and Composition have RIA Services return the rows with the parent and
        /// treat them as part of it.
        /// </summary>
        [DataMember(Name = "LnfInutilizacaoNfList", EmitDefaultValue = true)]
        [Association("FK_LnfInutilizacao_LnfInutilizacaoNf", "IdInutilizacao", "IdInutilizacao", IsForeignKey = false)]
        [Include]
        [Composition]
        [XmlIgnore]
        [Display(AutoGenerateField = false)]
        public IEnumerable<LnfInutilizacaoNf> LnfInutilizacaoNfList
        {
            // Lazily creates the empty list on first read, including after the setter stored null,
            // so every read returns a usable sequence.
            get { return this._LnfInutilizacaoNfList ?? (this._LnfInutilizacaoNfList = new List<LnfInutilizacaoNf>()); }
            // Unlike the scalar setters, this runs no equality check, no validation and no
            // changing event: every assignment, even of the same instance, raises PropertyChanged.
            set { this._LnfInutilizacaoNfList = value; this.RaisePropertyChanged("LnfInutilizacaoNfList"); }
        }

        /// <summary>
        /// Loads the voided numbers of this request (IdInutilizacao equal to its key) within the caller's search, when
        /// viewNames is null or names them and the list is still empty; a positive take loads only the first rows.
        /// </summary>
        public virtual void FillDetails(InutilizaSequencialNFCeNFeDomainService context, string serializedEntitySearch = null, string jEntitySearch = null, string[] viewNames = null, int take = 0)
        {
            // Both guards must pass. A null viewNames means every view; otherwise the array must
            // contain exactly "LnfInutilizacaoNf". A collection holding even one row is left as it
            // is, so a second call after a successful load does nothing.
            if ((viewNames == null || viewNames.Contains("LnfInutilizacaoNf")) && !this.LnfInutilizacaoNfList.Any())
            {
                // When the serialized search is reported null or empty, a fresh list is used.
                // Otherwise the caller's searches are deserialized, so the key filter built below
                // is appended after them rather than replacing them.
                List<EntitySearch> entitySearchList = serializedEntitySearch.IsNullOrEmpty() ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
                // The three expressions added next form one condition: field IdInutilizacao,
                // operator ==, value this entity's key. With IdInutilizacao 57, the search selects
                // detail rows whose IdInutilizacao is 57. A key still at its default 0 searches
                // for 0, so set the key before calling.
                EntitySearch entitySearch = new EntitySearch("LnfInutilizacaoNf");
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Field, "IdInutilizacao"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Value, this.IdInutilizacao));
                entitySearchList.Add(entitySearch);
                // The list is serialized back into a string because the domain-service method
                // takes the serialized form. A null jEntitySearch is passed on as an empty string.
                IQueryable<LnfInutilizacaoNf> items = context.GetLnfInutilizacaoNfByEntitySearchNoAssociations(SerializationManager<List<EntitySearch>>.ObjectToString(entitySearchList), jEntitySearch ?? "");
                // A positive take keeps only the first take rows the query returns: take 5 against
                // 12 matching rows stores 5, while zero or a negative take stores all 12. ToArray
                // enumerates the query here, and the array goes through the setter, raising the
                // change notification. If no rows match, the collection stays empty and a later
                // call queries again.
                this.LnfInutilizacaoNfList = (take > 0 ? items.Take(take) : items).ToArray();
            }
        }

        /// <summary>
        /// Entity key; FillDetails uses its value as the filter for detail rows.
        /// </summary>
        private int _IdInutilizacao;

        /// <summary>
        /// XmlAttribute writes the value as an XML attribute. Key makes it the identity that the
        /// detail association and the IsKey map in CreateMetaDataMaps rely on.
        /// </summary>
        [DataMember(Name = "IdInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Key]
        [Editable(true)]
        [Display(Name = "IdInutilizacao", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.ID_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.ID_INUTILIZACAO")]
        public int IdInutilizacao
        {
            get { return this._IdInutilizacao; }
            set
            {
                // Equals(object, object) boxes both ints and compares them by value, so assigning
                // the current value returns at once with no validation and no events.
                if (!Equals(this._IdInutilizacao, value))
                {
                    // Validation runs before anything changes; if it throws, the field keeps its
                    // old value and no notification has been raised.
                    this.ValidateProperty("IdInutilizacao", value);
                    // The changing notification fires while the field still holds the old value,
                    // and the changed one only after the write, so listeners see the before and
                    // after states in that order.
                    this.RaiseDataMemberChanging("IdInutilizacao");
                    this._IdInutilizacao = value;
                    this.RaiseDataMemberChanged("IdInutilizacao");
                }
            }
        }

        /// <summary>
        /// Branch foreign key. CreateMetaDataMaps maps it with IsFK true against TBC_FILIAL, so it
        /// is written while CodigoFilial, NomeFilial and CnpjCpf are not.
        /// </summary>
        private int _IdFilialPfj;

        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", Description = "", Order = 1, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.TBC_FILIAL.ID_FILIAL_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.TBC_FILIAL.ID_FILIAL_PFJ")]
        public int IdFilialPfj
        {
            get { return this._IdFilialPfj; }
            set
            {
                if (!Equals(this._IdFilialPfj, value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Branch code shown beside IdFilialPfj; it has no entry in CreateMetaDataMaps, so a value
        /// set here is not written to LNF_INUTILIZACAO.
        /// </summary>
        private string _CodigoFilial;

        [DataMember(Name = "CodigoFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodigoFilial", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.TBC_FILIAL.CODIGO_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.TBC_FILIAL.CODIGO_FILIAL")]
        public string CodigoFilial
        {
            get { return this._CodigoFilial; }
            set
            {
                // For strings, Equals compares content, so setting "01" over "01" does nothing.
                // Null and "" count as different values, so switching between them does trigger
                // validation and both events.
                if (!Equals(this._CodigoFilial, value))
                {
                    this.ValidateProperty("CodigoFilial", value);
                    this.RaiseDataMemberChanging("CodigoFilial");
                    this._CodigoFilial = value;
                    this.RaiseDataMemberChanged("CodigoFilial");
                }
            }
        }

        /// <summary>
        /// Like CodigoFilial, it has no column map, and its FunctionalPoint marks it not editable.
        /// </summary>
        private string _NomeFilial;

        [DataMember(Name = "NomeFilial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NomeFilial", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.TBC_FILIAL.NOME_FILIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.TBC_FILIAL.NOME_FILIAL")]
        public string NomeFilial
        {
            get { return this._NomeFilial; }
            set
            {
                if (!Equals(this._NomeFilial, value))
                {
                    this.ValidateProperty("NomeFilial", value);
                    this.RaiseDataMemberChanging("NomeFilial");
                    this._NomeFilial = value;
                    this.RaiseDataMemberChanged("NomeFilial");
                }
            }
        }

        /// <summary>
        /// Its EdmKey reaches it through the branch's TBC_PFJ path; it is not mapped for writes.
        /// </summary>
        private string _CnpjCpf;

        [DataMember(Name = "CnpjCpf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CnpjCpf", Description = "", Order = 4, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.TBC_FILIAL.TBC_PFJ.CNPJ_CPF")]
        public string CnpjCpf
        {
            get { return this._CnpjCpf; }
            set
            {
                if (!Equals(this._CnpjCpf, value))
                {
                    this.ValidateProperty("CnpjCpf", value);
                    this.RaiseDataMemberChanging("CnpjCpf");
                    this._CnpjCpf = value;
                    this.RaiseDataMemberChanged("CnpjCpf");
                }
            }
        }

        /// <summary>
        /// Series foreign key, mapped with IsFK true to MVD_DOCUMENTO_SERIE. It and IdFilialPfj are
        /// the only two foreign keys CreateMetaDataMaps writes.
        /// </summary>
        private int _IdDocSerie;

        [DataMember(Name = "IdDocSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdDocSerie", Description = "", Order = 5, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE")]
        public int IdDocSerie
        {
            get { return this._IdDocSerie; }
            set
            {
                if (!Equals(this._IdDocSerie, value))
                {
                    this.ValidateProperty("IdDocSerie", value);
                    this.RaiseDataMemberChanging("IdDocSerie");
                    this._IdDocSerie = value;
                    this.RaiseDataMemberChanged("IdDocSerie");
                }
            }
        }

        /// <summary>
        /// Series code that accompanies IdDocSerie; it has no map in CreateMetaDataMaps.
        /// </summary>
        private string _CodSerie;

        [DataMember(Name = "CodSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodSerie", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.COD_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.COD_SERIE")]
        public string CodSerie
        {
            get { return this._CodSerie; }
            set
            {
                if (!Equals(this._CodSerie, value))
                {
                    this.ValidateProperty("CodSerie", value);
                    this.RaiseDataMemberChanging("CodSerie");
                    this._CodSerie = value;
                    this.RaiseDataMemberChanged("CodSerie");
                }
            }
        }

        /// <summary>
        /// Its EdmKey reaches two levels deep, MVD_DOCUMENTO_SERIE then LCF_MODELO_FISCAL; it is
        /// not written back.
        /// </summary>
        private string _CodModeloFiscal;

        [DataMember(Name = "CodModeloFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodModeloFiscal", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[false];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.LCF_MODELO_FISCAL.COD_MODELO_FISCAL")]
        public string CodModeloFiscal
        {
            get { return this._CodModeloFiscal; }
            set
            {
                if (!Equals(this._CodModeloFiscal, value))
                {
                    this.ValidateProperty("CodModeloFiscal", value);
                    this.RaiseDataMemberChanging("CodModeloFiscal");
                    this._CodModeloFiscal = value;
                    this.RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }

        /// <summary>
        /// Lower end of the numbering range, mapped to NF_INICIAL. Nothing in this class compares
        /// it with NfFinal; the setter only checks whether the value changed before validating it.
        /// </summary>
        private int _NfInicial;

        [DataMember(Name = "NfInicial", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfInicial", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.NF_INICIAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.NF_INICIAL")]
        public int NfInicial
        {
            get { return this._NfInicial; }
            set
            {
                if (!Equals(this._NfInicial, value))
                {
                    this.ValidateProperty("NfInicial", value);
                    this.RaiseDataMemberChanging("NfInicial");
                    this._NfInicial = value;
                    this.RaiseDataMemberChanged("NfInicial");
                }
            }
        }

        /// <summary>
        /// Upper end of the range, mapped to NF_FINAL. For a range from 100 to 105, NfInicial holds
        /// 100 and this holds 105.
        /// </summary>
        private int _NfFinal;

        [DataMember(Name = "NfFinal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfFinal", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.NF_FINAL];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.NF_FINAL")]
        public int NfFinal
        {
            get { return this._NfFinal; }
            set
            {
                if (!Equals(this._NfFinal, value))
                {
                    this.ValidateProperty("NfFinal", value);
                    this.RaiseDataMemberChanging("NfFinal");
                    this._NfFinal = value;
                    this.RaiseDataMemberChanged("NfFinal");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so an unset value is default(DateTime), which is DateTime.MinValue. That
        /// value, not null, is what the DATA_EMISSAO map carries.
        /// </summary>
        private DateTime _DataEmissao;

        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataEmissao", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.DATA_EMISSAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.DATA_EMISSAO")]
        public DateTime DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so assigning the same instant
                // with a different Kind counts as no change and raises no events.
                if (!Equals(this._DataEmissao, value))
                {
                    this.ValidateProperty("DataEmissao", value);
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        /// <summary>
        /// A byte, so it holds 0 to 255; this class attaches no meaning to the individual codes.
        /// </summary>
        private byte _LxStatusInutilizacao;

        [DataMember(Name = "LxStatusInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxStatusInutilizacao", Description = "", Order = 11, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.LX_STATUS_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.LX_STATUS_INUTILIZACAO")]
        public byte LxStatusInutilizacao
        {
            get { return this._LxStatusInutilizacao; }
            set
            {
                if (!Equals(this._LxStatusInutilizacao, value))
                {
                    this.ValidateProperty("LxStatusInutilizacao", value);
                    this.RaiseDataMemberChanging("LxStatusInutilizacao");
                    this._LxStatusInutilizacao = value;
                    this.RaiseDataMemberChanged("LxStatusInutilizacao");
                }
            }
        }

        /// <summary>
        /// Nullable. A null DateTime? boxes to null, so assigning null over null does nothing,
        /// while null over a date, or a date over null, runs validation and both events.
        /// </summary>
        private DateTime? _DataEnvio;

        [DataMember(Name = "DataEnvio", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataEnvio", Description = "", Order = 12, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.DATA_ENVIO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.DATA_ENVIO")]
        public DateTime? DataEnvio
        {
            get { return this._DataEnvio; }
            set
            {
                if (!Equals(this._DataEnvio, value))
                {
                    this.ValidateProperty("DataEnvio", value);
                    this.RaiseDataMemberChanging("DataEnvio");
                    this._DataEnvio = value;
                    this.RaiseDataMemberChanged("DataEnvio");
                }
            }
        }

        /// <summary>
        /// Same nullable handling as DataEnvio, mapped to DATA_RETORNO.
        /// </summary>
        private DateTime? _DataRetorno;

        [DataMember(Name = "DataRetorno", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataRetorno", Description = "", Order = 13, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.DATA_RETORNO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.DATA_RETORNO")]
        public DateTime? DataRetorno
        {
            get { return this._DataRetorno; }
            set
            {
                if (!Equals(this._DataRetorno, value))
                {
                    this.ValidateProperty("DataRetorno", value);
                    this.RaiseDataMemberChanging("DataRetorno");
                    this._DataRetorno = value;
                    this.RaiseDataMemberChanged("DataRetorno");
                }
            }
        }

        /// <summary>
        /// Nullable like DataEnvio; mapped to DATA_HORA_INUTILIZACAO.
        /// </summary>
        private DateTime? _DataHoraInutilizacao;

        [DataMember(Name = "DataHoraInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataHoraInutilizacao", Description = "", Order = 14, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.DATA_HORA_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.DATA_HORA_INUTILIZACAO")]
        public DateTime? DataHoraInutilizacao
        {
            get { return this._DataHoraInutilizacao; }
            set
            {
                if (!Equals(this._DataHoraInutilizacao, value))
                {
                    this.ValidateProperty("DataHoraInutilizacao", value);
                    this.RaiseDataMemberChanging("DataHoraInutilizacao");
                    this._DataHoraInutilizacao = value;
                    this.RaiseDataMemberChanged("DataHoraInutilizacao");
                }
            }
        }

        /// <summary>
        /// Mapped to PROTOCOLO_INUTILIZACAO; string comparison in the setter works by content, as
        /// for CodigoFilial.
        /// </summary>
        private string _ProtocoloInutilizacao;

        [DataMember(Name = "ProtocoloInutilizacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "ProtocoloInutilizacao", Description = "", Order = 15, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.PROTOCOLO_INUTILIZACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.PROTOCOLO_INUTILIZACAO")]
        public string ProtocoloInutilizacao
        {
            get { return this._ProtocoloInutilizacao; }
            set
            {
                if (!Equals(this._ProtocoloInutilizacao, value))
                {
                    this.ValidateProperty("ProtocoloInutilizacao", value);
                    this.RaiseDataMemberChanging("ProtocoloInutilizacao");
                    this._ProtocoloInutilizacao = value;
                    this.RaiseDataMemberChanged("ProtocoloInutilizacao");
                }
            }
        }

        /// <summary>
        /// Mapped to JUSTIFICATIVA; no length or content rule is applied in this class beyond
        /// ValidateProperty.
        /// </summary>
        private string _Justificativa;

        [DataMember(Name = "Justificativa", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Justificativa", Description = "", Order = 16, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.JUSTIFICATIVA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.JUSTIFICATIVA")]
        public string Justificativa
        {
            get { return this._Justificativa; }
            set
            {
                if (!Equals(this._Justificativa, value))
                {
                    this.ValidateProperty("Justificativa", value);
                    this.RaiseDataMemberChanging("Justificativa");
                    this._Justificativa = value;
                    this.RaiseDataMemberChanged("Justificativa");
                }
            }
        }

        /// <summary>
        /// Mapped to ERRO and editable like the other stored columns.
        /// </summary>
        private string _Erro;

        [DataMember(Name = "Erro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Erro", Description = "", Order = 17, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.ERRO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.ERRO")]
        public string Erro
        {
            get { return this._Erro; }
            set
            {
                if (!Equals(this._Erro, value))
                {
                    this.ValidateProperty("Erro", value);
                    this.RaiseDataMemberChanging("Erro");
                    this._Erro = value;
                    this.RaiseDataMemberChanged("Erro");
                }
            }
        }

        /// <summary>
        /// Defaults to false. Boxed bools compare by value, so each real toggle between true and
        /// false raises validation and both events.
        /// </summary>
        private bool _IndicaCertificadoA3;

        [DataMember(Name = "IndicaCertificadoA3", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IndicaCertificadoA3", Description = "", Order = 18, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("IsEditable[true];IsNull[false];ObjectClass[TextBox];FilterDataKey[LNF_INUTILIZACAO.INDICA_CERTIFICADO_A3];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_INUTILIZACAO.INDICA_CERTIFICADO_A3")]
        public bool IndicaCertificadoA3
        {
            get { return this._IndicaCertificadoA3; }
            set
            {
                if (!Equals(this._IndicaCertificadoA3, value))
                {
                    this.ValidateProperty("IndicaCertificadoA3", value);
                    this.RaiseDataMemberChanging("IndicaCertificadoA3");
                    this._IndicaCertificadoA3 = value;
                    this.RaiseDataMemberChanged("IndicaCertificadoA3");
                }
            }
        }


        /// <summary>The view writes its own columns and the two foreign keys (branch and series); the lookup columns are read only.</summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class maps, so entries the base already built are kept and only
            // extended here.
            var edmEntityMapList = base.CreateMetaDataMaps();
            // Picks the first entry for BeltaroAdministrativo.LNF_INUTILIZACAO; if the base
            // produced several, only that first one is extended.
            var edmEntityMap = edmEntityMapList.Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_INUTILIZACAO").FirstOrDefault();
            if (edmEntityMap == null)
            {
                // When the base has none, a new entry for the LNF_INUTILIZACAO type is created
                // with CheckExistence false and appended, so the property maps below always have a
                // target.
                edmEntityMap = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_INUTILIZACAO), QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO" };
                edmEntityMapList.Add(edmEntityMap);
            }
            // Fourteen maps follow, each pairing a property (Source) with a column (Target). Only
            // this one has IsKey true, and all fourteen set NoUpdatable false. Every call appends
            // them to the entry that was found.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.ID_INUTILIZACAO", Source = "IdInutilizacao", Target = "ID_INUTILIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            // Foreign-key maps carry the related set and relation name: TBC_FILIAL here and
            // MVD_DOCUMENTO_SERIE on the next line, instead of LNF_INUTILIZACAO.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.TBC_FILIAL.ID_FILIAL_PFJ", Source = "IdFilialPfj", Target = "ID_FILIAL_PFJ", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.TBC_FILIAL", RelationPropertyName = "TBC_FILIAL" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.MVD_DOCUMENTO_SERIE.ID_DOC_SERIE", Source = "IdDocSerie", Target = "ID_DOC_SERIE", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.MVD_DOCUMENTO_SERIE", RelationPropertyName = "MVD_DOCUMENTO_SERIE" });
            // The remaining eleven maps are plain LNF_INUTILIZACAO columns with IsFK false. The
            // five descriptive properties and the detail list get no map.
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.NF_INICIAL", Source = "NfInicial", Target = "NF_INICIAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.NF_FINAL", Source = "NfFinal", Target = "NF_FINAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.DATA_EMISSAO", Source = "DataEmissao", Target = "DATA_EMISSAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.LX_STATUS_INUTILIZACAO", Source = "LxStatusInutilizacao", Target = "LX_STATUS_INUTILIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.DATA_ENVIO", Source = "DataEnvio", Target = "DATA_ENVIO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.DATA_RETORNO", Source = "DataRetorno", Target = "DATA_RETORNO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.DATA_HORA_INUTILIZACAO", Source = "DataHoraInutilizacao", Target = "DATA_HORA_INUTILIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.PROTOCOLO_INUTILIZACAO", Source = "ProtocoloInutilizacao", Target = "PROTOCOLO_INUTILIZACAO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.JUSTIFICATIVA", Source = "Justificativa", Target = "JUSTIFICATIVA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.ERRO", Source = "Erro", Target = "ERRO", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            edmEntityMap.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_INUTILIZACAO.INDICA_CERTIFICADO_A3", Source = "IndicaCertificadoA3", Target = "INDICA_CERTIFICADO_A3", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_INUTILIZACAO", RelationPropertyName = "LNF_INUTILIZACAO" });
            // Returns the same list received from the base, now holding the extended or newly
            // added entry.
            return edmEntityMapList;
        }
    }
}
