/*
 * Holds the payment side of a romaneio invoice entity along with carrier, vehicle-plate and
 * invoice-amount fields, and tells the data layer how the payment table's columns map to entity
 * properties. Every setter follows the same steps in a fixed order: skip when the value is
 * unchanged, validate, raise a changing notification, store, then raise a changed notification.
 * The attributes on each property give its serialized name, display order, length or precision,
 * and an EdmKey path that reaches the value through STK_ROMANEIO and STK_ROMANEIO_NF_LISTA.
 * CreateMetaDataMaps takes the map list built by the base Entity, makes sure it has an entry for
 * STK_ROMANEIO_NF_PAGAMENTO, and appends that entry's column-to-property mappings.
 * GetLxBandeiraOperadoraCartaoValues returns the domain values for one of the mapped columns.
 */
using System;
using System.Linq; 
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Xml.Serialization;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// ROMANEIO DE NOTA FISCAL - Pagamentos
    /// </summary>
    public partial class StkRomaneioNfPagamentoParentComposition : Entity
    {
        #region Propriedades

        ///<summary>
        ///Nome Fantasia Transportadora
        ///<para>Propriedade de retorno (Visualização)</para>
        ///<para>Tipo	: System.String</para>
        ///<para>Tabela	: </para>
        ///<para>Coluna	: </para>
        ///<para>PropertyOrFieldInfo [Nome Fantasia Transportadora, , 27, False, , ]</para>
        ///</summary>
        [DataMember(Name = "Transportadora_NomeFantasia", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Nome Fantasia Transportadora", Description = "", Order = 27, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NOME_FANTASIA_APELIDO")]
        public string Transportadora_NomeFantasia
        {
            // Returns the stored field unchanged. The attributes declare a 60-character limit and
            // IsEditable[false], and the EdmKey reaches NOME_FANTASIA_APELIDO by going from the
            // romaneio list through TBC_TRANSPORTADORA and TBC_PFJ.
            get { return _Transportadora_NomeFantasia;  }
            set 
            {
                // Strings are compared by value, so assigning an equal string does nothing. Null
                // and an empty string count as different, so switching between them runs
                // validation and raises both notifications.
                if (_Transportadora_NomeFantasia != value)
                {
		            // Validation runs before any notification and before the store. If
		            // ValidateProperty throws, the field keeps its old value and no change event
		            // is raised.
		            ValidateProperty("Transportadora_NomeFantasia", value);
                    // Changing is raised while the old value is still in the field, and Changed is
                    // raised after the new value is stored. The assignment must stay between these
                    // two calls so listeners see the old value first and the new value second.
                    RaiseDataMemberChanging("Transportadora_NomeFantasia");
                    _Transportadora_NomeFantasia = value;
                    RaiseDataMemberChanged("Transportadora_NomeFantasia");
                }
            }
        }

        ///<summary>
        ///Número Transportadora
        ///<para>Propriedade de retorno (Visualização)</para>
        ///<para>Tipo	: System.String</para>
        ///<para>Tabela	: </para>
        ///<para>Coluna	: </para>
        ///<para>PropertyOrFieldInfo [Número Transportadora, , 28, False, , ]</para>
        ///</summary>
        [DataMember(Name = "Transportadora_Numero", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Número Transportadora", Description = "", Order = 28, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(60)]
        [FunctionalPoint("Precision[60:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NUMERO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.NUMERO")]
        public string Transportadora_Numero
        {
            // Plain getter. The attributes declare a 60-character limit and IsEditable[false], and
            // the EdmKey path ends at TBC_PFJ.NUMERO.
            get { return _Transportadora_Numero;  }
            set 
            {
                // Works like the other string guards: writing "12" over "12" is a no-op, while
                // "12" over "012" goes through validation and both events.
                if (_Transportadora_Numero != value)
                {
		            // Each call passes this property's own name to ValidateProperty and to both
		            // Raise calls. Keep all these literals in step with the property name if it is
		            // ever renamed.
		            ValidateProperty("Transportadora_Numero", value);
                    RaiseDataMemberChanging("Transportadora_Numero");
                    _Transportadora_Numero = value;
                    RaiseDataMemberChanged("Transportadora_Numero");
                }
            }
        }

        ///<summary>
        ///Razao Social Nome Completo Transportadora
        ///<para>Propriedade de retorno (Visualização)</para>
        ///<para>Tipo	: System.String</para>
        ///<para>Tabela	: </para>
        ///<para>Coluna	: </para>
        ///<para>PropertyOrFieldInfo [Razao Social Nome Completo Transportadora, , 32, False, , ]</para>
        ///</summary>
        [DataMember(Name = "Transportadora_RazaoSocial", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Razao Social Nome Completo Transportadora", Description = "", Order = 32, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(120)]
        [FunctionalPoint("Precision[120:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[CodigoPfj];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.RAZAO_SOCIAL_NOME_COMPLETO")]
        public string Transportadora_RazaoSocial
        {
            // This is the only carrier field whose FunctionalPoint says IsEditable[true]. It is
            // also a LookUpTextBox connected to CodigoPfj, with a 120-character limit, twice that
            // of the name and number fields.
            get { return _Transportadora_RazaoSocial;  }
            set 
            {
                // The equality guard means that a lookup setting the same name again does not
                // re-run validation or raise notifications.
                if (_Transportadora_RazaoSocial != value)
                {
		            ValidateProperty("Transportadora_RazaoSocial", value);
                    RaiseDataMemberChanging("Transportadora_RazaoSocial");
                    _Transportadora_RazaoSocial = value;
                    RaiseDataMemberChanged("Transportadora_RazaoSocial");
                }
            }
        }

        ///<summary>
        ///Rntc Transportadora
        ///<para>Propriedade de retorno (Visualização)</para>
        ///<para>Tipo	: System.String</para>
        ///<para>Tabela	: </para>
        ///<para>Coluna	: </para>
        ///<para>PropertyOrFieldInfo [Rntc Transportadora, , 6, False, , ]</para>
        ///</summary>
        [DataMember(Name = "Transportadora_Rntc", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Rntc Transportadora", Description = "", Order = 6, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(20)]
        [FunctionalPoint("Precision[20:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA")]
        public string Transportadora_Rntc
        {
            // The limit here is 20 characters. Unlike the other carrier fields, the EdmKey path
            // ends at TBC_TRANSPORTADORA.RNTC_TRANSPORTADORA directly rather than going through
            // TBC_PFJ. Its display Order of 6 is the lowest in this file.
            get { return _Transportadora_Rntc;  }
            set 
            {
                // The same unchanged-value guard as the other strings; differences in case count
                // as changes, so "abc" replacing "ABC" runs the full setter.
                if (_Transportadora_Rntc != value)
                {
		            ValidateProperty("Transportadora_Rntc", value);
                    RaiseDataMemberChanging("Transportadora_Rntc");
                    _Transportadora_Rntc = value;
                    RaiseDataMemberChanged("Transportadora_Rntc");
                }
            }
        }

        ///<summary>
        ///Uf Transportadora
        ///<para>Propriedade de retorno (Visualização)</para>
        ///<para>Tipo	: System.String</para>
        ///<para>Tabela	: </para>
        ///<para>Coluna	: </para>
        ///<para>PropertyOrFieldInfo [Uf Transportadora, , 33, False, , ]</para>
        ///</summary>
        [DataMember(Name = "Transportadora_UF", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Uf Transportadora", Description = "", Order = 33, AutoGenerateField = false, GroupName = "")]
        [BeltaroStringLength(4)]
        [FunctionalPoint("Precision[4:0];IsEditable[false];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[TextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.UF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.UF")]
        public string Transportadora_UF
        {
            // The carrier's UF is declared with 4 characters, while UfPlacaVeiculo below allows 2.
            // The two fields come from different paths and are not tied together here.
            get { return _Transportadora_UF;  }
            set 
            {
                // A write only goes further when the value actually differs; equal values leave
                // both the field and the listeners untouched.
                if (_Transportadora_UF != value)
                {
		            ValidateProperty("Transportadora_UF", value);
                    RaiseDataMemberChanging("Transportadora_UF");
                    _Transportadora_UF = value;
                    RaiseDataMemberChanged("Transportadora_UF");
                }
            }
        }

        ///<summary>
        ///UF Placa do Veículo
        ///<para>Propriedade editável</para>
        ///<para>Tipo	: System.String</para>
        ///<para>Tabela	: STK_ROMANEIO_NF</para>
        ///<para>Coluna	: UF_PLACA_VEICULO</para>
        ///<para>PropertyOrFieldInfo [UF Placa do Veículo, , 17, True, , ]</para>
        ///</summary>
        [DataMember(Name = "UfPlacaVeiculo", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "UF Placa do Veículo", Description = "", Order = 17, AutoGenerateField = true, GroupName = "")]
        [BeltaroStringLength(2)]
        [FunctionalPoint("Precision[2:0];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[LookUpTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
        public string UfPlacaVeiculo
        {
            // Unlike the carrier fields, this property is marked editable and AutoGenerateField
            // true, and it maps to the STK_ROMANEIO_NF column UF_PLACA_VEICULO. It is a
            // LookUpTextBox with no ConnectedField, limited to 2 characters.
            get { return _UfPlacaVeiculo;  }
            set 
            {
                if (_UfPlacaVeiculo != value)
                {
		            // Validation sees the proposed value before anything is stored, so a rejected
		            // plate UF never reaches the field or the listeners.
		            ValidateProperty("UfPlacaVeiculo", value);
                    RaiseDataMemberChanging("UfPlacaVeiculo");
                    _UfPlacaVeiculo = value;
                    RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        ///<summary>
        ///Valor de Acréscimo
        ///<para>Propriedade editável</para>
        ///<para>Tipo	: System.Nullable[System.Decimal]</para>
        ///<para>Tabela	: STK_ROMANEIO_NF</para>
        ///<para>Coluna	: VALOR_ACRESCIMO_NF</para>
        ///<para>PropertyOrFieldInfo [Valor de Acréscimo, , 19, True, , ]</para>
        ///</summary>
        [DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Valor de Acréscimo", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF")]
        public Nullable<Decimal> ValorAcrescimoNf
        {
            // A nullable decimal with Precision[15:2] and DataFormatString N2, so it carries two
            // decimal places and null means no value was given.
            get { return _ValorAcrescimoNf;  }
            set 
            {
                // This uses lifted nullable comparison. Null over null is equal and does nothing,
                // while 0 over null counts as a change. 10.5m over 10.50m is equal because decimal
                // compares by value, so nothing is raised even though the scale differs.
                if (_ValorAcrescimoNf != value)
                {
		            // A null Nullable<Decimal> is boxed to a null reference, so ValidateProperty
		            // receives null rather than a HasValue=false wrapper.
		            ValidateProperty("ValorAcrescimoNf", value);
                    RaiseDataMemberChanging("ValorAcrescimoNf");
                    _ValorAcrescimoNf = value;
                    RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }

        ///<summary>
        ///Valor de Desconto
        ///<para>Propriedade editável</para>
        ///<para>Tipo	: System.Nullable[System.Decimal]</para>
        ///<para>Tabela	: STK_ROMANEIO_NF</para>
        ///<para>Coluna	: VALOR_DESCONTO_NF</para>
        ///<para>PropertyOrFieldInfo [Valor de Desconto, , 20, True, , ]</para>
        ///</summary>
        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Valor de Desconto", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
        public Nullable<Decimal> ValorDescontoNf
        {
            // Same shape as the addition amount, with 15 digits and 2 decimals, mapped to the
            // STK_ROMANEIO_NF column VALOR_DESCONTO_NF.
            get { return _ValorDescontoNf;  }
            set 
            {
                // Clearing a stored discount, for example from 5.00 to null, is a change and
                // raises both events, while setting null again afterwards is a no-op.
                if (_ValorDescontoNf != value)
                {
		            ValidateProperty("ValorDescontoNf", value);
                    RaiseDataMemberChanging("ValorDescontoNf");
                    _ValorDescontoNf = value;
                    RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }

        ///<summary>
        ///Valor Despesa
        ///<para>Propriedade editável</para>
        ///<para>Tipo	: System.Nullable[System.Decimal]</para>
        ///<para>Tabela	: STK_ROMANEIO_NF</para>
        ///<para>Coluna	: VALOR_DESPESA</para>
        ///<para>PropertyOrFieldInfo [Valor Despesa, , 18, True, , ]</para>
        ///</summary>
        [DataMember(Name = "ValorDespesa", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Valor Despesa", Description = "", Order = 18, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESPESA")]
        public Nullable<Decimal> ValorDespesa
        {
            // A nullable expense amount mapped to STK_ROMANEIO_NF.VALOR_DESPESA, formatted N2.
            get { return _ValorDespesa;  }
            set 
            {
                // Decimal equality ignores trailing zeros, so 3m and 3.00m are treated as the same
                // value here.
                if (_ValorDespesa != value)
                {
		            ValidateProperty("ValorDespesa", value);
                    RaiseDataMemberChanging("ValorDespesa");
                    _ValorDespesa = value;
                    RaiseDataMemberChanged("ValorDespesa");
                }
            }
        }

        ///<summary>
        ///Valor Frete
        ///<para>Propriedade editável</para>
        ///<para>Tipo	: System.Nullable[System.Decimal]</para>
        ///<para>Tabela	: STK_ROMANEIO_NF</para>
        ///<para>Coluna	: VALOR_FRETE</para>
        ///<para>PropertyOrFieldInfo [Valor Frete, , 19, True, , ]</para>
        ///</summary>
        [DataMember(Name = "ValorFrete", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Valor Frete", Description = "", Order = 19, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_FRETE")]
        public Nullable<Decimal> ValorFrete
        {
            // A nullable freight amount mapped to STK_ROMANEIO_NF.VALOR_FRETE, with
            // Precision[15:2].
            get { return _ValorFrete;  }
            set 
            {
                // Setting 0 over null is a change, so zero and "not informed" remain distinct
                // states.
                if (_ValorFrete != value)
                {
		            ValidateProperty("ValorFrete", value);
                    RaiseDataMemberChanging("ValorFrete");
                    _ValorFrete = value;
                    RaiseDataMemberChanged("ValorFrete");
                }
            }
        }

        ///<summary>
        ///Valor Seguro
        ///<para>Propriedade editável</para>
        ///<para>Tipo	: System.Nullable[System.Decimal]</para>
        ///<para>Tabela	: STK_ROMANEIO_NF</para>
        ///<para>Coluna	: VALOR_SEGURO</para>
        ///<para>PropertyOrFieldInfo [Valor Seguro, , 20, True, , ]</para>
        ///</summary>
        [DataMember(Name = "ValorSeguro", EmitDefaultValue = true), XmlAttribute, EditableAttribute(true), DisplayAttribute(Name = "Valor Seguro", Description = "", Order = 20, AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("Precision[15:2];IsEditable[true];CustomMediaTable[];IsAutomaticSequency[false];IsNull[true];DomainName[];KpiName[];KpiRelatedAttribute[];DefaultValue[];DataFormatString[N2];OrderByOrientation[Ascending];OrderBySequence[-1];AggregationFunction[None];ObjectClass[NumericTextBox];ConnectedField[];Mask[];MaskType[];ExcludedAsFilter[true];FilterDataKey[STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO];IsMeasure[false]")]
        [BeltaroPublicationFieldAttribute(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_SEGURO")]
        public Nullable<Decimal> ValorSeguro
        {
            // A nullable insurance amount mapped to STK_ROMANEIO_NF.VALOR_SEGURO, formatted N2.
            get { return _ValorSeguro;  }
            set 
            {
                if (_ValorSeguro != value)
                {
		            // As in every setter here, the property name string passed in must match the
		            // property for validation and notifications to refer to the right member.
		            ValidateProperty("ValorSeguro", value);
                    RaiseDataMemberChanging("ValorSeguro");
                    _ValorSeguro = value;
                    RaiseDataMemberChanged("ValorSeguro");
                }
            }
        }

        #endregion Propriedades

        #region Metodos

        /// <summary>
        /// Extends the base metadata instead of replacing it. It finds or creates the map entry for
        /// the payment entity set, then appends one property entry per payment column, each pairing
        /// a property name with its column.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Starts from the base class's maps so entries defined there are kept. Everything
            // below only adds to this list.
            var metaDataMaps = base.CreateMetaDataMaps();
   
            // The lookup is an exact, case-sensitive string match on QualifiedEntitySetName. If
            // several entries match, only the first one is extended.
            var entityMap = metaDataMaps.Where(e => e.QualifiedEntitySetName == "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO").FirstOrDefault();
            // When the base list has no entry for the payment set, one is created here, so the
            // property entries below always have a map to go into.
            if (entityMap == null)
            {
                // The new map is created with CheckExistence false and typed with
                // BM.STK_ROMANEIO_NF_PAGAMENTO, and its set name is the same literal used in the
                // lookup above.
                entityMap = new EdmEntityMetaData()
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(BM.STK_ROMANEIO_NF_PAGAMENTO),
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO"
                };
                // The map is added to the list before its PropertiesMap is filled. Because
                // entityMap is a reference (it is compared with null above), the entries appended
                // below still show up in the returned list.
                metaDataMaps.Add(entityMap);
            }

            #region PROPERTYMAP VALOR_TROCO

            // Each entry ties a property name (Source) to a column (Target), with EdmKey written
            // as table.column. Plain columns like this one have IsKey and IsFK false and point
            // back to the payment set itself.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.VALOR_TROCO",
                    Source = "ValorTroco",
                    Target = @"VALOR_TROCO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP VALOR_TROCO

            #region PROPERTYMAP VALOR_PAGAMENTO

            // The paid amount column, mapped as an ordinary updatable value.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.VALOR_PAGAMENTO",
                    Source = "ValorPagamento",
                    Target = @"VALOR_PAGAMENTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP VALOR_PAGAMENTO

            #region PROPERTYMAP DESC_MEIO_PAGAMENTO

            // The payment-method description column, mapped as an ordinary updatable value.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.DESC_MEIO_PAGAMENTO",
                    Source = "DescMeioPagamento",
                    Target = @"DESC_MEIO_PAGAMENTO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP DESC_MEIO_PAGAMENTO

            #region PROPERTYMAP LX_FORMA_PAGAMENTO_NFE

            // The LX_FORMA_PAGAMENTO_NFE column, mapped with the same flags as the other non-key
            // columns.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_FORMA_PAGAMENTO_NFE",
                    Source = "LxFormaPagamentoNfe",
                    Target = @"LX_FORMA_PAGAMENTO_NFE",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP LX_FORMA_PAGAMENTO_NFE

            #region PROPERTYMAP CNPJ_CREDENCIADORA_CARTAO

            // The card acquirer's CNPJ column; NoUpdatable is false, so it is written like the
            // other plain columns.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.CNPJ_CREDENCIADORA_CARTAO",
                    Source = "CnpjCredenciadoraCartao",
                    Target = @"CNPJ_CREDENCIADORA_CARTAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP CNPJ_CREDENCIADORA_CARTAO

            #region PROPERTYMAP NUMERO_AUTORIZACAO_CARTAO

            // The card authorization number column, mapped as an ordinary value.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.NUMERO_AUTORIZACAO_CARTAO",
                    Source = "NumeroAutorizacaoCartao",
                    Target = @"NUMERO_AUTORIZACAO_CARTAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP NUMERO_AUTORIZACAO_CARTAO

            #region PROPERTYMAP STK_ROMANEIO.ID_STK_ROMANEIO

            // This is the only foreign-key entry. It has IsFK true, and unlike the others its
            // QualifiedEntitySetName and RelationPropertyName name STK_ROMANEIO. Its EdmKey keeps
            // the STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO prefix, which records the path from the
            // payment row.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.STK_ROMANEIO.ID_STK_ROMANEIO",
                    Source = "IdStkRomaneio",
                    Target = @"ID_STK_ROMANEIO",
                    TargetKeyName = @"",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = true,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO",
                    RelationPropertyName = "STK_ROMANEIO"
                });

            #endregion PROPERTYMAP STK_ROMANEIO.ID_STK_ROMANEIO

            #region PROPERTYMAP ID_STK_ROMANEIO_NF_PAGAMENTO

            // This is the only entry with IsKey true, so ID_STK_ROMANEIO_NF_PAGAMENTO is the map's
            // key column. TargetKeyName is set only here and on the foreign-key entry above.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.ID_STK_ROMANEIO_NF_PAGAMENTO",
                    Source = "IdStkRomaneioNfPagamento",
                    Target = @"ID_STK_ROMANEIO_NF_PAGAMENTO",
                    TargetKeyName = @"",
                    NoUpdatable = false,
                    IsKey = true,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP ID_STK_ROMANEIO_NF_PAGAMENTO

            #region PROPERTYMAP LX_BANDEIRA_OPERADORA_CARTAO

            // This card-brand column is the one whose domain values
            // GetLxBandeiraOperadoraCartaoValues returns.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_BANDEIRA_OPERADORA_CARTAO",
                    Source = "LxBandeiraOperadoraCartao",
                    Target = @"LX_BANDEIRA_OPERADORA_CARTAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP LX_BANDEIRA_OPERADORA_CARTAO

            #region PROPERTYMAP LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO

            // The last of the ten entries appended on each call, mapped as a plain non-key column.
            entityMap.PropertiesMap.Add(
                new EdmEntityPropertydMap()
                {
                    EdmKey = "STK_ROMANEIO_NF_PAGAMENTO.LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO",
                    Source = "LxTipoIntegracaoPagamentoCartao",
                    Target = @"LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO",
                    NoUpdatable = false,
                    IsKey = false,
                    IsFK = false,
                    QualifiedEntitySetName = "BeltaroOperacional.STK_ROMANEIO_NF_PAGAMENTO",
                    RelationPropertyName = "STK_ROMANEIO_NF_PAGAMENTO"
                });

            #endregion PROPERTYMAP LX_TIPO_INTEGRACAO_PAGAMENTO_CARTAO

            // Returns the same list object the base call produced, now holding the payment-set map
            // with its ten appended property entries.
            return metaDataMaps;
        }
        /// <summary>
        /// Returns whatever LX_BANDEIRA_OPERADORA_CARTAO.GetValues yields, as a string-to-string
        /// dictionary, without caching or filtering. It provides the allowed values for the
        /// card-brand column mapped above.
        /// </summary>
        public Dictionary<string, string> GetLxBandeiraOperadoraCartaoValues()
        {
            return Domains.LX_BANDEIRA_OPERADORA_CARTAO.GetValues();
        }
        #endregion Metodos
    }
}
