/*
 * Adds six invoice-related columns to the slip entity. Each column is a private backing field plus
 * a public property, carrying data-contract, display and publication metadata. Every setter does
 * something only when the incoming value differs from the stored one. In that case it validates
 * the value, raises the changing notification, stores the value and raises the changed
 * notification, in that order. All six EdmKey and FilterDataKey paths run through
 * STK_ROMANEIO.STK_ROMANEIO_NF_LISTA, so these are invoice-list columns reached from the slip
 * rather than columns of STK_ROMANEIO itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Estoque.BV.RomaneioNfEntrada
{
    /// <summary>
    /// The slip's invoice columns that the invoice request (Rules.RomaneioNFEntrada.CriaNotaFiscal) reads and AutorizaNF
    /// records and that no piece declares (missing from the first commit), with their backing fields, in the pieces' shape;
    /// their data keys are the ones the slip's metadata map (StkRomaneio.24) gives them.
    /// </summary>
    public partial class StkRomaneio : Entity
    {
        private string _NfDanfeChave;
        private string _MarcaVolumes;
        private string _NaturezaOperacao;
        /// <summary>
        /// IdPfj and NfNumero are nullable, so a slip can have no party or no invoice number yet.
        /// The four string fields start as null.
        /// </summary>
        private System.Nullable<int> _IdPfj;
        private string _NfSerie;
        private System.Nullable<long> _NfNumero;

        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Chave DANFE", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_DANFE_CHAVE")]
        public string NfDanfeChave
        {
            get { return this._NfDanfeChave; }
            set
            {
                // The inequality check means that assigning the current value runs no validation
                // and raises no notifications. For strings, != compares contents, so an equal
                // string counts as no change.
                if (this._NfDanfeChave != value)
                {
                    // Validation runs while the field still holds the old value and before any
                    // notification, so listeners see Changing only for a value that has already
                    // been validated.
                    this.ValidateProperty("NfDanfeChave", value);
                    this.RaiseDataMemberChanging("NfDanfeChave");
                    // The store sits between Changing and Changed, so Changing handlers still read
                    // the old value and Changed handlers read the new one.
                    this._NfDanfeChave = value;
                    this.RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        [DataMember(Name = "MarcaVolumes", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Marca Volumes", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.MARCA_VOLUMES")]
        public string MarcaVolumes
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

        [DataMember(Name = "NaturezaOperacao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Natureza Operação", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NATUREZA_OPERACAO")]
        public string NaturezaOperacao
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
        /// The party id is int?, while the party lookup's IdPfj is a plain int. A lookup row always
        /// has an id, but the slip may have none.
        /// </summary>
        [DataMember(Name = "IdPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Id Pfj", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.TBC_PFJ.ID_PFJ")]
        public System.Nullable<int> IdPfj
        {
            get { return this._IdPfj; }
            set
            {
                // This uses lifted nullable comparison: null against null counts as equal and
                // raises nothing, while null against a number counts as a change.
                if (this._IdPfj != value)
                {
                    this.ValidateProperty("IdPfj", value);
                    this.RaiseDataMemberChanging("IdPfj");
                    this._IdPfj = value;
                    this.RaiseDataMemberChanged("IdPfj");
                }
            }
        }

        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Série NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_SERIE")]
        public string NfSerie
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
        /// NfNumero is long?. AutorizaNF sets it with Convert.ToInt64 of the request's returned
        /// number, but only when that text is non-empty, so otherwise the existing value stays.
        /// </summary>
        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "Número NF", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint(@"IsEditable[true];IsNull[true];ObjectClass[TextBox];ExcludedAsFilter[false];FilterDataKey[STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO];IsMeasure[false]")]
        [BeltaroPublicationField(IsSuggestion = false, LookUpInfo = "", EdmKey = "STK_ROMANEIO.STK_ROMANEIO_NF_LISTA.NF_NUMERO")]
        public System.Nullable<long> NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                // This uses the same lifted comparison as IdPfj, so clearing a number that is
                // already null does nothing.
                if (this._NfNumero != value)
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }
    }
}
