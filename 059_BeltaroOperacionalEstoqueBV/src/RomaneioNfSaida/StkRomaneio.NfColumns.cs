/*
 * Exposes the slip's invoice-level columns as change-tracked properties over backing fields
 * declared in another part of the partial class. Each setter follows one fixed sequence: it
 * compares the new value with the stored one and, only on a difference, validates, raises the
 * changing notice, assigns, and raises the changed notice. The attributes give each property a
 * serialization name equal to its own name. They also give it one data key, used both as the
 * filter key and as the publication key, that reaches its column through the STK_ROMANEIO_NF_LISTA
 * relation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfSaida
{
    /// <summary>
    /// The slip's invoice columns over the backing fields of StkRomaneio.cs that the saved hook (RomaneioNfSaida.bv) and the
    /// invoice request (Rules.RomaneioNFSaida) read or write and that no piece declares (missing from the first commit), in
    /// the pieces' shape; their data keys are the ones the slip's metadata map (StkRomaneio.47) gives them. The carrier's tax
    /// id is read-only, as the carrier's other columns are.
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        /// <summary>
        /// EmitDefaultValue true makes the data contract write the member even when it is null.
        /// FilterDataKey and EdmKey carry the same path, so filtering and publication address the
        /// same column under the invoice list relation.
        /// </summary>
        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave DANFE", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE")]
        public String NfDanfeChave
        {
            // Returns the backing field as stored with no default substituted, so a value that was
            // never loaded reads as null.
            get { return this._NfDanfeChave; }
            set
            {
                // String != compares by value, ordinally, so assigning an equal string (or null
                // over null) skips validation and both notices entirely.
                if (this._NfDanfeChave != value)
                {
                    // Validation runs before anything changes; if it throws, the field keeps its
                    // old value and neither notice is raised.
                    this.ValidateProperty("NfDanfeChave", value);
                    // The changing notice goes out while the field still holds the old value, so
                    // listeners at this point read the previous key.
                    this.RaiseDataMemberChanging("NfDanfeChave");
                    this._NfDanfeChave = value;
                    // The changed notice follows the assignment, so a listener that reads the
                    // property here already sees the new value.
                    this.RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        /// <summary>
        /// Same shape and data-key path as the DANFE key, one column over in the invoice list
        /// relation.
        /// </summary>
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE")]
        public String NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                if (this._NfSerie != value)
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

        /// <summary>
        /// Free text with the same compare, validate and notify setter; its filter and publication
        /// key also sit under the invoice list relation.
        /// </summary>
        [DataMember(Name = "MarcaVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Marca Volumes", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES")]
        public String MarcaVolumes
        {
            get { return this._MarcaVolumes; }
            set
            {
                if (this._MarcaVolumes != value)
                {
                    this.ValidateProperty("MarcaVolumes", value);
                    this.RaiseDataMemberChanging("MarcaVolumes");
                    this._MarcaVolumes = value;
                    this.RaiseDataMemberChanged("MarcaVolumes");
                }
            }
        }

        /// <summary>
        /// Kept as a plain string; nothing in this property checks its length or format beyond
        /// whatever ValidateProperty applies.
        /// </summary>
        [DataMember(Name = "UfPlacaVeiculo", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "UF Placa", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.UF_PLACA_VEICULO")]
        public String UfPlacaVeiculo
        {
            get { return this._UfPlacaVeiculo; }
            set
            {
                if (this._UfPlacaVeiculo != value)
                {
                    this.ValidateProperty("UfPlacaVeiculo", value);
                    this.RaiseDataMemberChanging("UfPlacaVeiculo");
                    this._UfPlacaVeiculo = value;
                    this.RaiseDataMemberChanged("UfPlacaVeiculo");
                }
            }
        }

        /// <summary>
        /// Text column under the invoice list relation, editable and filterable like the other
        /// string columns here.
        /// </summary>
        [DataMember(Name = "NaturezaOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Natureza Operação", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO")]
        public String NaturezaOperacao
        {
            get { return this._NaturezaOperacao; }
            set
            {
                if (this._NaturezaOperacao != value)
                {
                    this.ValidateProperty("NaturezaOperacao", value);
                    this.RaiseDataMemberChanging("NaturezaOperacao");
                    this._NaturezaOperacao = value;
                    this.RaiseDataMemberChanged("NaturezaOperacao");
                }
            }
        }

        /// <summary>
        /// A nullable decimal, so "not given" (null) stays distinct from a surcharge of zero.
        /// </summary>
        [DataMember(Name = "ValorAcrescimoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor Acréscimo", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_ACRESCIMO_NF")]
        public System.Nullable<Decimal> ValorAcrescimoNf
        {
            get { return this._ValorAcrescimoNf; }
            set
            {
                // Lifted != on decimal?: null against 0m counts as a change and raises notices,
                // while 10.0m against 10.00m compares equal, so a change of scale alone leaves the
                // stored value untouched.
                if (this._ValorAcrescimoNf != value)
                {
                    this.ValidateProperty("ValorAcrescimoNf", value);
                    this.RaiseDataMemberChanging("ValorAcrescimoNf");
                    this._ValorAcrescimoNf = value;
                    this.RaiseDataMemberChanged("ValorAcrescimoNf");
                }
            }
        }

        /// <summary>
        /// Same nullable-decimal rules as the surcharge: null and 0m differ, and values that differ
        /// only in scale compare equal.
        /// </summary>
        [DataMember(Name = "ValorDescontoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Valor de Desconto", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.VALOR_DESCONTO_NF")]
        public System.Nullable<Decimal> ValorDescontoNf
        {
            get { return this._ValorDescontoNf; }
            set
            {
                if (this._ValorDescontoNf != value)
                {
                    this.ValidateProperty("ValorDescontoNf", value);
                    this.RaiseDataMemberChanging("ValorDescontoNf");
                    this._ValorDescontoNf = value;
                    this.RaiseDataMemberChanged("ValorDescontoNf");
                }
            }
        }

        /// <summary>
        /// Marked non-editable both in Editable and in FunctionalPoint, yet its setter is public
        /// and runs the full sequence, so code can still assign it. The key goes two relations
        /// deeper, through TBC_TRANSPORTADORA and TBC_PFJ, to CNPJ_CPF.
        /// </summary>
        [DataMember(Name = "Transportadora_CNPJ", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(false)]
        [Display(Name = "CNPJ Transportadora", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[false];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_TRANSPORTADORA.TBC_PFJ.CNPJ_CPF")]
        public String Transportadora_CNPJ
        {
            get { return this._Transportadora_CNPJ; }
            set
            {
                // Value comparison again: reloading the same tax id string raises no notices.
                if (this._Transportadora_CNPJ != value)
                {
                    this.ValidateProperty("Transportadora_CNPJ", value);
                    this.RaiseDataMemberChanging("Transportadora_CNPJ");
                    this._Transportadora_CNPJ = value;
                    this.RaiseDataMemberChanged("Transportadora_CNPJ");
                }
            }
        }
    }
}
