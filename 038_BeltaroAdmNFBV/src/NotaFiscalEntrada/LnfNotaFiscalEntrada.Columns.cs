/*
 * Declares the invoice view's column and screen members of LnfNotaFiscalEntrada as
 * change-notifying properties. Each getter returns its backing field. Each setter does nothing
 * when the new value equals the stored one; otherwise it validates the value, raises a changing
 * notice, stores the value and raises a changed notice, in that order. Every property is exposed
 * to data-contract serialization, to XML as an attribute and to generated display. The column
 * members carry an EdmKey and a FilterDataKey naming the same key, and the Lx-prefixed ones also
 * name a domain. CodSkuAdd and MensagemErro carry no key and are marked ExcludedAsFilter[true].
 */
namespace Beltaro.Adm.NF.BV.NotaFiscalEntrada
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Beltaro.Tools;

    // Invoice columns whose backing fields LnfNotaFiscalEntrada.cs declares and that the screen's pieces
    // read, but whose property piece is missing; in the shape of the view's other properties (LnfNotaFiscalEntrada.5).
    // CodSkuAdd and MensagemErro have no column (a screen input and the last processing message).
    public partial class LnfNotaFiscalEntrada
    {
        /// <summary>
        /// Unlike the other column members, its EdmKey and FilterDataKey have three dot-separated
        /// parts. They name MVD_DOCUMENTO_SERIE.COD_SERIE under LNF_NOTA_FISCAL_ENTRADA rather than
        /// a column of LNF_NOTA_FISCAL_ENTRADA itself.
        /// </summary>
        [DataMember(Name = "CodSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodSerie", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_SERIE.COD_SERIE")]
        [FunctionalPoint("DomainName[];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.MVD_DOCUMENTO_SERIE.COD_SERIE];ExcludedAsFilter[false]")]
        public string CodSerie
        {
            get { return this._CodSerie; }
            set
            {
                // String != compares by value, so assigning the text already held does nothing.
                // Null and an empty string count as different, so assigning "" over null runs
                // validation and both notices.
                if ((this._CodSerie != value))
                {
                    // The same literal is used as the DataMember name, the Display name, the
                    // validation key and the notice name. Renaming the property means changing all
                    // of them together.
                    this.ValidateProperty("CodSerie", value);
                    // When the changing notice is raised, _CodSerie still holds the previous
                    // value. The changed notice two steps later is raised only after the new value
                    // is stored.
                    this.RaiseDataMemberChanging("CodSerie");
                    this._CodSerie = value;
                    this.RaiseDataMemberChanged("CodSerie");
                }
            }
        }

        /// <summary>
        /// CodSkuAdd has no BeltaroPublicationField, and its FunctionalPoint leaves FilterDataKey
        /// empty. Unlike the column members, it carries no EdmKey.
        /// </summary>
        [DataMember(Name = "CodSkuAdd", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "CodSkuAdd", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("DomainName[];FilterDataKey[];ExcludedAsFilter[true]")]
        public string CodSkuAdd
        {
            get { return this._CodSkuAdd; }
            set
            {
                // Because the guard skips equal values, reassigning the same SKU text raises
                // neither notice, and ValidateProperty is not called for it.
                if ((this._CodSkuAdd != value))
                {
                    this.ValidateProperty("CodSkuAdd", value);
                    this.RaiseDataMemberChanging("CodSkuAdd");
                    this._CodSkuAdd = value;
                    this.RaiseDataMemberChanged("CodSkuAdd");
                }
            }
        }

        /// <summary>
        /// DataEmissao, DataEntradaSaida and DataFiscal share one pattern on
        /// Nullable&lt;DateTime&gt;, each keyed to a DATA_ column of LNF_NOTA_FISCAL_ENTRADA.
        /// </summary>
        [DataMember(Name = "DataEmissao", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataEmissao", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO")]
        [FunctionalPoint("DomainName[];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_EMISSAO];ExcludedAsFilter[false]")]
        public Nullable<DateTime> DataEmissao
        {
            get { return this._DataEmissao; }
            set
            {
                // This is the lifted != on Nullable<DateTime>. Null against null is equal and
                // skipped, while null against a date, or two different dates, is a change.
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in Kind is treated as unchanged and is not stored.
                if ((this._DataEmissao != value))
                {
                    this.ValidateProperty("DataEmissao", value);
                    this.RaiseDataMemberChanging("DataEmissao");
                    this._DataEmissao = value;
                    this.RaiseDataMemberChanged("DataEmissao");
                }
            }
        }

        [DataMember(Name = "DataEntradaSaida", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataEntradaSaida", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA")]
        [FunctionalPoint("DomainName[];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_ENTRADA_SAIDA];ExcludedAsFilter[false]")]
        public Nullable<DateTime> DataEntradaSaida
        {
            get { return this._DataEntradaSaida; }
            set
            {
                // Assigning null to clear a date that was set is a change, and it goes through
                // validation and both notices like any other value.
                if ((this._DataEntradaSaida != value))
                {
                    this.ValidateProperty("DataEntradaSaida", value);
                    this.RaiseDataMemberChanging("DataEntradaSaida");
                    this._DataEntradaSaida = value;
                    this.RaiseDataMemberChanged("DataEntradaSaida");
                }
            }
        }

        [DataMember(Name = "DataFiscal", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "DataFiscal", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.DATA_FISCAL")]
        [FunctionalPoint("DomainName[];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.DATA_FISCAL];ExcludedAsFilter[false]")]
        public Nullable<DateTime> DataFiscal
        {
            get { return this._DataFiscal; }
            set
            {
                if ((this._DataFiscal != value))
                {
                    this.ValidateProperty("DataFiscal", value);
                    this.RaiseDataMemberChanging("DataFiscal");
                    this._DataFiscal = value;
                    this.RaiseDataMemberChanged("DataFiscal");
                }
            }
        }

        /// <summary>
        /// IdFilialPfj is a non-nullable int. While the field holds 0, assigning 0 raises nothing,
        /// and only a different number triggers validation and the notices.
        /// </summary>
        [DataMember(Name = "IdFilialPfj", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "IdFilialPfj", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ")]
        [FunctionalPoint("DomainName[];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.ID_FILIAL_PFJ];ExcludedAsFilter[false]")]
        public int IdFilialPfj
        {
            get { return this._IdFilialPfj; }
            set
            {
                if ((this._IdFilialPfj != value))
                {
                    this.ValidateProperty("IdFilialPfj", value);
                    this.RaiseDataMemberChanging("IdFilialPfj");
                    this._IdFilialPfj = value;
                    this.RaiseDataMemberChanged("IdFilialPfj");
                }
            }
        }

        /// <summary>
        /// Each Lx member's FunctionalPoint names a DomainName equal to its own column name,
        /// alongside a FilterDataKey of the usual table.column form.
        /// </summary>
        [DataMember(Name = "LxFinalidadeEmissaoNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxFinalidadeEmissaoNf", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF")]
        [FunctionalPoint("DomainName[LX_FINALIDADE_EMISSAO_NF];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_FINALIDADE_EMISSAO_NF];ExcludedAsFilter[false]")]
        public Nullable<short> LxFinalidadeEmissaoNf
        {
            get { return this._LxFinalidadeEmissaoNf; }
            set
            {
                // Nullable<short> compares presence as well as value, so switching between null
                // and 0 counts as a change here.
                if ((this._LxFinalidadeEmissaoNf != value))
                {
                    this.ValidateProperty("LxFinalidadeEmissaoNf", value);
                    this.RaiseDataMemberChanging("LxFinalidadeEmissaoNf");
                    this._LxFinalidadeEmissaoNf = value;
                    this.RaiseDataMemberChanged("LxFinalidadeEmissaoNf");
                }
            }
        }

        [DataMember(Name = "LxIndicadorFormaPgto", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxIndicadorFormaPgto", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO")]
        [FunctionalPoint("DomainName[LX_INDICADOR_FORMA_PGTO];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_FORMA_PGTO];ExcludedAsFilter[false]")]
        public Nullable<short> LxIndicadorFormaPgto
        {
            get { return this._LxIndicadorFormaPgto; }
            set
            {
                if ((this._LxIndicadorFormaPgto != value))
                {
                    this.ValidateProperty("LxIndicadorFormaPgto", value);
                    this.RaiseDataMemberChanging("LxIndicadorFormaPgto");
                    this._LxIndicadorFormaPgto = value;
                    this.RaiseDataMemberChanged("LxIndicadorFormaPgto");
                }
            }
        }

        /// <summary>
        /// Besides LxModalidadeFrete, this is the only Lx code typed without Nullable, so it cannot
        /// hold null and its setter never receives null.
        /// </summary>
        [DataMember(Name = "LxIndicadorPresenca", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxIndicadorPresenca", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA")]
        [FunctionalPoint("DomainName[LX_INDICADOR_PRESENCA];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_INDICADOR_PRESENCA];ExcludedAsFilter[false]")]
        public short LxIndicadorPresenca
        {
            get { return this._LxIndicadorPresenca; }
            set
            {
                if ((this._LxIndicadorPresenca != value))
                {
                    this.ValidateProperty("LxIndicadorPresenca", value);
                    this.RaiseDataMemberChanging("LxIndicadorPresenca");
                    this._LxIndicadorPresenca = value;
                    this.RaiseDataMemberChanged("LxIndicadorPresenca");
                }
            }
        }

        /// <summary>
        /// It is typed as byte, so only 0 to 255 can be assigned. A caller holding a wider integer
        /// must convert it first.
        /// </summary>
        [DataMember(Name = "LxModalidadeFrete", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxModalidadeFrete", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE")]
        [FunctionalPoint("DomainName[LX_MODALIDADE_FRETE];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_MODALIDADE_FRETE];ExcludedAsFilter[false]")]
        public byte LxModalidadeFrete
        {
            get { return this._LxModalidadeFrete; }
            set
            {
                if ((this._LxModalidadeFrete != value))
                {
                    this.ValidateProperty("LxModalidadeFrete", value);
                    this.RaiseDataMemberChanging("LxModalidadeFrete");
                    this._LxModalidadeFrete = value;
                    this.RaiseDataMemberChanged("LxModalidadeFrete");
                }
            }
        }

        [DataMember(Name = "LxOrigemNf", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxOrigemNf", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF")]
        [FunctionalPoint("DomainName[LX_ORIGEM_NF];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_ORIGEM_NF];ExcludedAsFilter[false]")]
        public Nullable<short> LxOrigemNf
        {
            get { return this._LxOrigemNf; }
            set
            {
                if ((this._LxOrigemNf != value))
                {
                    this.ValidateProperty("LxOrigemNf", value);
                    this.RaiseDataMemberChanging("LxOrigemNf");
                    this._LxOrigemNf = value;
                    this.RaiseDataMemberChanged("LxOrigemNf");
                }
            }
        }

        [DataMember(Name = "LxStatusNfe", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxStatusNfe", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE")]
        [FunctionalPoint("DomainName[LX_STATUS_NFE];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_NFE];ExcludedAsFilter[false]")]
        public Nullable<short> LxStatusNfe
        {
            get { return this._LxStatusNfe; }
            set
            {
                if ((this._LxStatusNfe != value))
                {
                    this.ValidateProperty("LxStatusNfe", value);
                    this.RaiseDataMemberChanging("LxStatusNfe");
                    this._LxStatusNfe = value;
                    this.RaiseDataMemberChanged("LxStatusNfe");
                }
            }
        }

        /// <summary>
        /// It uses Nullable&lt;byte&gt;, unlike the Nullable&lt;short&gt; of the other nullable Lx
        /// codes, so a short value must be converted before it is assigned.
        /// </summary>
        [DataMember(Name = "LxStatusRecebimento", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "LxStatusRecebimento", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO")]
        [FunctionalPoint("DomainName[LX_STATUS_RECEBIMENTO];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.LX_STATUS_RECEBIMENTO];ExcludedAsFilter[false]")]
        public Nullable<byte> LxStatusRecebimento
        {
            get { return this._LxStatusRecebimento; }
            set
            {
                if ((this._LxStatusRecebimento != value))
                {
                    this.ValidateProperty("LxStatusRecebimento", value);
                    this.RaiseDataMemberChanging("LxStatusRecebimento");
                    this._LxStatusRecebimento = value;
                    this.RaiseDataMemberChanged("LxStatusRecebimento");
                }
            }
        }

        [DataMember(Name = "MensagemErro", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "MensagemErro", Description = "", AutoGenerateField = true, GroupName = "")]
        [FunctionalPoint("DomainName[];FilterDataKey[];ExcludedAsFilter[true]")]
        public string MensagemErro
        {
            get { return this._MensagemErro; }
            set
            {
                if ((this._MensagemErro != value))
                {
                    // A new message goes through the same validation and notices. Assigning the
                    // same text again is skipped, so handlers of the changed notice are not told
                    // about a repeated message.
                    this.ValidateProperty("MensagemErro", value);
                    this.RaiseDataMemberChanging("MensagemErro");
                    this._MensagemErro = value;
                    this.RaiseDataMemberChanged("MensagemErro");
                }
            }
        }

        /// <summary>
        /// The setter stores the key text exactly as given, without trimming or reformatting it.
        /// </summary>
        [DataMember(Name = "NfDanfeChave", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfDanfeChave", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE")]
        [FunctionalPoint("DomainName[];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_DANFE_CHAVE];ExcludedAsFilter[false]")]
        public string NfDanfeChave
        {
            get { return this._NfDanfeChave; }
            set
            {
                if ((this._NfDanfeChave != value))
                {
                    this.ValidateProperty("NfDanfeChave", value);
                    this.RaiseDataMemberChanging("NfDanfeChave");
                    this._NfDanfeChave = value;
                    this.RaiseDataMemberChanged("NfDanfeChave");
                }
            }
        }

        [DataMember(Name = "NfNumero", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfNumero", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO")]
        [FunctionalPoint("DomainName[];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_NUMERO];ExcludedAsFilter[false]")]
        public Nullable<long> NfNumero
        {
            get { return this._NfNumero; }
            set
            {
                // NfNumero is a Nullable<long>, so an unset number is null rather than 0, and
                // moving between null and 0 counts as a change.
                if ((this._NfNumero != value))
                {
                    this.ValidateProperty("NfNumero", value);
                    this.RaiseDataMemberChanging("NfNumero");
                    this._NfNumero = value;
                    this.RaiseDataMemberChanged("NfNumero");
                }
            }
        }

        /// <summary>
        /// NfSerie is a member separate from CodSerie and is published under its own NF_SERIE
        /// column. Setting one does not touch the other.
        /// </summary>
        [DataMember(Name = "NfSerie", EmitDefaultValue = true)]
        [XmlAttribute]
        [Editable(true)]
        [Display(Name = "NfSerie", Description = "", AutoGenerateField = true, GroupName = "")]
        [BeltaroPublicationField(EdmKey = "LNF_NOTA_FISCAL_ENTRADA.NF_SERIE")]
        [FunctionalPoint("DomainName[];FilterDataKey[LNF_NOTA_FISCAL_ENTRADA.NF_SERIE];ExcludedAsFilter[false]")]
        public string NfSerie
        {
            get { return this._NfSerie; }
            set
            {
                if ((this._NfSerie != value))
                {
                    this.ValidateProperty("NfSerie", value);
                    this.RaiseDataMemberChanging("NfSerie");
                    this._NfSerie = value;
                    this.RaiseDataMemberChanged("NfSerie");
                }
            }
        }

    }
}
