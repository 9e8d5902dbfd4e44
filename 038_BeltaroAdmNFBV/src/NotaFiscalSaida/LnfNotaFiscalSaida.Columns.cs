/*
 * Adds sixteen column properties to the outbound invoice entity: codes, series, dates, indicator
 * codes, numbers, texts and one id. All of them use the same setter shape, so the entity's change
 * notifications see every write. Each getter just returns its backing field. The setters are
 * independent: none reads or updates another property, so setting DataEmissao, for instance,
 * leaves DataFiscal and DataEntradaSaida as they were.
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalSaida
{
    using System;
    using System.Runtime.Serialization;

    // The columns this class's pieces read and that none of them declares; the properties follow the
    // generated shape of the others (validate, raise changing, store, raise changed).
    public partial class LnfNotaFiscalSaida
    {

        /// <summary>
        /// A [DataMember] with no Name takes the property name as its contract name, so renaming
        /// the property renames the serialized member.
        /// </summary>
        [DataMember]
        public string CodModeloFiscal
        {
            get { return this._CodModeloFiscal; }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing. Going from null to "" and back counts as a change each
                // time.
                if (this._CodModeloFiscal != value)
                {
                    this.ValidateProperty("CodModeloFiscal", value);
                    this.RaiseDataMemberChanging("CodModeloFiscal");
                    this._CodModeloFiscal = value;
                    this.RaiseDataMemberChanged("CodModeloFiscal");
                }
            }
        }

        [DataMember]
        public string CodSerie
        {
            get { return this._CodSerie; }
            set
            {
                if (this._CodSerie != value)
                {
                    this.ValidateProperty("CodSerie", value);
                    this.RaiseDataMemberChanging("CodSerie");
                    this._CodSerie = value;
                    this.RaiseDataMemberChanged("CodSerie");
                }
            }
        }

        /// <summary>
        /// The DateTime? comparison is lifted: null equals null, and null differs from any date.
        /// Two dates are equal when their ticks match, whatever their DateTimeKind, so a value with
        /// the same ticks but another Kind is treated as unchanged and not stored.
        /// </summary>
        [DataMember]
        public DateTime? DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                if (this._DataEmissao != value)
                {
                    this.ValidateProperty("DataEmissao", value);
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        [DataMember]
        public DateTime? DataEntradaSaida
        {
            get { return this._DataEntradaSaida; }
            set
            {
                if (this._DataEntradaSaida != value)
                {
                    this.ValidateProperty("DataEntradaSaida", value);
                    this.RaiseDataMemberChanging("DataEntradaSaida");
                    this._DataEntradaSaida = value;
                    this.RaiseDataMemberChanged("DataEntradaSaida");
                }
            }
        }

        [DataMember]
        public DateTime? DataFiscal
        {
            get { return this._DataFiscal; }
            set
            {
                if (this._DataFiscal != value)
                {
                    this.ValidateProperty("DataFiscal", value);
                    this.RaiseDataMemberChanging("DataFiscal");
                    this._DataFiscal = value;
                    this.RaiseDataMemberChanged("DataFiscal");
                }
            }
        }

        /// <summary>
        /// A plain byte, not nullable: a row whose value was never set reads 0 rather than null,
        /// and values range from 0 to 255.
        /// </summary>
        [DataMember]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if (this._LxModalidadeFrete != value)
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        /// <summary>
        /// A nullable short, where null means no value. Moving from null to 0 counts as a change,
        /// so validation and both events run.
        /// </summary>
        [DataMember]
        public short? LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if (this._LxOrigemNf != value)
                {
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        /// <summary>
        /// Kept as the raw short code; nothing in this part maps it to text or checks it against a
        /// list.
        /// </summary>
        [DataMember]
        public short? LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if (this._LxStatusNfe != value)
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        [DataMember]
        public short? LxTipoNotaDebito
        {
            get { return this._LxTipoNotaDebito; }
            set
            {
                if (this._LxTipoNotaDebito != value)
                {
                    this.ValidateProperty("LxTipoNotaDebito", value);
                    this.RaiseDataMemberChanging("LxTipoNotaDebito");
                    this._LxTipoNotaDebito = value;
                    this.RaiseDataMemberChanged("LxTipoNotaDebito");
                }
            }
        }

        /// <summary>
        /// The setter itself does not trim or length-check the text; any such rule is left to
        /// ValidateProperty.
        /// </summary>
        [DataMember]
        public string MensagemErro
        {
            get { return this._MensagemErro; }
            set
            {
                if (this._MensagemErro != value)
                {
                    this.ValidateProperty("MensagemErro", value);
                    this.RaiseDataMemberChanging("MensagemErro");
                    this._MensagemErro = value;
                    this.RaiseDataMemberChanged("MensagemErro");
                }
            }
        }

        /// <summary>
        /// NfSerie and CodSerie are separate columns; writing one does not copy into or compare
        /// with the other.
        /// </summary>
        [DataMember]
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
        /// A nullable long: 0 and null are different values here, so clearing a stored 0 to null
        /// raises the events.
        /// </summary>
        [DataMember]
        public long? NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                if (this._NfNumero != value)
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        [DataMember]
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

        [DataMember]
        public string NfDanfeChave
        {
            get { return this._NfDanfeChave; }
            set
            {
                if (this._NfDanfeChave != value)
                {
                    this.ValidateProperty("NfDanfeChave", value);
                    this.RaiseDataMemberChanging("NfDanfeChave");
                    this._NfDanfeChave = value;
                    this.RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        [DataMember]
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
        /// A nullable int id of another record. Setting it only stores the id; nothing related is
        /// loaded or checked.
        /// </summary>
        [DataMember]
        public int? IdIntermediadorTransacao
        {
            get { return this._IdIntermediadorTransacao; }
            set
            {
                if (this._IdIntermediadorTransacao != value)
                {
                    this.ValidateProperty("IdIntermediadorTransacao", value);
                    this.RaiseDataMemberChanging("IdIntermediadorTransacao");
                    this._IdIntermediadorTransacao = value;
                    this.RaiseDataMemberChanged("IdIntermediadorTransacao");
                }
            }
        }
    }
}
