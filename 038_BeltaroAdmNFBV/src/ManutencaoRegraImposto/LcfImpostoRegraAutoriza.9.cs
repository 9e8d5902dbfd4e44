/*
 * Defines seven persisted, bindable properties of the LcfImpostoRegraAutoriza entity, each backed
 * by a private field of the same name with an underscore prefix. Every getter returns its field
 * unchanged. Every setter acts only when the new value differs from the stored one, and then
 * always runs in the same order: ValidateProperty, RaiseDataMemberChanging, the assignment, and
 * RaiseDataMemberChanged. The attributes give each property its serialized name, its label and
 * position in generated screens, and a metadata string for FunctionalPoint and
 * BeltaroPublicationField. By its EdmKey, LxTipoAceite is a column of LCF_IMPOSTO_REGRA_AUTORIZA,
 * while the other six come from LCF_IMPOSTO_REGRA through that table.
 */
using Beltaro.Data;
using Beltaro.Tools;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Linq;
using Beltaro.LinqExtensions;

namespace Beltaro.Adm.NF.BV.ManutencaoRegraImposto
{
    public partial class LcfImpostoRegraAutoriza : Entity
    {
        #region Gerados Atributos

        #region IdUfD

        /// <summary>
        /// Nullable short holding the destination federation-unit id; its EdmKey and FilterDataKey
        /// follow LCF_IMPOSTO_REGRA to GEO_UNIDADE_FEDERACAO1.ID_UF. The metadata asks for a
        /// LookUpTextBox driven by LookUpGeoUnidadeFederacaoDestino, showing SiglaUfD, DescUfD and
        /// IdUfD. Display Order 3 decides its place on screen, so the alphabetical order of these
        /// regions does not match the order users see.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "IdUfD")]
        [Display(Name = "Id UF Destino", Description = "", Order = 3, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpGeoUnidadeFederacaoDestino];LookUpTitle[Seleção de (Id UF Destino)];LookUpQuery[executeLookUpGeoUnidadeFederacaoDestino];LookUpFinalize[finalizeLookUpGeoUnidadeFederacaoDestino];LookUpDisplayColumns[{\"SiglaUfD\" : \"Sigla \", \"DescUfD\" : \"Descrição\", \"IdUfD\" : \"Id\"}];LookUpColumns[{\"SiglaUfD\" : true, \"DescUfD\" : true, \"IdUfD\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="Int16#IdUfD#true##60##Id#2#true##::LookUpGeoUnidadeFederacaoDestino##false#false##GEO_UNIDADE_FEDERACAO#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.GEO_UNIDADE_FEDERACAO1.ID_UF")]
        [EditableAttribute(true)]
        public System.Nullable<short> IdUfD
        {
            get
            {
                // Returns the field without conversion; null is a legal stored state, in line with
                // IsNull[true] in the metadata.
                return _IdUfD;
            }
            set
            {
                // Uses the lifted Nullable comparison: null against null counts as equal and skips
                // everything below, while null against 5, or 5 against 7, counts as different and
                // goes on to validation.
                if (_IdUfD != value)
                {
                    // Validation runs before any notification or assignment. If ValidateProperty
                    // rejects the value by throwing, the field keeps its old value and no change
                    // events are raised for this call.
                    ValidateProperty("IdUfD", value);
                    // Raised while the field still holds the old value, so a handler for the
                    // changing event that reads IdUfD sees the value being replaced.
                    RaiseDataMemberChanging("IdUfD");
                    _IdUfD = value;
                    // Raised only after the assignment, so handlers for the changed event read the
                    // new value; moving this line above the assignment would hand them stale data.
                    RaiseDataMemberChanged("IdUfD");
                }
            }
        }

        #endregion

        #region LxFormulaImposto

        /// <summary>
        /// Nullable short taken from LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO through the rule lookup
        /// LookUpLcfImpostoRegra, and shown as a NumericTextBox at Display Order 6. The lookup
        /// metadata lists the same fourteen rule columns as Pontuacao and the Porc properties
        /// below, so these fields can be filled from one selected rule row.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "LxFormulaImposto")]
        [Display(Name = "Lx Formula Imposto", Description = "", Order = 6, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Lx Formula Imposto)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Int16>#LxFormulaImposto#false##6:0##Lx Formula Imposto#2#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.LX_FORMULA_IMPOSTO")]
        [EditableAttribute(true)]
        public System.Nullable<short> LxFormulaImposto
        {
            get
            {
                return _LxFormulaImposto;
            }
            set
            {
                // Assigning the value already stored, such as 3 over 3, leaves the entity
                // untouched and sends no events.
                if (_LxFormulaImposto != value)
                {
                    ValidateProperty("LxFormulaImposto", value);
                    RaiseDataMemberChanging("LxFormulaImposto");
                    // The assignment sits between the two notifications; keep any new side effect
                    // of a change inside this guarded block so it runs only on a real change.
                    _LxFormulaImposto = value;
                    RaiseDataMemberChanged("LxFormulaImposto");
                }
            }
        }

        #endregion

        #region LxTipoAceite

        /// <summary>
        /// Criado a partir da coluna LX_TIPO_ACEITE, da tabela LCF_IMPOSTO_REGRA_AUTORIZA
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "LxTipoAceite")]
        [Display(Name = "Aceite", Description = "", Order = 2, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[6:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[LX_TIPO_ACEITE];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[ComboBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LX_TIPO_ACEITE")]
        [EditableAttribute(true)]
        public System.Nullable<short> LxTipoAceite
        {
            // The only property here whose metadata says IsEditable[true]. It binds a ComboBox to
            // the LX_TIPO_ACEITE domain and uses no lookup, and Display Order 2 puts it first
            // among these fields.
            get
            {
                return _LxTipoAceite;
            }
            set
            {
                // A null-to-null or equal-code assignment is ignored, just as in the other
                // setters.
                if (_LxTipoAceite != value)
                {
                    ValidateProperty("LxTipoAceite", value);
                    RaiseDataMemberChanging("LxTipoAceite");
                    _LxTipoAceite = value;
                    // Notifies after the new code is stored, so bound controls reread a value that
                    // is already current.
                    RaiseDataMemberChanged("LxTipoAceite");
                }
            }
        }

        #endregion

        #region Pontuacao

        /// <summary>
        /// The only Nullable&lt;int&gt; in this group: its metadata gives Precision[12:0] and its
        /// LookUpInfo type is System.Int32, whereas the other nullable fields are Int16. It comes
        /// from LCF_IMPOSTO_REGRA.PONTUACAO and is shown at Display Order 7.
        /// </summary>
        [XmlAttribute]
        [DataMember(EmitDefaultValue = true, Name = "Pontuacao")]
        [Display(Name = "Pontuacao", Description = "", Order = 7, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[12:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Pontuacao)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.PONTUACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Nullable<System.Int32>#Pontuacao#false##12:0##Pontuacao#3#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.PONTUACAO")]
        [EditableAttribute(true)]
        public System.Nullable<int> Pontuacao
        {
            get
            {
                return _Pontuacao;
            }
            set
            {
                // Lifted int comparison; for example, going from null to 0 counts as a change and
                // raises both events, even though 0 is also the default of int.
                if (_Pontuacao != value)
                {
                    ValidateProperty("Pontuacao", value);
                    RaiseDataMemberChanging("Pontuacao");
                    _Pontuacao = value;
                    RaiseDataMemberChanged("Pontuacao");
                }
            }
        }

        #endregion

        #region PorcDiferimento

        /// <summary>
        /// Non-nullable decimal with IsRequired = true on its DataMember. Under
        /// DataContractSerializer, a payload that leaves out PorcDiferimento fails to deserialize
        /// instead of falling back to 0. EmitDefaultValue = true means a value of 0 is still
        /// written out. DataFormatString N10 shows ten decimal places, so 0.5 is displayed as
        /// 0.5000000000 in the current culture's format.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PorcDiferimento")]
        [Display(Name = "Porc Diferimento", Description = "", Order = 8, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Porc Diferimento)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Decimal#PorcDiferimento#false##13:10##Porc Diferimento#4#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.PORC_DIFERIMENTO")]
        [EditableAttribute(true)]
        public decimal PorcDiferimento
        {
            get
            {
                return _PorcDiferimento;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale, so replacing a stored
                // 1.0m with 1.00m is treated as no change and raises no events.
                if (_PorcDiferimento != value)
                {
                    // Validates before the change is announced; a rejected value never reaches the
                    // field or the listeners.
                    ValidateProperty("PorcDiferimento", value);
                    RaiseDataMemberChanging("PorcDiferimento");
                    _PorcDiferimento = value;
                    RaiseDataMemberChanged("PorcDiferimento");
                }
            }
        }

        #endregion

        #region PorcMargemAgregada

        /// <summary>
        /// Same shape as PorcDiferimento: a required, non-nullable decimal read from
        /// LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA, formatted N10 and placed at Display Order 9.
        /// Because the type cannot be null, a new entity starts at 0 until the value is set.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PorcMargemAgregada")]
        [Display(Name = "Porc Margem Agregada", Description = "", Order = 9, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Porc Margem Agregada)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Decimal#PorcMargemAgregada#false##13:10##Porc Margem Agregada#5#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.PORC_MARGEM_AGREGADA")]
        [EditableAttribute(true)]
        public decimal PorcMargemAgregada
        {
            get
            {
                return _PorcMargemAgregada;
            }
            set
            {
                // Only a numerically different value gets past this check; for example, 12.5 over
                // 12.50 is skipped.
                if (_PorcMargemAgregada != value)
                {
                    ValidateProperty("PorcMargemAgregada", value);
                    RaiseDataMemberChanging("PorcMargemAgregada");
                    // Stored between the changing and changed notifications, so the two events
                    // bracket the single moment the value moves.
                    _PorcMargemAgregada = value;
                    RaiseDataMemberChanged("PorcMargemAgregada");
                }
            }
        }

        #endregion

        #region PorcPagamento

        /// <summary>
        /// Last of these fields on screen at Display Order 10. It is a required, non-nullable
        /// decimal read from LCF_IMPOSTO_REGRA.PORC_PAGAMENTO and formatted with ten decimals like
        /// the other Porc properties.
        /// </summary>
        [XmlAttribute]
        [DataMember(IsRequired = true, EmitDefaultValue = true, Name = "PorcPagamento")]
        [Display(Name = "Porc Pagamento", Description = "", Order = 10, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [FunctionalPoint("Precision[13:10];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[false];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N10];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[false];LookUpName[LookUpLcfImpostoRegra];LookUpTitle[Seleção de (Porc Pagamento)];LookUpQuery[executeLookUpLcfImpostoRegra];LookUpFinalize[finalizeLookUpLcfImpostoRegra];LookUpDisplayColumns[{\"AliquotaImposto\" : \"Aliquota Imposto\", \"IdImpostoRegra\" : \"Id Imposto Regra\", \"LxFormulaImposto\" : \"Lx Formula Imposto\", \"Pontuacao\" : \"Pontuacao\", \"PorcDiferimento\" : \"Porc Diferimento\", \"PorcMargemAgregada\" : \"Porc Margem Agregada\", \"PorcPagamento\" : \"Porc Pagamento\", \"PorcRecuperacao\" : \"Porc Recuperacao\", \"PorcReducaoBase\" : \"Porc Reducao Base\", \"PorcRetencao\" : \"Porc Retencao\", \"TextoLegalComplementarNf\" : \"Texto Legal Complementar Nf\", \"ValorAliquota\" : \"Valor Aliquota\", \"VigenciaAte\" : \"Vigencia Ate\", \"VigenciaDe\" : \"Vigencia De\"}];LookUpColumns[{\"AliquotaImposto\" : true, \"IdImpostoRegra\" : true, \"LxFormulaImposto\" : true, \"Pontuacao\" : true, \"PorcDiferimento\" : true, \"PorcMargemAgregada\" : true, \"PorcPagamento\" : true, \"PorcRecuperacao\" : true, \"PorcReducaoBase\" : true, \"PorcRetencao\" : true, \"TextoLegalComplementarNf\" : true, \"ValorAliquota\" : true, \"VigenciaAte\" : true, \"VigenciaDe\" : true}];FilterDataKey[LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.PORC_PAGAMENTO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo="System.Decimal#PorcPagamento#false##13:10##Porc Pagamento#6#true##::LookUpLcfImpostoRegra##false#false#LCF_IMPOSTO_REGRA#LCF_IMPOSTO_REGRA#Beltaro.Adm.NF.BV.ManutencaoRegraImposto#IQueryable###true#false", EdmKey = "LCF_IMPOSTO_REGRA_AUTORIZA.LCF_IMPOSTO_REGRA.PORC_PAGAMENTO")]
        [EditableAttribute(true)]
        public decimal PorcPagamento
        {
            get
            {
                return _PorcPagamento;
            }
            set
            {
                // A repeated write of the same amount is a no-op, which keeps bound views from
                // reporting a change that did not happen.
                if (_PorcPagamento != value)
                {
                    // A new property added to this class should follow the same order: compare,
                    // validate, changing event, assign, changed event.
                    ValidateProperty("PorcPagamento", value);
                    RaiseDataMemberChanging("PorcPagamento");
                    _PorcPagamento = value;
                    // The final step of the setter; once it returns, the field and every listener
                    // agree on the new percentage.
                    RaiseDataMemberChanged("PorcPagamento");
                }
            }
        }

        #endregion

        #endregion
    }
}
