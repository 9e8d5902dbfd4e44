/*
 * Adds data-member properties to the partial LnfCondicaoPagamentoFiltro DTO, which the domain
 * service fills in its projection and matches when it builds excluded filters. Each property
 * returns its backing field on get. On set it acts only when object.Equals reports a different
 * value, and then it validates, raises the changing notice, stores the field and raises the
 * changed notice, in that order. Attributes carry the serialized name, the display label, and the
 * EdmKey and FilterDataKey paths that the service reads by reflection.
 */
namespace Beltaro.Operacional.Apoio.BV.ConsultaCondicaoPagamentoRetaguarda
{
    using Beltaro.Tools;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    // The view's members whose backing fields LnfCondicaoPagamentoFiltro.cs declares and that no piece
    // file publishes (the piece files that carry them, .5/.13/.21/.26/.29, are other versions of the
    // whole class and stay out of the build). Same shape as the generated members.
    public partial class LnfCondicaoPagamentoFiltro
    {
        /// <summary>
        /// DataMember names equal the property names, and EmitDefaultValue = true writes nulls,
        /// zeros and false values instead of leaving them out. Nullable members such as this
        /// DateTime? use XmlElement, because XmlSerializer cannot write a Nullable&lt;T&gt; as an
        /// attribute; strings, Int16 and Boolean members use XmlAttribute.
        /// </summary>
        [DataMember(Name="DataCriacao", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DATA_CRIACAO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Data Criação", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DATA_CRIACAO")]
        public global::System.DateTime? DataCriacao
        {
            // Returns the field exactly as stored, with no default substitution on read.
            get { return this._DataCriacao; }
            set
            {
                // object.Equals treats two nulls as equal, so clearing an already null date raises
                // no notices.
                if (!Equals(this._DataCriacao, value))
                {
                    // Validation runs before the field changes. If it throws, the old value stays
                    // and neither notice is raised.
                    this.ValidateProperty("DataCriacao", value);
                    this.RaiseDataMemberChanging("DataCriacao");
                    this._DataCriacao = value;
                    // Raised after the assignment, so handlers see the new value.
                    this.RaiseDataMemberChanged("DataCriacao");
                }
            }
        }
        /// <summary>
        /// In every property of this class, the FilterDataKey inside the FunctionalPoint string
        /// equals the EdmKey. The service's exclusion matching reads only EdmKey, so change both
        /// together to keep them on the same column.
        /// </summary>
        [DataMember(Name="DataDesativar", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Data Desativação Filtro", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.DATA_DESATIVAR")]
        public global::System.DateTime? DataDesativar
        {
            get { return this._DataDesativar; }
            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and nothing is raised.
                if (!Equals(this._DataDesativar, value))
                {
                    this.ValidateProperty("DataDesativar", value);
                    this.RaiseDataMemberChanging("DataDesativar");
                    this._DataDesativar = value;
                    this.RaiseDataMemberChanged("DataDesativar");
                }
            }
        }
        /// <summary>
        /// Every property here shares Display Order 1, so this attribute alone does not rank them.
        /// The key path walks from the filter row through the LNF_CONDICAO_PAGAMENTO navigation.
        /// </summary>
        [DataMember(Name="DescCondicaoPgto", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Condição de Pagamento", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.DESC_CONDICAO_PGTO")]
        public System.String DescCondicaoPgto
        {
            get { return this._DescCondicaoPgto; }
            set
            {
                // String equality is by content and case, so "A" replacing "a" raises both
                // notices, and null replacing an empty string does too.
                if (!Equals(this._DescCondicaoPgto, value))
                {
                    this.ValidateProperty("DescCondicaoPgto", value);
                    this.RaiseDataMemberChanging("DescCondicaoPgto");
                    this._DescCondicaoPgto = value;
                    this.RaiseDataMemberChanged("DescCondicaoPgto");
                }
            }
        }
        /// <summary>
        /// Matching example: a disabled column DESC_DOCUMENTO_TIPO of table LNF_CONDICAO_PAGAMENTO
        /// fits this key, which ends with that column and contains "LNF_CONDICAO_PAGAMENTO.". The
        /// service therefore adds "LnfCondicaoPagamentoFiltro|DescDocumentoTipo1".
        /// </summary>
        [DataMember(Name="DescDocumentoTipo1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Documento", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.DESC_DOCUMENTO_TIPO")]
        public System.String DescDocumentoTipo1
        {
            get { return this._DescDocumentoTipo1; }
            set
            {
                if (!Equals(this._DescDocumentoTipo1, value))
                {
                    // The same literal name is passed to ValidateProperty and to both notices,
                    // matching the DataMember name. Renaming the property means changing all four
                    // strings together.
                    this.ValidateProperty("DescDocumentoTipo1", value);
                    this.RaiseDataMemberChanging("DescDocumentoTipo1");
                    this._DescDocumentoTipo1 = value;
                    this.RaiseDataMemberChanged("DescDocumentoTipo1");
                }
            }
        }
        /// <summary>
        /// The key reaches the economic group through TBC_GRUPO_ECONOMICO, the same navigation the
        /// projection reads. IdGpecon further down is the filter row's own id column.
        /// </summary>
        [DataMember(Name="DescGrupoEconomico", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.TBC_GRUPO_ECONOMICO.DESC_GRUPO_ECONOMICO")]
        public System.String DescGrupoEconomico
        {
            get { return this._DescGrupoEconomico; }
            set
            {
                if (!Equals(this._DescGrupoEconomico, value))
                {
                    this.ValidateProperty("DescGrupoEconomico", value);
                    this.RaiseDataMemberChanging("DescGrupoEconomico");
                    this._DescGrupoEconomico = value;
                    this.RaiseDataMemberChanged("DescGrupoEconomico");
                }
            }
        }
        /// <summary>
        /// This key contains "LNF_CONDICAO_PAGAMENTO_FILTRO." but not "LNF_CONDICAO_PAGAMENTO.". A
        /// disabled column of the LNF_CONDICAO_PAGAMENTO table therefore never matches it, whereas
        /// a DESC_LOJA column of the filter table would.
        /// </summary>
        [DataMember(Name="DescLoja", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Loja", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LJV_LOJA.DESC_LOJA")]
        public System.String DescLoja
        {
            get { return this._DescLoja; }
            set
            {
                // Setting the same store description again raises nothing; only a changed or newly
                // null text does.
                if (!Equals(this._DescLoja, value))
                {
                    this.ValidateProperty("DescLoja", value);
                    this.RaiseDataMemberChanging("DescLoja");
                    this._DescLoja = value;
                    this.RaiseDataMemberChanged("DescLoja");
                }
            }
        }
        /// <summary>
        /// This is a non-nullable Int16, so a new instance holds 0 and setting 0 raises nothing.
        /// The key goes through MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO, while the projection fills
        /// the value from the payment term's ID_DOCUMENTO_TIPO_PARCELA.
        /// </summary>
        [DataMember(Name="IdDocumentoTipo", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código do Documento Financeiro", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO.ID_DOCUMENTO_TIPO")]
        public global::System.Int16 IdDocumentoTipo
        {
            get { return this._IdDocumentoTipo; }
            set
            {
                // Both sides box as Int16, so the values themselves are compared; for example, 5
                // replacing 5 leaves the field and the notices untouched.
                if (!Equals(this._IdDocumentoTipo, value))
                {
                    this.ValidateProperty("IdDocumentoTipo", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo");
                    this._IdDocumentoTipo = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo");
                }
            }
        }
        /// <summary>
        /// This key ends in ID_DOCUMENTO_TIPO, like the IdDocumentoTipo key. One disabled column of
        /// that name under LNF_CONDICAO_PAGAMENTO therefore excludes both properties.
        /// </summary>
        [DataMember(Name="IdDocumentoTipo1", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.ID_DOCUMENTO_TIPO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código do Documento", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.MVD_DOCUMENTO_TIPO1.ID_DOCUMENTO_TIPO")]
        public global::System.Int16 IdDocumentoTipo1
        {
            get { return this._IdDocumentoTipo1; }
            set
            {
                if (!Equals(this._IdDocumentoTipo1, value))
                {
                    this.ValidateProperty("IdDocumentoTipo1", value);
                    this.RaiseDataMemberChanging("IdDocumentoTipo1");
                    this._IdDocumentoTipo1 = value;
                    this.RaiseDataMemberChanged("IdDocumentoTipo1");
                }
            }
        }
        /// <summary>
        /// The key sits directly under the filter table. A disabled ID_FILIAL_PFJ column of
        /// LNF_CONDICAO_PAGAMENTO_FILTRO excludes this property, and the same column name under
        /// LNF_CONDICAO_PAGAMENTO does not.
        /// </summary>
        [DataMember(Name="IdFilialPfj", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_FILIAL_PFJ];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Filial", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_FILIAL_PFJ")]
        public global::System.Int32? IdFilialPfj
        {
            get { return this._IdFilialPfj; }
            set
            {
                // With a nullable int, null to 3 and 3 to null each raise both notices, while null
                // to null raises none.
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
        /// The property name and the column differ: the key ends in ID_GPECON_FILTRO, so exclusion
        /// matching goes by that column name and never by "IdGpecon".
        /// </summary>
        [DataMember(Name="IdGpecon", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_GPECON_FILTRO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Grupo Econômico", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_GPECON_FILTRO")]
        public global::System.Int32? IdGpecon
        {
            get { return this._IdGpecon; }
            set
            {
                if (!Equals(this._IdGpecon, value))
                {
                    this.ValidateProperty("IdGpecon", value);
                    this.RaiseDataMemberChanging("IdGpecon");
                    this._IdGpecon = value;
                    this.RaiseDataMemberChanged("IdGpecon");
                }
            }
        }
        /// <summary>
        /// Holds the filter row's own store id. The store code and description come from the
        /// LJV_LOJA navigation of the same row.
        /// </summary>
        [DataMember(Name="IdLoja", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.ID_LOJA];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Id Loja", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.ID_LOJA")]
        public global::System.Int32? IdLoja
        {
            get { return this._IdLoja; }
            set
            {
                // A nullable store id follows the same rule as the other ids: only a real change,
                // including to or from null, is stored.
                if (!Equals(this._IdLoja, value))
                {
                    this.ValidateProperty("IdLoja", value);
                    this.RaiseDataMemberChanging("IdLoja");
                    this._IdLoja = value;
                    this.RaiseDataMemberChanged("IdLoja");
                }
            }
        }
        /// <summary>
        /// This is a nullable Int16 and therefore serialized as an element, unlike the non-nullable
        /// document-type ids above, which are attributes.
        /// </summary>
        [DataMember(Name="IdMoedaIndicador", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_MOEDA_INDICADOR];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Código da Moeda", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.ID_MOEDA_INDICADOR")]
        public global::System.Int16? IdMoedaIndicador
        {
            get { return this._IdMoedaIndicador; }
            set
            {
                if (!Equals(this._IdMoedaIndicador, value))
                {
                    this.ValidateProperty("IdMoedaIndicador", value);
                    this.RaiseDataMemberChanging("IdMoedaIndicador");
                    this._IdMoedaIndicador = value;
                    this.RaiseDataMemberChanged("IdMoedaIndicador");
                }
            }
        }
        /// <summary>
        /// This is a non-nullable Boolean, so a new instance is false and assigning false raises
        /// nothing. It is written as an XML attribute.
        /// </summary>
        [DataMember(Name="IndicaPadrao", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Padrão", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.INDICA_PADRAO")]
        public global::System.Boolean IndicaPadrao
        {
            get { return this._IndicaPadrao; }
            set
            {
                if (!Equals(this._IndicaPadrao, value))
                {
                    this.ValidateProperty("IndicaPadrao", value);
                    this.RaiseDataMemberChanging("IndicaPadrao");
                    this._IndicaPadrao = value;
                    this.RaiseDataMemberChanged("IndicaPadrao");
                }
            }
        }
        /// <summary>
        /// The key follows the payment-term navigation. A disabled PARCELAS_SUGESTAO column of
        /// either table matches it, because the key contains both table names followed by a dot.
        /// </summary>
        [DataMember(Name="ParcelasSugestao", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Parcelas Sugestão", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.PARCELAS_SUGESTAO")]
        public global::System.Int16? ParcelasSugestao
        {
            get { return this._ParcelasSugestao; }
            set
            {
                // Example: 3 replacing null raises both notices; 3 replacing 3 does nothing.
                if (!Equals(this._ParcelasSugestao, value))
                {
                    this.ValidateProperty("ParcelasSugestao", value);
                    this.RaiseDataMemberChanging("ParcelasSugestao");
                    this._ParcelasSugestao = value;
                    this.RaiseDataMemberChanged("ParcelasSugestao");
                }
            }
        }
        /// <summary>
        /// The key ends in TOLERANCIA_VENCIMENTO. Only a disabled column with that ending, under
        /// either table, excludes this property.
        /// </summary>
        [DataMember(Name="ToleranciaVencimento", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Tolerância Vencimento", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.TOLERANCIA_VENCIMENTO")]
        public global::System.Int32? ToleranciaVencimento
        {
            get { return this._ToleranciaVencimento; }
            set
            {
                if (!Equals(this._ToleranciaVencimento, value))
                {
                    this.ValidateProperty("ToleranciaVencimento", value);
                    this.RaiseDataMemberChanging("ToleranciaVencimento");
                    this._ToleranciaVencimento = value;
                    this.RaiseDataMemberChanged("ToleranciaVencimento");
                }
            }
        }
        /// <summary>
        /// This Boolean defaults to false and is written as an XML attribute, with EmitDefaultValue
        /// keeping false in the data-contract output.
        /// </summary>
        [DataMember(Name="UtilizaEmCompras", EmitDefaultValue = true)]
        [XmlAttribute()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Utiliza Em Compras", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.UTILIZA_EM_COMPRAS")]
        public global::System.Boolean UtilizaEmCompras
        {
            get { return this._UtilizaEmCompras; }
            set
            {
                // Only a flip between true and false changes the field and raises the notices.
                if (!Equals(this._UtilizaEmCompras, value))
                {
                    this.ValidateProperty("UtilizaEmCompras", value);
                    this.RaiseDataMemberChanging("UtilizaEmCompras");
                    this._UtilizaEmCompras = value;
                    this.RaiseDataMemberChanged("UtilizaEmCompras");
                }
            }
        }
        /// <summary>
        /// This nullable decimal follows the element rule for Nullable&lt;T&gt;. Its key lies under
        /// the payment-term navigation, so either table's disabled VALOR_REPARCELAR_ABAIXO column
        /// excludes it.
        /// </summary>
        [DataMember(Name="ValorReparcelarAbaixo", EmitDefaultValue = true)]
        [XmlElement()]
        [FunctionalPoint("IsEditable[false];IsNull[true];ObjectClass[TextBox];FilterDataKey[LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ABAIXO];IsMeasure[false]")]
        [EditableAttribute(true)]
        [DisplayAttribute(Name = @"Valor Reparcelar Abaixo", Description = @"", Order = 1, AutoGenerateField = true, GroupName= @"", ResourceType = null)]
        [global::Beltaro.Tools.BeltaroPublicationField(IsSuggestion = false, EdmKey = "LNF_CONDICAO_PAGAMENTO_FILTRO.LNF_CONDICAO_PAGAMENTO.VALOR_REPARCELAR_ABAIXO")]
        public global::System.Decimal? ValorReparcelarAbaixo
        {
            get { return this._ValorReparcelarAbaixo; }
            set
            {
                // Decimal equality compares numeric value, not scale, so 1.00 replacing a stored
                // 1.0 counts as equal and raises nothing.
                if (!Equals(this._ValorReparcelarAbaixo, value))
                {
                    this.ValidateProperty("ValorReparcelarAbaixo", value);
                    this.RaiseDataMemberChanging("ValorReparcelarAbaixo");
                    this._ValorReparcelarAbaixo = value;
                    // The changed notice comes last, after the new decimal is in the field.
                    this.RaiseDataMemberChanged("ValorReparcelarAbaixo");
                }
            }
        }
    }
}
