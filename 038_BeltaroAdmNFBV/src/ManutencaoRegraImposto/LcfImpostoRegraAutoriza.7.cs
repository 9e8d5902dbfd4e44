/*
 * Holds part of the partial entity LcfImpostoRegraAutoriza, which derives from LD::Entity and
 * carries nine identifier properties: its own key plus ids that point, through LCF_IMPOSTO_REGRA,
 * at tax, tax situation, base mode, indicator, exemption reason and municipality records. Each
 * getter returns a private backing field. Each setter skips a value equal to the stored one, then
 * validates it, raises a changing notice, writes the field and raises a changed notice, all
 * through base-class members. Attributes drive data-contract and XML serialization and UI display,
 * and the FP and LPFA strings name the lookup queries and database column paths tied to each
 * property.
 */
namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using LPVA = Beltaro.Tools.BeltaroPublicationViewAttribute;
    using LPFA = Beltaro.Tools.BeltaroPublicationFieldAttribute;
    using LD = Beltaro.Data;
    using FP = Beltaro.Tools.FunctionalPointAttribute;
    
    
    
    public partial class LcfImpostoRegraAutoriza : LD::Entity
    {
        /// <summary>
        /// IsRequired=true on a non-nullable Int16 makes the data-contract serializer reject a
        /// payload that lacks IdImposto. EmitDefaultValue=true keeps a value of 0 in the output
        /// instead of dropping it. XmlAttribute has XmlSerializer write the value as an attribute
        /// of the entity element. The FP string names the LookUpLcfImposto lookup and its execute
        /// and finalize queries. FilterDataKey and EdmKey give the column path from
        /// LCF_IMPOSTO_REGRA_AUTORIZA through LCF_IMPOSTO_REGRA to LCF_IMPOSTO.ID_IMPOSTO.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdImposto", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto", Description="", Order=7, AutoGenerateField=true, GroupName="")]
        [FP("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImposto];LookUpTitle[Seleção de (Id Imposto)];LookUpQuery[executeLookUpLcfImposto];LookUpFinalize[finalizeLookUpLcfImposto];LookUpDisplayColumns[{\"CodImposto\" : \"Código\", \"DescImposto\" : \"Descrição\", \"IdImposto\" : \"Id\"}];LookUpColumns[{\"CodImposto\" : true, \"DescImposto\" : true, \"IdImposto\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "Int16#IdImposto#true##60##Id#2#false##::LookUpLcfImposto##false#false##LCF_IMPOSTO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO.ID_IMPOSTO")]
        public global::System.Int16 IdImposto
        {
            // Returns the backing field directly, with no check or notification, so reading a
            // property never raises change events.
            get
            {
                return this._IdImposto;
            }
            set
            {
                // This equality guard makes reassignment cheap: writing 5 over a stored 5 returns
                // at once, with no validation and no events. Reloading unchanged data therefore
                // produces no change notifications.
                if ((this._IdImposto != value))
                {
                    // Validation receives the proposed value while the field still holds the old
                    // one. It runs ahead of both notifications and the write, so anything it
                    // reports happens before listeners hear of a change.
                    this.ValidateProperty("IdImposto", value);
                    // Changing is raised before the assignment, so its handlers still read the old
                    // value through the getter. Changed comes after the write, so its handlers see
                    // the new value. Moving the assignment outside this pair would give handlers
                    // the wrong value.
                    this.RaiseDataMemberChanging("IdImposto");
                    this._IdImposto = value;
                    this.RaiseDataMemberChanged("IdImposto");
                }
            }
        }
        
        /// <summary>
        /// Same serialization and setter rules as IdImposto, but the lookup is LookUpLcfImpostoCst
        /// and the path ends at LCF_IMPOSTO_CST.ID_IMPOSTO_CST. Display Order 3 is also used by
        /// IdImpostoModalidadeBase and IdMotivoDesoneracao, so Order alone does not fix the
        /// relative placement of these three.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdImpostoCst", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto Regime Tributário", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FP("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoCst];LookUpTitle[Seleção de (Id Imposto Regime Tributário)];LookUpQuery[executeLookUpLcfImpostoCst];LookUpFinalize[finalizeLookUpLcfImpostoCst];LookUpDisplayColumns[{\"CodSituacaoTributaria\" : \"Código\", \"DescSituacaoTributaria\" : \"Descrição\", \"IdImpostoCst\" : \"Id\"}];LookUpColumns[{\"CodSituacaoTributaria\" : true, \"DescSituacaoTributaria\" : true, \"IdImpostoCst\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "Int16#IdImpostoCst#true##60##Id#2#false##::LookUpLcfImpostoCst##false#false##LCF_IMPOSTO_CST#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_CST.ID_IMPOSTO_CST")]
        public global::System.Int16 IdImpostoCst
        {
            get
            {
                return this._IdImpostoCst;
            }
            set
            {
                // The comparison is on plain Int16 values. A change from 0 to 1 passes the guard,
                // while a repeated assignment of 0 does not.
                if ((this._IdImpostoCst != value))
                {
                    this.ValidateProperty("IdImpostoCst", value);
                    this.RaiseDataMemberChanging("IdImpostoCst");
                    this._IdImpostoCst = value;
                    this.RaiseDataMemberChanged("IdImpostoCst");
                }
            }
        }
        
        /// <summary>
        /// This is a required non-nullable Int16 that refers through LCF_IMPOSTO_REGRA to
        /// LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE. It is chosen in the UI through
        /// the LookUpLcfImpostoModalidadeBase lookup.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdImpostoModalidadeBase", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Imposto Modalidade Base", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FP("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoModalidadeBase];LookUpTitle[Seleção de (Id Imposto Modalidade Base)];LookUpQuery[executeLookUpLcfImpostoModalidadeBase];LookUpFinalize[finalizeLookUpLcfImpostoModalidadeBase];LookUpDisplayColumns[{\"CodModalidadeBase\" : \"Código\", \"DescModalidadeBase\" : \"Descrição\", \"IdImpostoModalidadeBase\" : \"Id\"}];LookUpColumns[{\"CodModalidadeBase\" : true, \"DescModalidadeBase\" : true, \"IdImpostoModalidadeBase\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "Int16#IdImpostoModalidadeBase#true##60##Id#2#false##::LookUpLcfImpostoModalidadeBase##false#false##LCF_IMPOSTO_MODALIDADE_BASE#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_IMPOSTO_MODALIDADE_BASE.ID_IMPOSTO_MODALIDADE_BASE")]
        public global::System.Int16 IdImpostoModalidadeBase
        {
            get
            {
                return this._IdImpostoModalidadeBase;
            }
            set
            {
                if ((this._IdImpostoModalidadeBase != value))
                {
                    this.ValidateProperty("IdImpostoModalidadeBase", value);
                    this.RaiseDataMemberChanging("IdImpostoModalidadeBase");
                    this._IdImpostoModalidadeBase = value;
                    this.RaiseDataMemberChanged("IdImpostoModalidadeBase");
                }
            }
        }
        
        /// <summary>
        /// IdImpostoRegra is the only Int64 identifier in this part of the class, so copying it
        /// into any of the Int16 or Int32 ids needs an explicit narrowing conversion. Its filter
        /// path stops at LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA, one table short of the paths of the
        /// other related ids, which all pass through LCF_IMPOSTO_REGRA to reach a further table.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdImpostoRegra", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="ID Imposto Regra", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [FP("Precision[50:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (ID Imposto Regra)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "Int64#IdImpostoRegra#true##12:0##Id Imposto Regra#1#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.ID_IMPOSTO_REGRA")]
        public global::System.Int64 IdImpostoRegra
        {
            get
            {
                return this._IdImpostoRegra;
            }
            set
            {
                // The guard compares 64-bit values. Assigning 120 over a stored 120 has no effect,
                // and any other value runs the full validate-notify-write sequence.
                if ((this._IdImpostoRegra != value))
                {
                    this.ValidateProperty("IdImpostoRegra", value);
                    this.RaiseDataMemberChanging("IdImpostoRegra");
                    this._IdImpostoRegra = value;
                    this.RaiseDataMemberChanged("IdImpostoRegra");
                }
            }
        }
        
        /// <summary>
        /// This id is nullable, so the DataMember omits IsRequired and a payload without it
        /// deserializes to null. EmitDefaultValue=true still writes a null value out. IsNull[true]
        /// in the FP string matches the Nullable&lt;Int16&gt; type, and the lookup is
        /// LookUpLcfIndicadorFiscalPfj, reached through the relation named
        /// LCF_INDICADOR_FISCAL_PFJ1.
        /// </summary>
        [DataMember(Name="IdIndicadorFiscalPfjFilial", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código Indicador Fiscal Filial", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [FP("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfj];LookUpTitle[Seleção de (Código Indicador Fiscal Filial)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfj];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfj];LookUpDisplayColumns[{\"IdIndicadorFiscalPfjFilial\" : \"Id\", \"DescIndicadorFiscalPfjFilial\" : \"Descrição\"}];LookUpColumns[{\"IdIndicadorFiscalPfjFilial\" : true, \"DescIndicadorFiscalPfjFilial\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "Int16#IdIndicadorFiscalPfjFilial#true##60##Id#0#true##::LookUpLcfIndicadorFiscalPfj##false#false##LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ1.ID_INDICADOR_FISCAL_PFJ")]
        public global::System.Nullable<global::System.Int16> IdIndicadorFiscalPfjFilial
        {
            get
            {
                return this._IdIndicadorFiscalPfjFilial;
            }
            set
            {
                // The lifted != on Nullable<Int16> treats null and null as equal, so assigning
                // null over null does nothing. A change from null to 7, or from 7 to null,
                // compares as unequal and runs validation and both notifications.
                if ((this._IdIndicadorFiscalPfjFilial != value))
                {
                    this.ValidateProperty("IdIndicadorFiscalPfjFilial", value);
                    this.RaiseDataMemberChanging("IdIndicadorFiscalPfjFilial");
                    this._IdIndicadorFiscalPfjFilial = value;
                    this.RaiseDataMemberChanged("IdIndicadorFiscalPfjFilial");
                }
            }
        }
        
        /// <summary>
        /// The keys here end at LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ. The Filial
        /// property ends at the same column but goes through the relation named
        /// LCF_INDICADOR_FISCAL_PFJ1. The two properties therefore reach one table along distinct
        /// relation names and hold independent values.
        /// </summary>
        [DataMember(Name="IdIndicadorFiscalPfjTerceiro", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Código Indicador Fiscal Terceiro", Description="", Order=2, AutoGenerateField=true, GroupName="")]
        [FP("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfIndicadorFiscalPfjTerceiro];LookUpTitle[Seleção de (Código Indicador Fiscal Terceiro)];LookUpQuery[executeLookUpLcfIndicadorFiscalPfjTerceiro];LookUpFinalize[finalizeLookUpLcfIndicadorFiscalPfjTerceiro];LookUpDisplayColumns[{\"IdIndicadorFiscalPfjTerceiro\" : \"Id\", \"DescIndicadorFiscalPfjTerceiro\" : \"Descrição\"}];LookUpColumns[{\"IdIndicadorFiscalPfjTerceiro\" : true, \"DescIndicadorFiscalPfjTerceiro\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "Int16#IdIndicadorFiscalPfjTerceiro#true##60##Id#0#true##::LookUpLcfIndicadorFiscalPfjTerceiro##false#false##LCF_INDICADOR_FISCAL_PFJ#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_INDICADOR_FISCAL_PFJ.ID_INDICADOR_FISCAL_PFJ")]
        public global::System.Nullable<global::System.Int16> IdIndicadorFiscalPfjTerceiro
        {
            get
            {
                return this._IdIndicadorFiscalPfjTerceiro;
            }
            set
            {
                // Same nullable comparison as the Filial indicator. A null over a null is skipped,
                // and a real change in either direction triggers validation and events.
                if ((this._IdIndicadorFiscalPfjTerceiro != value))
                {
                    this.ValidateProperty("IdIndicadorFiscalPfjTerceiro", value);
                    this.RaiseDataMemberChanging("IdIndicadorFiscalPfjTerceiro");
                    this._IdIndicadorFiscalPfjTerceiro = value;
                    this.RaiseDataMemberChanged("IdIndicadorFiscalPfjTerceiro");
                }
            }
        }
        
        /// <summary>
        /// KeyAttribute marks this Int32 as the entity key. It is the only property whose EdmKey is
        /// a column of LCF_IMPOSTO_REGRA_AUTORIZA itself rather than of a related table. The FP
        /// string sets IsAutomaticSequency[true] and uses a NumericTextBox with no lookup, which
        /// matches the empty LookUpInfo.
        /// </summary>
        [DataMember(IsRequired=true, Name="IdLcfImpostoRegraAutoriza", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="ID", Description="", Order=1, AutoGenerateField=true, GroupName="")]
        [KeyAttribute()]
        [FP("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[true];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.ID_LCF_IMPOSTO_REGRA_AUTORIZA")]
        public global::System.Int32 IdLcfImpostoRegraAutoriza
        {
            get
            {
                return this._IdLcfImpostoRegraAutoriza;
            }
            set
            {
                // Changing the key passes through the same guard, validation and notification
                // steps as any other property. This setter gives the key no special protection.
                if ((this._IdLcfImpostoRegraAutoriza != value))
                {
                    this.ValidateProperty("IdLcfImpostoRegraAutoriza", value);
                    this.RaiseDataMemberChanging("IdLcfImpostoRegraAutoriza");
                    this._IdLcfImpostoRegraAutoriza = value;
                    this.RaiseDataMemberChanged("IdLcfImpostoRegraAutoriza");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable Int32, so the id may be absent and is not required on
        /// deserialization. It refers through LCF_IMPOSTO_REGRA to
        /// LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO through the LookUpLcfMotivoDesoneracao
        /// lookup.
        /// </summary>
        [DataMember(Name="IdMotivoDesoneracao", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Id Motivo Desoneração", Description="", Order=3, AutoGenerateField=true, GroupName="")]
        [FP("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfMotivoDesoneracao];LookUpTitle[Seleção de (Id Motivo Desoneração)];LookUpQuery[executeLookUpLcfMotivoDesoneracao];LookUpFinalize[finalizeLookUpLcfMotivoDesoneracao];LookUpDisplayColumns[{\"CodMotivoDesoneracao\" : \"Código\", \"DescMotivoDesoneracao\" : \"Descrição\", \"IdMotivoDesoneracao\" : \"Id\"}];LookUpColumns[{\"CodMotivoDesoneracao\" : true, \"DescMotivoDesoneracao\" : true, \"IdMotivoDesoneracao\" : false}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "Int32#IdMotivoDesoneracao#true##12:0##Id#2#false##::LookUpLcfMotivoDesoneracao##false#false##LCF_MOTIVO_DESONERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LCF_MOTIVO_DESONERACAO.ID_MOTIVO_DESONERACAO")]
        public global::System.Nullable<global::System.Int32> IdMotivoDesoneracao
        {
            get
            {
                return this._IdMotivoDesoneracao;
            }
            set
            {
                // The lifted comparison on Nullable<Int32> skips null over null and a value over
                // the same value. Every other case validates and raises both events around the
                // write.
                if ((this._IdMotivoDesoneracao != value))
                {
                    this.ValidateProperty("IdMotivoDesoneracao", value);
                    this.RaiseDataMemberChanging("IdMotivoDesoneracao");
                    this._IdMotivoDesoneracao = value;
                    this.RaiseDataMemberChanged("IdMotivoDesoneracao");
                }
            }
        }
        
        /// <summary>
        /// The property name and the column name differ here. The lookup works on IdMunicipioOrigem
        /// and DescMunicipioOrigem, but FilterDataKey and EdmKey map the property to
        /// GEO_MUNICIPIO.ID_MUNICIPIO through LCF_IMPOSTO_REGRA. Those keys, not the name, tie it
        /// to the database column.
        /// </summary>
        [DataMember(Name="IdMunicipioOrigem", EmitDefaultValue=true)]
        [XmlAttribute()]
        [EditableAttribute(true)]
        [DisplayAttribute(Name="Município de Origem", Description="", Order=4, AutoGenerateField=true, GroupName="")]
        [FP("Precision[12:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoMunicipioOrigem];LookUpTitle[Seleção de (Município de Origem)];LookUpQuery[executeLookUpGeoMunicipioOrigem];LookUpFinalize[finalizeLookUpGeoMunicipioOrigem];LookUpDisplayColumns[{\"IdMunicipioOrigem\" : \"Id\", \"DescMunicipioOrigem\" : \"Descrição\"}];LookUpColumns[{\"IdMunicipioOrigem\" : true, \"DescMunicipioOrigem\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.ID_MUNICIPIO];IsMeasure[false]")]
        [LPFA(IsSuggestion = false, LookUpInfo = "Int32#IdMunicipioOrigem#true##12:0##Id#0#true##::LookUpGeoMunicipioOrigem##false#false##GEO_MUNICIPIO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_MUNICIPIO.ID_MUNICIPIO")]
        public global::System.Nullable<global::System.Int32> IdMunicipioOrigem
        {
            get
            {
                return this._IdMunicipioOrigem;
            }
            set
            {
                // A nullable guard as above. For example, a stored null replaced by 3550 passes,
                // is validated, and then raises Changing, the write and Changed in that order.
                if ((this._IdMunicipioOrigem != value))
                {
                    this.ValidateProperty("IdMunicipioOrigem", value);
                    this.RaiseDataMemberChanging("IdMunicipioOrigem");
                    this._IdMunicipioOrigem = value;
                    this.RaiseDataMemberChanged("IdMunicipioOrigem");
                }
            }
        }
    }
}
