/*
 * Holds a flat set of nullable lookup values for a related invoice item, each tied by its
 * attributes to a path that starts at LNF_NOTA_FISCAL_ENTRADA, the parent entry invoice. Every
 * public property is backed by one private nullable field and has the same accessor shape: the
 * getter returns the field, and the setter does nothing when the new value equals the stored one.
 * Otherwise it calls, in order, ValidateProperty, RaiseDataMemberChanging, the field assignment
 * and RaiseDataMemberChanged, all of which come from the Entity base class. The class is partial
 * and serializable through both the data-contract and XML serializers.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.Runtime.Serialization;
    using Beltaro.Data;

    // The data contract is named LnfNotaFiscalItemRelacionada rather than after the class, so
    // renaming this class leaves the serialized name unchanged, while changing the Name argument
    // changes what serialized payloads must carry. The long FunctionalPoint string sets the
    // temporary key IdNotaFiscalItemRelacionada, the two mapped entities and the relation list.
    // Each property's EdmKey and FilterDataKey say which joined column it mirrors, so a new
    // property should follow the same attribute pattern.
    [Serializable]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[ ];DisplayName[Itens Relacionados];SizeGridConfigurations[];ReplicationKey[];CompositionHierarchy[];IsOlap[false];OlapCatalogName[];CubeName[];IsAggregationView[false];ForceAggregationPaging[false];HasLocalResultEntityAdapters[false];TemporaryKeyName[IdNotaFiscalItemRelacionada];ReadOnly[false];Entities[LNF_NOTA_FISCAL_ITEM_RELACIONADA:IdNotaFiscalItemRelacionada|LNF_NOTA_FISCAL_RELACIONADA:IdNotaFiscalRelacionada];SubQueryInfo[Select 1 From #ParentAlias#. as #Alias#];EdmEntityName[LNF_NOTA_FISCAL_ITEM_RELACIONADA];EntityRelations[LNF_NOTA_FISCAL_SALDO_RETORNAR(LNF_NOTA_FISCAL_SALDO_RETORNAR)#LNF_NOTA_FISCAL_ITEM_ENTRADA(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ENTRADA(LNF_NOTA_FISCAL_ENTRADA)#LCF_OPERACAO_FINALIDADE(LCF_OPERACAO_FINALIDADE)#MVD_DOCUMENTO_TIPO(MVD_DOCUMENTO_TIPO)#TBC_FILIAL(TBC_FILIAL)#EMISSOR(TBC_PFJ)#DESTINATARIO(TBC_PFJ)#TBC_PFJ(TBC_PFJ)#TBC_PFJ1(TBC_PFJ)#MVD_DOCUMENTO_SERIE(MVD_DOCUMENTO_SERIE)#LNF_CONDICAO_PAGAMENTO(LNF_CONDICAO_PAGAMENTO)#TRANSPORTADORA(TBC_TRANSPORTADORA)#REDESPACHO(TBC_TRANSPORTADORA)#LCF_CLASSIF_FISCAL(LCF_CLASSIF_FISCAL)#GEO_PAIS(GEO_PAIS)#LCF_CLASSIFICACAO_FISCAL1(LCF_CLASSIFICACAO_FISCAL)#LCF_CLASSIFICACAO_SERVICO(LCF_CLASSIFICACAO_SERVICO)#GEO_MUNICIPIO(GEO_MUNICIPIO)#LCF_CLASSIF_FISCAL_SERVICO(LCF_CLASSIF_FISCAL_SERVICO)#LCF_FINALIDADE(LCF_FINALIDADE)#LCF_ORIGEM_MERCADORIA(LCF_ORIGEM_MERCADORIA)#TBC_UNIDADE_MEDIDA(TBC_UNIDADE_MEDIDA)#TBC_UNIDADE_MEDIDA1(TBC_UNIDADE_MEDIDA)#PRD_ITEM_FISCAL(PRD_ITEM_FISCAL)#LNF_NOTA_FISCAL_ITEM_SAIDA(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_SAIDA(LNF_NOTA_FISCAL_SAIDA)#LNF_NOTA_FISCAL_ITEM_ENTRADA1(LNF_NOTA_FISCAL_ITEM_ENTRADA)#LNF_NOTA_FISCAL_ITEM_SAIDA1(LNF_NOTA_FISCAL_ITEM_SAIDA)#LNF_NOTA_FISCAL_RELACIONADA(LNF_NOTA_FISCAL_RELACIONADA)#LCF_MODELO_FISCAL(LCF_MODELO_FISCAL)];EdmParentEntityName[LNF_NOTA_FISCAL_ENTRADA];IsIQueryable[true]")]
    [DataContract(Name = "LnfNotaFiscalItemRelacionada", IsReference = false)]
    public partial class LnfNotaFiscalItemRelacionadaParentComposition : Entity
    {
        // Backing store for IdPaisEmissor; the property setter is the only member here that writes
        // it, and it starts as null until a value is assigned or deserialized.
        private short? _IdPaisEmissor;
        // Backing store for IdPaisFilial; short? matches the Precision[5:0] recorded on the
        // property, whose 5-digit values fit within the short range.
        private short? _IdPaisFilial;
        // Backing store for IdPfjDest, typed int? as the wider Precision[10:0] key of the
        // destinatary path.
        private int? _IdPfjDest;
        // Backing store for IdPfjEmiss; same int? width and null default as the destinatary key
        // above.
        private int? _IdPfjEmiss;
        // The three regime fields are short? even though their properties record Precision[10:0];
        // the field type, not the attribute, limits what can be stored.
        private short? _IdRegimeTributarioDestinatario;
        private short? _IdRegimeTributarioEmissor;
        private short? _IdRegimeTributarioFilial;
        // Backing store for IdTransportadora, int? like the two person keys.
        private int? _IdTransportadora;
        // The three UF fields follow the country fields in using short? for Precision[5:0]
        // identifiers.
        private short? _IdUfDestinatario;
        private short? _IdUfEmissor;
        private short? _IdUfFilial;
        // Backing store for IndicaComplementar; as a bool? it has three states, and null (never
        // set or not loaded) stays distinct from false.
        private bool? _IndicaComplementar;

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Tabela TBC_PAIS -- código do país da empresa Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS</br>
        /// </summary>
        /// <value>IdPaisEmissor</value>
        [DataMember(Name = "IdPaisEmissor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pais1", Order = 6, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_PAIS.ID_PAIS")]
        public short? IdPaisEmissor
        {
            // Returns the stored value directly, with no lazy lookup; the value is null until a
            // setter call or deserialization fills it.
            get
            {
                return this._IdPaisEmissor;
            }

            // Nullable.Equals treats two nulls as equal and one null as unequal, so null to 5 runs
            // the body, 5 to 5 and null to null skip it, and 5 to null runs it.
            set
            {
                // Skipping equal values keeps repeated assignments of the same value from calling
                // validation or raising change notifications.
                if (!Nullable.Equals(this._IdPaisEmissor, value))
                {
                    // Validation receives the incoming value while the field still holds the old
                    // one, and it runs before any notification or assignment.
                    this.ValidateProperty("IdPaisEmissor", value);
                    // The changing notification fires before the assignment, so anything it
                    // reaches still reads the old value through the getter.
                    this.RaiseDataMemberChanging("IdPaisEmissor");
                    // Because short? is a value type, the stored value is a copy and later changes
                    // to the caller's variable do not affect it.
                    this._IdPaisEmissor = value;
                    // Fires only after the assignment, so handlers read the new value; the string
                    // literal must stay equal to the property name, since it is not tied to it by
                    // nameof.
                    this.RaiseDataMemberChanged("IdPaisEmissor");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Tabela TBC_PAIS -- código do país da empresa Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS</br>
        /// </summary>
        /// <value>IdPaisFilial</value>
        [DataMember(Name = "IdPaisFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Pais", Order = 6, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_PAIS.ID_PAIS")]
        public short? IdPaisFilial
        {
            // Plain read of the country field reached through the branch path
            // TBC_FILIAL.TBC_PFJ.GEO_PAIS.
            get
            {
                return this._IdPaisFilial;
            }

            // Setter for the branch country; it has the same change-guarded sequence as
            // IdPaisEmissor.
            set
            {
                // Writing == false instead of ! has the same meaning: the body runs only when the
                // old and new values differ under Nullable.Equals.
                if (Nullable.Equals(this._IdPaisFilial, value) == false)
                {
                    // The name literal passed here and to both notification calls is IdPaisFilial,
                    // which matches this property and not IdPaisEmissor, even though the two
                    // properties share Order = 6.
                    this.ValidateProperty("IdPaisFilial", value);
                    this.RaiseDataMemberChanging("IdPaisFilial");
                    this._IdPaisFilial = value;
                    // Raised after the field holds the new branch country value.
                    this.RaiseDataMemberChanged("IdPaisFilial");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Código da pessoa jurídica da empresa Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ</br>
        /// </summary>
        /// <value>IdPfjDest</value>
        [DataMember(Name = "IdPfjDest", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Destinatário", Order = 15, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.ID_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.ID_PFJ")]
        public int? IdPfjDest
        {
            // Returns the destinatary key, and the attributes mark it as a LookUpTextBox field on
            // the DESTINATARIO.ID_PFJ path.
            get
            {
                return this._IdPfjDest;
            }

            // Setter for the int? destinatary key; comparing int? values works like the short?
            // case, for example 10 to 10 is skipped.
            set
            {
                if (Nullable.Equals(this._IdPfjDest, value) == false)
                {
                    // Validation for IdPfjDest runs first; this property's FunctionalPoint string
                    // marks it IsEditable[true], unlike the country fields.
                    this.ValidateProperty("IdPfjDest", value);
                    this.RaiseDataMemberChanging("IdPfjDest");
                    this._IdPfjDest = value;
                    // Notification with the IdPfjDest name literal, raised after the field has
                    // been written.
                    this.RaiseDataMemberChanged("IdPfjDest");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Código da pessoa jurídica da empresa Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ</br>
        /// </summary>
        /// <value>IdPfjEmiss</value>
        [DataMember(Name = "IdPfjEmiss", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Emissor", Order = 15, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.ID_PFJ];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.ID_PFJ")]
        public int? IdPfjEmiss
        {
            // Returns the emitter key that mirrors EMISSOR.ID_PFJ; it shares Order = 15 with
            // IdPfjDest.
            get
            {
                return this._IdPfjEmiss;
            }

            // Setter for the emitter key, with the same guard and call order as every other setter
            // in the class.
            set
            {
                // The equality guard here uses the == false form; for int? values, null to 7 runs
                // the body and 7 to 7 does not.
                if (Nullable.Equals(this._IdPfjEmiss, value) == false)
                {
                    this.ValidateProperty("IdPfjEmiss", value);
                    this.RaiseDataMemberChanging("IdPfjEmiss");
                    this._IdPfjEmiss = value;
                    // Raised after _IdPfjEmiss is updated, with the matching name literal.
                    this.RaiseDataMemberChanged("IdPfjEmiss");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Tabela TBC_PFJ -- Código do regime tributário da Corporação Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO</br>
        /// </summary>
        /// <value>IdRegimeTributarioDestinatario</value>
        [DataMember(Name = "IdRegimeTributarioDestinatario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Regime Tributario1", Order = 4, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioDestinatario
        {
            // Returns the destinatary's tax regime id, which is read from the
            // DESTINATARIO.LCF_REGIME_TRIBUTARIO path.
            get
            {
                return this._IdRegimeTributarioDestinatario;
            }

            // Setter for the destinatary regime; IdRegimeTributarioEmissor and
            // IdRegimeTributarioFilial repeat this body with their own names.
            set
            {
                // Guard written with !, equivalent to the == false form used by some other setters
                // here.
                if (!Nullable.Equals(this._IdRegimeTributarioDestinatario, value))
                {
                    this.ValidateProperty("IdRegimeTributarioDestinatario", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioDestinatario");
                    this._IdRegimeTributarioDestinatario = value;
                    // Name literal IdRegimeTributarioDestinatario; each regime setter passes its
                    // own name, so the three notifications stay distinguishable.
                    this.RaiseDataMemberChanged("IdRegimeTributarioDestinatario");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Tabela TBC_PFJ -- Código do regime tributário da Corporação Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO</br>
        /// </summary>
        /// <value>IdRegimeTributarioEmissor</value>
        [DataMember(Name = "IdRegimeTributarioEmissor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Regime Tributario", Order = 4, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioEmissor
        {
            // Returns the emitter's regime id, typed short? like the other two regime properties.
            get
            {
                return this._IdRegimeTributarioEmissor;
            }

            // Setter for the emitter regime; a repeated assignment of the same value does nothing.
            set
            {
                if (!Nullable.Equals(this._IdRegimeTributarioEmissor, value))
                {
                    this.ValidateProperty("IdRegimeTributarioEmissor", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioEmissor");
                    this._IdRegimeTributarioEmissor = value;
                    // Raised last, after validation, the changing notification and the write.
                    this.RaiseDataMemberChanged("IdRegimeTributarioEmissor");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Tabela TBC_PFJ -- Código do regime tributário da Corporação Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO</br>
        /// </summary>
        /// <value>IdRegimeTributarioFilial</value>
        [DataMember(Name = "IdRegimeTributarioFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Regime Tributario", Order = 4, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.LCF_REGIME_TRIBUTARIO.ID_REGIME_TRIBUTARIO")]
        public short? IdRegimeTributarioFilial
        {
            // Returns the branch regime id taken from the TBC_FILIAL.TBC_PFJ path.
            get
            {
                return this._IdRegimeTributarioFilial;
            }

            // Setter for the branch regime, guarded by the same Nullable.Equals check.
            set
            {
                if (!Nullable.Equals(this._IdRegimeTributarioFilial, value))
                {
                    this.ValidateProperty("IdRegimeTributarioFilial", value);
                    this.RaiseDataMemberChanging("IdRegimeTributarioFilial");
                    this._IdRegimeTributarioFilial = value;
                    // Notifies with IdRegimeTributarioFilial once the new value is stored.
                    this.RaiseDataMemberChanged("IdRegimeTributarioFilial");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Código da transportadora Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA</br>
        /// </summary>
        /// <value>IdTransportadora</value>
        [DataMember(Name = "IdTransportadora", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Transportadora", Order = 2, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[10:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TRANSPORTADORA.ID_TRANSPORTADORA")]
        public int? IdTransportadora
        {
            // Returns the carrier key from the TRANSPORTADORA path; it is int? and its
            // FunctionalPoint string marks it IsEditable[true].
            get
            {
                return this._IdTransportadora;
            }

            // Setter for the carrier key; clearing it to null from a set value counts as a change
            // and runs the full sequence.
            set
            {
                // The == false form of the equality guard, so only a real change gets past it.
                if (Nullable.Equals(this._IdTransportadora, value) == false)
                {
                    this.ValidateProperty("IdTransportadora", value);
                    this.RaiseDataMemberChanging("IdTransportadora");
                    this._IdTransportadora = value;
                    // Raised after _IdTransportadora takes the new value.
                    this.RaiseDataMemberChanged("IdTransportadora");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Tabela GEO_UNIDADE_FEDERACAO -- id da tabela GEO_UNIDADE_FEDERACAO Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF</br>
        /// </summary>
        /// <value>IdUfDestinatario</value>
        [DataMember(Name = "IdUfDestinatario", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Uf1", Order = 3, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DESTINATARIO.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUfDestinatario
        {
            // Returns the destinatary's federative-unit id from the GEO_UNIDADE_FEDERACAO path.
            get
            {
                return this._IdUfDestinatario;
            }

            // Setter for the destinatary UF; it shares the display name "Id Uf1" with IdUfEmissor,
            // so only the property name tells them apart.
            set
            {
                if (!Nullable.Equals(this._IdUfDestinatario, value))
                {
                    this.ValidateProperty("IdUfDestinatario", value);
                    this.RaiseDataMemberChanging("IdUfDestinatario");
                    this._IdUfDestinatario = value;
                    // Uses the IdUfDestinatario literal, not the shared display name, when
                    // reporting the change.
                    this.RaiseDataMemberChanged("IdUfDestinatario");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Tabela GEO_UNIDADE_FEDERACAO -- id da tabela GEO_UNIDADE_FEDERACAO Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF</br>
        /// </summary>
        /// <value>IdUfEmissor</value>
        [DataMember(Name = "IdUfEmissor", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Uf1", Order = 3, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.EMISSOR.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUfEmissor
        {
            // Returns the emitter's federative-unit id.
            get
            {
                return this._IdUfEmissor;
            }

            // Setter for the emitter UF, guarded by the same Nullable.Equals check.
            set
            {
                if (!Nullable.Equals(this._IdUfEmissor, value))
                {
                    this.ValidateProperty("IdUfEmissor", value);
                    this.RaiseDataMemberChanging("IdUfEmissor");
                    this._IdUfEmissor = value;
                    // Raised with the IdUfEmissor literal after the write.
                    this.RaiseDataMemberChanged("IdUfEmissor");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Tabela GEO_UNIDADE_FEDERACAO -- id da tabela GEO_UNIDADE_FEDERACAO Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF</br>
        /// </summary>
        /// <value>IdUfFilial</value>
        [DataMember(Name = "IdUfFilial", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Id Uf", Order = 3, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[5:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.TBC_FILIAL.TBC_PFJ.GEO_UNIDADE_FEDERACAO.ID_UF")]
        public short? IdUfFilial
        {
            // Returns the branch federative-unit id, reached through TBC_FILIAL.TBC_PFJ.
            get
            {
                return this._IdUfFilial;
            }

            // Setter for the branch UF; null to null is skipped by the guard, just as it is in the
            // other properties.
            set
            {
                if (!Nullable.Equals(this._IdUfFilial, value))
                {
                    this.ValidateProperty("IdUfFilial", value);
                    this.RaiseDataMemberChanging("IdUfFilial");
                    this._IdUfFilial = value;
                    // Last notification for the UF group; it is raised after _IdUfFilial is
                    // updated.
                    this.RaiseDataMemberChanged("IdUfFilial");
                }
            }
        }

        /// <summary>
        /// COU: COU:LNF0401, LNF0410, LNF0411, LNF0414<br>Indica se a Operação de finalidade Regra de acesso.: Nenhuma. Dicionário: LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR</br>
        /// </summary>
        /// <value>IndicaComplementar</value>
        [DataMember(Name = "IndicaComplementar", EmitDefaultValue = true)]
        [System.Xml.Serialization.XmlAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "Indica Complementar ", Order = 5, Description = "", GroupName = "", AutoGenerateField = true)]
        [Beltaro.Tools.FunctionalPoint("Precision[0:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[CheckBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_ITEM_RELACIONADA.LNF_NOTA_FISCAL_ITEM_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR];IsMeasure[false]")]
        [Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR")]
        public bool? IndicaComplementar
        {
            // Returns the three-state flag; callers must handle null separately and not treat it
            // as false.
            get
            {
                return this._IndicaComplementar;
            }

            // Setter for the flag read from LCF_OPERACAO_FINALIDADE.INDICA_COMPLEMENTAR, displayed
            // as a CheckBox according to its attributes.
            set
            {
                // Nullable.Equals(null, false) is false, so assigning false to an unset flag runs
                // validation and both notifications, while false to false does nothing.
                if (Nullable.Equals(this._IndicaComplementar, value) == false)
                {
                    // Validation receives the bool? as given, including null.
                    this.ValidateProperty("IndicaComplementar", value);
                    this.RaiseDataMemberChanging("IndicaComplementar");
                    this._IndicaComplementar = value;
                    // Final notification in the class; it is raised after the flag is stored.
                    this.RaiseDataMemberChanged("IndicaComplementar");
                }
            }
        }

    }
}
