/*
 * Defines part of an entity for a coupon referenced by an outgoing fiscal note, derived from
 * Entity. It exposes monetary values whose setters follow one pattern: compare, validate, raise a
 * changing notification, assign, then raise a changed notification. It also builds the EDM
 * metadata that maps this entity's properties to columns of the referenced-coupon entity set and
 * to its two parent sets. It also turns stored domain codes into display descriptions by looking
 * them up in dictionaries supplied by the Domains classes. Each description is recomputed from its
 * code on every read rather than kept from an earlier assignment.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Data;
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;

    public partial class LnfNotaFiscalCupomReferenciadoParentComposition : Entity
    {
        /// <summary>
        /// Propriedade ValorImpostoAgregado.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorImpostoAgregado")]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_IMPOSTO_AGREGADO")]
        [EditableAttribute(true)]
        [Display(Name = "Imposto Agregado", Description = "", Order = 28)]
        public System.Nullable<decimal> ValorImpostoAgregado
        {
            get
            {
                // Returns the backing field as stored; no computation or lazy loading happens on
                // read.
                return _ValorImpostoAgregado;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, null against a
                // number counts as different. Decimal equality ignores scale, so replacing 10.00m
                // with 10.0m raises no events even though the stored scale would differ.
                if (this._ValorImpostoAgregado != value)
                {
                    // Validation runs before any notification or assignment, so if
                    // ValidateProperty throws, the field keeps its old value and no changing or
                    // changed event is raised.
                    this.ValidateProperty("ValorImpostoAgregado", value);
                    // Raising the changing notification before the assignment lets its handlers
                    // still read the old value through the getter.
                    this.RaiseDataMemberChanging("ValorImpostoAgregado");
                    this._ValorImpostoAgregado = value;
                    // The changed notification comes only after the field is written, so its
                    // handlers observe the new value.
                    this.RaiseDataMemberChanged("ValorImpostoAgregado");
                }
            }
        }
    
        /// <summary>
        /// Propriedade ValorSeguro.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorSeguro")]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_SEGURO")]
        [EditableAttribute(true)]
        [Display(Name = "Seguro", Description = "", Order = 30)]
        public System.Nullable<decimal> ValorSeguro
        {
            get
            {
                return _ValorSeguro;
            }
            set
            {
                // Same guard as the other nullable amounts; reassigning an equal insurance value,
                // including null over null, is a silent no-op.
                if (this._ValorSeguro != value)
                {
                    // Validation is keyed by the property name string, so renaming the property
                    // without updating this literal would validate under the wrong name.
                    this.ValidateProperty("ValorSeguro", value);
                    this.RaiseDataMemberChanging("ValorSeguro");
                    this._ValorSeguro = value;
                    this.RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }
    
        /// <summary>
        /// Propriedade ValorTotal.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorTotal")]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0")]
        [EditableAttribute(true)]
        [Display(Name = "Valor Total", Description = "", Order = 0)]
        public System.Nullable<decimal> ValorTotal
        {
            get
            {
                return _ValorTotal;
            }
            set
            {
                // The attributes map this total with EdmKey "0" and a zero default rather than a
                // column key qualified by table. The setter itself still follows the same compare,
                // validate, notify and assign sequence.
                if (this._ValorTotal != value)
                {
                    // Any rules tied to "ValorTotal" are applied here, before listeners are told
                    // about the change.
                    this.ValidateProperty("ValorTotal", value);
                    this.RaiseDataMemberChanging("ValorTotal");
                    this._ValorTotal = value;
                    this.RaiseDataMemberChanged("ValorTotal");
                }
            }
        }

        /// <summary>
        /// Propriedade ValorTotalNf.
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "ValorTotalNf")]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[###.###.###.###.##0,00];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_SAIDA.VALOR_TOTAL_NF")]
        [EditableAttribute(true)]
        [Display(Name = "(=) Total da Nota Fiscal", Description = "", Order = 31)]
        public System.Nullable<decimal> ValorTotalNf
        {
            get
            {
                return _ValorTotalNf;
            }
            set
            {
                // Null to a number, a number to null, and a numeric change all pass this check;
                // only numerically equal values are skipped.
                if (this._ValorTotalNf != value)
                {
                    // Both notifications use the same literal as validation, which keeps
                    // validation and change tracking consistent for this property.
                    this.ValidateProperty("ValorTotalNf", value);
                    this.RaiseDataMemberChanging("ValorTotalNf");
                    this._ValorTotalNf = value;
                    this.RaiseDataMemberChanged("ValorTotalNf");
                }
            }
        }

        /// <summary>
        /// Propriedade ValorTotalProd.
        /// </summary>
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "ValorTotalProd")]
        [XmlAttribute]
        [FunctionalPoint("Precision[15:2];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[0];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[0];IsMeasure[false]")]
        [BeltaroPublicationField(EdmKey = "0")]
        [EditableAttribute(true)]
        [Display(Name = "(+) Valor Total dos Produtos", Description = "", Order = 0)]
        public decimal ValorTotalProd
        {
            // Unlike the other amounts this is a non-nullable decimal and its DataMember is marked
            // IsRequired. It starts at 0 until something assigns it.
            get
            {
                return _ValorTotalProd;
            }
            set
            {
                // Plain decimal comparison. On a fresh instance, assigning 0 matches the default
                // and raises nothing.
                if (this._ValorTotalProd != value)
                {
                    // The value passed to validation is boxed from a non-nullable decimal, so it
                    // can never be null here.
                    this.ValidateProperty("ValorTotalProd", value);
                    this.RaiseDataMemberChanging("ValorTotalProd");
                    this._ValorTotalProd = value;
                    this.RaiseDataMemberChanged("ValorTotalProd");
                }
            }
        }

        /// <summary>
        /// Extends the metadata from the base class. It finds or creates the entry for the
        /// referenced-coupon entity set and then appends eight property maps to it: five ordinary
        /// columns, one key and two foreign keys.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base list so the metadata this entity inherits is kept and only
            // extended.
            var metaDataList = base.CreateMetaDataMaps();

            // Looks up the entry by qualified set name. If more than one matches, only the first
            // is used. FirstOrDefault yields null when none matches.
            var entity = metaDataList
            .Where(e => e.QualifiedEntitySetName == "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO")
            .FirstOrDefault();

            if (entity == null)
            {
                // Creates the entry when the base list lacks it. CheckExistence is false, and the
                // entry's EDM type is the matching class in Beltaro.Administrativo.BM.
                entity = new EdmEntityMetaData
                { CheckExistence = false, 
                  EdmEntityType = typeof(Beltaro.Administrativo.BM.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO), 
                  QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" };

                // Added to the list before the maps are attached, so the returned list holds the
                // entry whether it was found or created.
                metaDataList.Add(entity);
            }

            // Source is the property name on this class and Target is the column name. All five
            // plain columns share the coupon entity set and relation name and are neither key nor
            // foreign key.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_COO", Source = "NumeroCoo", Target = "NUMERO_COO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.NUMERO_CUPOM", Source = "NumeroCupom", Target = "NUMERO_CUPOM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.EX_ID_ATENDIMENTO", Source = "ExIdAtendimento", Target = "EX_ID_ATENDIMENTO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });            
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.DATA_EMISSAO_CUPOM", Source = "DataEmissaoCupom", Target = "DATA_EMISSAO_CUPOM", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LX_TIPO_NF_RELACAO", Source = "LxTipoNfRelacao", Target = "LX_TIPO_NF_RELACAO", NoUpdatable = false, IsKey = false, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
            // The single key entry. IsKey is true and TargetKeyName is left empty.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.ID_NOTA_FISCAL_CUPOM_REFERENCIADO", Source = "IdNotaFiscalCupomReferenciado", Target = "ID_NOTA_FISCAL_CUPOM_REFERENCIADO", TargetKeyName = "", NoUpdatable = false, IsKey = true, IsFK = false, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_CUPOM_REFERENCIADO", RelationPropertyName = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO" });
            // A foreign-key entry. Unlike the columns above, it carries the qualified set name and
            // relation name of the referenced fiscal-model entity, while its EdmKey is still
            // prefixed with the coupon table.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LCF_MODELO_FISCAL.ID_MODELO_FISCAL", Source = "IdModeloFiscal", Target = "ID_MODELO_FISCAL", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LCF_MODELO_FISCAL", RelationPropertyName = "LCF_MODELO_FISCAL" });
            // The second foreign key points to the outgoing fiscal note set through the
            // LNF_NOTA_FISCAL_SAIDA relation. This is the parent link that the coupon belongs to.
            entity.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "LNF_NOTA_FISCAL_CUPOM_REFERENCIADO.LNF_NOTA_FISCAL_SAIDA.ID_NOTA_FISCAL_SAIDA", Source = "IdNotaFiscalSaida", Target = "ID_NOTA_FISCAL_SAIDA", TargetKeyName = "", NoUpdatable = false, IsKey = false, IsFK = true, QualifiedEntitySetName = "BeltaroAdministrativo.LNF_NOTA_FISCAL_SAIDA", RelationPropertyName = "LNF_NOTA_FISCAL_SAIDA" });

            // Returns the same list the base produced, now holding the coupon entry and its
            // appended maps.
            return metaDataList;
        }

        /// <summary>
        /// Thin accessor over the domain class. The dictionary it returns is keyed by the code's
        /// string form and is read by LxTipoNfRelacaoName to resolve descriptions.
        /// </summary>
        public Dictionary<String, String> GetLxTipoNfRelacaoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_TIPO_NF_RELACAO.GetValues();
        }

        /// <summary>
        /// Este atributo externo, indica a descrição do valor do campo LxTipoNfRelacao
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxTipoNfRelacaoName", IsRequired = false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField]
        [EditableAttribute(false)]
        [Display(Name = "Tipo de Documento", Description = "", Order = 0)]
        public String LxTipoNfRelacaoName
        {
            get
            {
                // When IsNull reports the code as null, the description is forced to an empty
                // string and stored in the backing field.
                if(this.LxTipoNfRelacao.IsNull())
                {
                    _lxTipoNfRelacaoName = String.Empty;
                }
                else
                {
                    // The lookup key is the code's ToString text. For example, a code whose
                    // ToString gives "2" is looked up under the key "2", so keys must match that
                    // exact text.
                    var valueKey = this.LxTipoNfRelacao.ToString();

                    // Fetches the domain dictionary on each read. Nothing is cached in this class
                    // between reads.
                    var domainValues = this.GetLxTipoNfRelacaoValues();

                    // ContainsKey guards the indexer, so a code missing from the domain yields an
                    // empty string instead of a KeyNotFoundException.
                    var value = 
                        domainValues.ContainsKey(valueKey) 
                        ? domainValues[valueKey] 
                        : String.Empty;

                    // Both outcomes of this check leave the field equal to the looked-up value, so
                    // the comparison only skips a redundant write.
                    if (value != _lxTipoNfRelacaoName)
                    _lxTipoNfRelacaoName = value;
                }

                // Because both branches overwrite the backing field first, the value returned
                // always follows the current code and never a value stored earlier through the
                // setter.
                return _lxTipoNfRelacaoName;
            }
            set
            {
                // Only writes the backing field. The next read recomputes from the code, so a
                // description assigned here, for example during deserialization, is replaced at
                // once.
                _lxTipoNfRelacaoName = value;
            }
        }

        /// <summary>
        /// Supplies the dictionary that LxFinalidadeEmissaoNfName uses to resolve the
        /// emission-purpose code into its description.
        /// </summary>
        public Dictionary<String, String> GetLxFinalidadeEmissaoNfValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_FINALIDADE_EMISSAO_NF.GetValues();
        }

        /// <summary>
        /// Este atributo externo, indica a descrição do valor do campo LxFinalidadeEmissaoNf
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxFinalidadeEmissaoNfName", IsRequired = false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField]
        [EditableAttribute(false)]
        [Display(Name = "Finalidade de Emissão", Description = "", Order = 0)]
        public String LxFinalidadeEmissaoNfName
        {
            get
            {
                // A null emission-purpose code resolves to an empty description rather than null,
                // so callers can display the result directly.
                if(this.LxFinalidadeEmissaoNf.IsNull())
                {
                    _lxFinalidadeEmissaoNfName = String.Empty;
                }
                else
                {
                    // The string form of the code becomes the dictionary key, which makes the
                    // lookup depend on how the code's type formats itself.
                    var valueKey = this.LxFinalidadeEmissaoNf.ToString();

                    var domainValues = this.GetLxFinalidadeEmissaoNfValues();

                    // An unknown code and a null code both produce an empty string, so callers
                    // cannot tell these two cases apart from the description alone.
                    var value = 
                        domainValues.ContainsKey(valueKey) 
                        ? domainValues[valueKey] 
                        : String.Empty;

                    if (value != _lxFinalidadeEmissaoNfName)
                    _lxFinalidadeEmissaoNfName = value;
                }

                // Returns the freshly recomputed description, not anything set earlier through the
                // setter.
                return _lxFinalidadeEmissaoNfName;
            }
            set
            {
                // Assignment is accepted but is not validated and raises no change notification,
                // unlike the monetary setters above.
                _lxFinalidadeEmissaoNfName = value;
            }
        }

        /// <summary>
        /// Wraps the payment-form domain lookup used by LxIndicadorFormaPgtoName.
        /// </summary>
        public Dictionary<String, String> GetLxIndicadorFormaPgtoValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_FORMA_PGTO.GetValues();
        }

        /// <summary>
        /// Este atributo externo, indica a descrição do valor do campo LxIndicadorFormaPgto
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxIndicadorFormaPgtoName", IsRequired = false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField]
        [EditableAttribute(false)]
        [Display(Name = "Lx Indicador Forma Pgto", Description = "", Order = 0)]
        public String LxIndicadorFormaPgtoName
        {
            get
            {
                // Null code means empty description.
                if(this.LxIndicadorFormaPgto.IsNull())
                {
                    _lxIndicadorFormaPgtoName = String.Empty;
                }
                else
                {
                    // Converts the payment-form code to its text key before the dictionary lookup.
                    var valueKey = this.LxIndicadorFormaPgto.ToString();

                    var domainValues = this.GetLxIndicadorFormaPgtoValues();

                    // The indexer is only reached after ContainsKey succeeds, so a missing key
                    // falls back to an empty string.
                    var value = 
                        domainValues.ContainsKey(valueKey) 
                        ? domainValues[valueKey] 
                        : String.Empty;

                    if (value != _lxIndicadorFormaPgtoName)
                    _lxIndicadorFormaPgtoName = value;
                }

                // Same rule as the other descriptions: each read reflects the current code.
                return _lxIndicadorFormaPgtoName;
            }
            set
            {
                // Writes the backing field only; the getter discards this value on its next call.
                _lxIndicadorFormaPgtoName = value;
            }
        }

        /// <summary>
        /// Supplies the dictionary for the intermediary-indicator code.
        /// </summary>
        public Dictionary<String, String> GetLxIndicadorIntermediadorValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_INTERMEDIADOR.GetValues();
        }

        /// <summary>
        /// Este atributo externo, indica a descrição do valor do campo LxIndicadorIntermediador
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxIndicadorIntermediadorName", IsRequired = false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField]
        [EditableAttribute(false)]
        [Display(Name = "Indicador Intermediador", Description = "", Order = 0)]
        public String LxIndicadorIntermediadorName
        {
            get
            {
                // Resolves a null intermediary code to an empty description.
                if(this.LxIndicadorIntermediador.IsNull())
                {
                    _lxIndicadorIntermediadorName = String.Empty;
                }
                else
                {
                    // The text of the code becomes the key into the domain dictionary.
                    var valueKey = this.LxIndicadorIntermediador.ToString();

                    var domainValues = this.GetLxIndicadorIntermediadorValues();

                    // Codes absent from the dictionary become an empty string.
                    var value = 
                        domainValues.ContainsKey(valueKey) 
                        ? domainValues[valueKey] 
                        : String.Empty;

                    if (value != _lxIndicadorIntermediadorName)
                    _lxIndicadorIntermediadorName = value;
                }

                // Returned after recomputation, so it always matches the current code.
                return _lxIndicadorIntermediadorName;
            }
            set
            {
                // Stored value is overwritten on the next read.
                _lxIndicadorIntermediadorName = value;
            }
        }

        /// <summary>
        /// Supplies the dictionary for the presence-indicator code.
        /// </summary>
        public Dictionary<String, String> GetLxIndicadorPresencaValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_INDICADOR_PRESENCA.GetValues();
        }

        /// <summary>
        /// Este atributo externo, indica a descrição do valor do campo LxIndicadorPresenca
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxIndicadorPresencaName", IsRequired = false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField]
        [EditableAttribute(false)]
        [Display(Name = "Indicador de Presença", Description = "", Order = 0)]
        public String LxIndicadorPresencaName
        {
            get
            {
                // Resolves a null presence code to an empty description.
                if(this.LxIndicadorPresenca.IsNull())
                {
                    _lxIndicadorPresencaName = String.Empty;
                }
                else
                {
                    // The text of the code becomes the key into the domain dictionary.
                    var valueKey = this.LxIndicadorPresenca.ToString();

                    var domainValues = this.GetLxIndicadorPresencaValues();

                    // Looked up with ContainsKey first, so unknown codes never throw.
                    var value = 
                        domainValues.ContainsKey(valueKey) 
                        ? domainValues[valueKey] 
                        : String.Empty;

                    if (value != _lxIndicadorPresencaName)
                    _lxIndicadorPresencaName = value;
                }

                // Returns the description derived from the current code.
                return _lxIndicadorPresencaName;
            }
            set
            {
                // No validation or notification; the getter recomputes and replaces this value.
                _lxIndicadorPresencaName = value;
            }
        }

        /// <summary>
        /// Supplies the dictionary for the freight-mode code.
        /// </summary>
        public Dictionary<String, String> GetLxModalidadeFreteValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_MODALIDADE_FRETE.GetValues();
        }

        /// <summary>
        /// Este atributo externo, indica a descrição do valor do campo LxModalidadeFrete
        /// </summary>
        [DataMember(EmitDefaultValue = true, Name = "LxModalidadeFreteName", IsRequired = false)]
        [XmlAttribute]
        [FunctionalPoint("Precision[0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[1]")]
        [BeltaroPublicationField]
        [EditableAttribute(false)]
        [Display(Name = "Modalidade de Frete", Description = "", Order = 0)]
        public String LxModalidadeFreteName
        {
            get
            {
                // Resolves a null freight-mode code to an empty description.
                if(this.LxModalidadeFrete.IsNull())
                {
                    _lxModalidadeFreteName = String.Empty;
                }
                else
                {
                    // Uses the code's string form as the lookup key.
                    var valueKey = this.LxModalidadeFrete.ToString();

                    var domainValues = this.GetLxModalidadeFreteValues();

                    // Missing keys yield an empty string rather than an exception.
                    var value = 
                        domainValues.ContainsKey(valueKey) 
                        ? domainValues[valueKey] 
                        : String.Empty;

                    if (value != _lxModalidadeFreteName)
                    _lxModalidadeFreteName = value;
                }

                // Returned after recomputation from the code.
                return _lxModalidadeFreteName;
            }
            set
            {
                // Stores the value only until the next read recomputes it.
                _lxModalidadeFreteName = value;
            }
        }

        /// <summary>
        /// Returns the dictionary for the note-origin code from the LX_ORIGEM_NF domain class, in
        /// the same form as the other lookups: code text as the key and description as the value.
        /// </summary>
        public Dictionary<String, String> GetLxOrigemNfValues()
        {
            return Beltaro.Adm.NF.BV.Domains.LX_ORIGEM_NF.GetValues();
        }
    }
}
