/*
 * Keeps one movement row of a document's detail as bindable properties and can look up the
 * document it belongs to. Every property setter runs the same steps in the same order: return at
 * once if the value is unchanged, validate, raise the changing notice, store the value, then raise
 * the changed notice. Listeners therefore hear only of real changes, and a validation that throws
 * leaves the field as it was. LoadParent turns the movement's IdDocumento, IdOperacaoFinalidade
 * and optional ChaveData into a serialized EntitySearch and asks the detail domain service for the
 * matching document. GetFlatEntities and ResetDetails answer the tree-walking calls for a movement
 * with nothing beneath it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Adm.Fin.Consulta.BV.DocumentoDetalhe
{
    /// <summary>
    /// The movement view's fields and the columns its business filter reads (types as that filter casts them), and
    /// the flattening members its parent calls, written like the allocation view's (a movement has no children).
    /// </summary>
    public partial class DocumentoMov
    {
        /// <summary>
        /// Backing field of the [Key] property IdDocumentoMov; it stays 0 until something assigns
        /// it.
        /// </summary>
        private int _IdDocumentoMov;
        /// <summary>
        /// Together with ChaveData, this field and the next are the three values LoadParent matches
        /// against the parent document.
        /// </summary>
        private int _IdDocumento;
        private int _IdOperacaoFinalidade;
        private int _IdDocMov;
        private int _IdOperacaoFinalidadeMov;
        private string _DescOperacaoFinalidadeMov;
        /// <summary>
        /// Nullable, so a movement with no date holds null rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _DataMov;
        /// <summary>
        /// This value and the generated and effected pairs below are decimal, so sums over them
        /// keep exact cents with no binary floating-point rounding.
        /// </summary>
        private decimal _ValorMov;
        private decimal _JurosGerado;
        /// <summary>
        /// Holds the effected amount that goes with _JurosGerado, in the same way that
        /// _MultaEfetivada goes with _MultaGerada.
        /// </summary>
        private decimal _JutosEfetivado;
        private decimal _MultaGerada;
        private decimal _MultaEfetivada;
        private decimal _DescontoGerado;
        private decimal _DescontoEfetivado;
        private decimal _AcrescimoGerado;
        private decimal _AcrescimoEfetivado;
        /// <summary>
        /// Nullable, so a movement without this id keeps null instead of 0.
        /// </summary>
        private int? _IdAlineaCheque;
        private string _AlineaCheque;
        private string _Parcela;
        /// <summary>
        /// When this is null or empty, LoadParent matches on document and operation only.
        /// </summary>
        private string _ChaveData;
        private int _TemporaryIdDocumentoMov;
        private DocumentoDetalhe _DocumentoDetalhe;

        /// <summary>
        /// EmitDefaultValue = true makes the data contract serializer write the member even when it
        /// is 0, so the key is always present in the payload; [Key] marks this property as the
        /// entity's identity.
        /// </summary>
        [DataMember(Name = "IdDocumentoMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Documento Mov", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        [Key]
        public int IdDocumentoMov
        {
            get { return _IdDocumentoMov; }
            set
            {
                // This guard makes assigning the current value a no-op, with no validation and no
                // notifications.
                if (_IdDocumentoMov != value)
                {
                    // Validation runs before the changing notice and before the store, so if it
                    // throws, the old value stays and no listener is told of a change.
                    this.ValidateProperty("IdDocumentoMov", value);
                    // Changing is raised while the field still holds the old value and Changed is
                    // raised after the store, so handlers can read the value before and after.
                    this.RaiseDataMemberChanging("IdDocumentoMov");
                    _IdDocumentoMov = value;
                    this.RaiseDataMemberChanged("IdDocumentoMov");
                }
            }
        }

        /// <summary>
        /// LoadParent puts this as the first term of its search: IdDocumento == this value.
        /// </summary>
        [DataMember(Name = "IdDocumento", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Documento", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdDocumento
        {
            get { return _IdDocumento; }
            set
            {
                if (_IdDocumento != value)
                {
                    this.ValidateProperty("IdDocumento", value);
                    this.RaiseDataMemberChanging("IdDocumento");
                    _IdDocumento = value;
                    this.RaiseDataMemberChanged("IdDocumento");
                }
            }
        }

        /// <summary>
        /// LoadParent uses this as the second key, joined to IdDocumento with &amp;&amp;.
        /// </summary>
        [DataMember(Name = "IdOperacaoFinalidade", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdOperacaoFinalidade
        {
            get { return _IdOperacaoFinalidade; }
            set
            {
                if (_IdOperacaoFinalidade != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidade", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidade");
                    _IdOperacaoFinalidade = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidade");
                }
            }
        }

        /// <summary>
        /// Serialized as both a data member and an XML attribute, like the other int fields, but it
        /// carries no [Key].
        /// </summary>
        [DataMember(Name = "IdDocMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Doc Mov", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdDocMov
        {
            get { return _IdDocMov; }
            set
            {
                if (_IdDocMov != value)
                {
                    this.ValidateProperty("IdDocMov", value);
                    this.RaiseDataMemberChanging("IdDocMov");
                    _IdDocMov = value;
                    this.RaiseDataMemberChanged("IdDocMov");
                }
            }
        }

        [DataMember(Name = "IdOperacaoFinalidadeMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Id Operacao Finalidade Mov", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int IdOperacaoFinalidadeMov
        {
            get { return _IdOperacaoFinalidadeMov; }
            set
            {
                if (_IdOperacaoFinalidadeMov != value)
                {
                    this.ValidateProperty("IdOperacaoFinalidadeMov", value);
                    this.RaiseDataMemberChanging("IdOperacaoFinalidadeMov");
                    _IdOperacaoFinalidadeMov = value;
                    this.RaiseDataMemberChanged("IdOperacaoFinalidadeMov");
                }
            }
        }

        /// <summary>
        /// For strings, != compares values, so assigning an equal string held in a different
        /// instance raises nothing.
        /// </summary>
        [DataMember(Name = "DescOperacaoFinalidadeMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desc Operacao Finalidade Mov", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string DescOperacaoFinalidadeMov
        {
            get { return _DescOperacaoFinalidadeMov; }
            set
            {
                // A change from null to "" counts as a change and runs the full set sequence.
                if (_DescOperacaoFinalidadeMov != value)
                {
                    this.ValidateProperty("DescOperacaoFinalidadeMov", value);
                    this.RaiseDataMemberChanging("DescOperacaoFinalidadeMov");
                    _DescOperacaoFinalidadeMov = value;
                    this.RaiseDataMemberChanged("DescOperacaoFinalidadeMov");
                }
            }
        }

        /// <summary>
        /// This property has no XmlAttribute, because XmlSerializer cannot write a
        /// Nullable&lt;DateTime&gt; as an attribute; it is still a data member.
        /// </summary>
        [DataMember(Name = "DataMov", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Data Mov", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public DateTime? DataMov
        {
            get { return _DataMov; }
            set
            {
                // With DateTime?, != treats null and null as equal and null against a date as
                // different, so clearing a set date still validates and raises both notices.
                if (_DataMov != value)
                {
                    this.ValidateProperty("DataMov", value);
                    this.RaiseDataMemberChanging("DataMov");
                    _DataMov = value;
                    this.RaiseDataMemberChanged("DataMov");
                }
            }
        }

        /// <summary>
        /// Decimal equality compares values, so changing 1.0m to 1.00m counts as equal and raises
        /// nothing.
        /// </summary>
        [DataMember(Name = "ValorMov", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Valor Mov", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal ValorMov
        {
            get { return _ValorMov; }
            set
            {
                // A change of any size, however small, raises both notices, because decimal
                // comparison applies no tolerance.
                if (_ValorMov != value)
                {
                    this.ValidateProperty("ValorMov", value);
                    this.RaiseDataMemberChanging("ValorMov");
                    _ValorMov = value;
                    this.RaiseDataMemberChanged("ValorMov");
                }
            }
        }

        [DataMember(Name = "JurosGerado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Juros Gerado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal JurosGerado
        {
            get { return _JurosGerado; }
            set
            {
                if (_JurosGerado != value)
                {
                    this.ValidateProperty("JurosGerado", value);
                    this.RaiseDataMemberChanging("JurosGerado");
                    _JurosGerado = value;
                    this.RaiseDataMemberChanged("JurosGerado");
                }
            }
        }

        /// <summary>
        /// The contract member name and the display name both repeat the property name exactly as
        /// spelled, so clients bind to JutosEfetivado.
        /// </summary>
        [DataMember(Name = "JutosEfetivado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Jutos Efetivado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal JutosEfetivado
        {
            get { return _JutosEfetivado; }
            set
            {
                if (_JutosEfetivado != value)
                {
                    this.ValidateProperty("JutosEfetivado", value);
                    this.RaiseDataMemberChanging("JutosEfetivado");
                    _JutosEfetivado = value;
                    this.RaiseDataMemberChanged("JutosEfetivado");
                }
            }
        }

        /// <summary>
        /// This property and the rest through AcrescimoEfetivado repeat the same setter steps; each
        /// passes its own name as a string, which has to match the property for name-keyed
        /// listeners to find it.
        /// </summary>
        [DataMember(Name = "MultaGerada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Multa Gerada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal MultaGerada
        {
            get { return _MultaGerada; }
            set
            {
                if (_MultaGerada != value)
                {
                    this.ValidateProperty("MultaGerada", value);
                    this.RaiseDataMemberChanging("MultaGerada");
                    _MultaGerada = value;
                    this.RaiseDataMemberChanged("MultaGerada");
                }
            }
        }

        [DataMember(Name = "MultaEfetivada", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Multa Efetivada", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal MultaEfetivada
        {
            get { return _MultaEfetivada; }
            set
            {
                if (_MultaEfetivada != value)
                {
                    this.ValidateProperty("MultaEfetivada", value);
                    this.RaiseDataMemberChanging("MultaEfetivada");
                    _MultaEfetivada = value;
                    this.RaiseDataMemberChanged("MultaEfetivada");
                }
            }
        }

        [DataMember(Name = "DescontoGerado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desconto Gerado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal DescontoGerado
        {
            get { return _DescontoGerado; }
            set
            {
                if (_DescontoGerado != value)
                {
                    this.ValidateProperty("DescontoGerado", value);
                    this.RaiseDataMemberChanging("DescontoGerado");
                    _DescontoGerado = value;
                    this.RaiseDataMemberChanged("DescontoGerado");
                }
            }
        }

        [DataMember(Name = "DescontoEfetivado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Desconto Efetivado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal DescontoEfetivado
        {
            get { return _DescontoEfetivado; }
            set
            {
                if (_DescontoEfetivado != value)
                {
                    this.ValidateProperty("DescontoEfetivado", value);
                    this.RaiseDataMemberChanging("DescontoEfetivado");
                    _DescontoEfetivado = value;
                    this.RaiseDataMemberChanged("DescontoEfetivado");
                }
            }
        }

        [DataMember(Name = "AcrescimoGerado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Acrescimo Gerado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal AcrescimoGerado
        {
            get { return _AcrescimoGerado; }
            set
            {
                if (_AcrescimoGerado != value)
                {
                    this.ValidateProperty("AcrescimoGerado", value);
                    this.RaiseDataMemberChanging("AcrescimoGerado");
                    _AcrescimoGerado = value;
                    this.RaiseDataMemberChanged("AcrescimoGerado");
                }
            }
        }

        [DataMember(Name = "AcrescimoEfetivado", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Acrescimo Efetivado", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public decimal AcrescimoEfetivado
        {
            get { return _AcrescimoEfetivado; }
            set
            {
                if (_AcrescimoEfetivado != value)
                {
                    this.ValidateProperty("AcrescimoEfetivado", value);
                    this.RaiseDataMemberChanging("AcrescimoEfetivado");
                    _AcrescimoEfetivado = value;
                    this.RaiseDataMemberChanged("AcrescimoEfetivado");
                }
            }
        }

        /// <summary>
        /// Like DataMov, this property has no XmlAttribute, because a nullable int cannot be an XML
        /// attribute.
        /// </summary>
        [DataMember(Name = "IdAlineaCheque", EmitDefaultValue = true)]
        [Editable(true)]
        [Display(Name = "Id Alinea Cheque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public int? IdAlineaCheque
        {
            get { return _IdAlineaCheque; }
            set
            {
                // Nullable comparison: going from 5 to null or from null to 5 raises the events,
                // while null to null does not.
                if (_IdAlineaCheque != value)
                {
                    this.ValidateProperty("IdAlineaCheque", value);
                    this.RaiseDataMemberChanging("IdAlineaCheque");
                    _IdAlineaCheque = value;
                    this.RaiseDataMemberChanged("IdAlineaCheque");
                }
            }
        }

        /// <summary>
        /// A plain string serialized as an XML attribute; the change guard compares text values.
        /// </summary>
        [DataMember(Name = "AlineaCheque", EmitDefaultValue = true)]
        [XmlAttribute()]
        [Editable(true)]
        [Display(Name = "Alinea Cheque", Description = "", Order = 0, AutoGenerateField = true, GroupName = "", ResourceType = null)]
        public string AlineaCheque
        {
            get { return _AlineaCheque; }
            set
            {
                if (_AlineaCheque != value)
                {
                    this.ValidateProperty("AlineaCheque", value);
                    this.RaiseDataMemberChanging("AlineaCheque");
                    _AlineaCheque = value;
                    this.RaiseDataMemberChanged("AlineaCheque");
                }
            }
        }

        /// <summary>
        /// Loads the document this movement belongs to, by the keys of its association (FK_DocumentoDetalhe_DocumentoMov):
        /// document, operation and reference date; written like the allocation's LoadParent.
        /// </summary>
        public void LoadParent(DocumentoDetalheDomainService context)
        {
            // The search targets entity DocumentoDetalhe; its expressions form a flat token
            // sequence of property name, operator and enclosed value, with && between the terms.
            EntitySearch entitySearch = new EntitySearch("DocumentoDetalhe");
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdDocumento"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            // The value is boxed to object for the Enclosure token; an IdDocumento of 0 is still
            // searched as 0, not left out.
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Enclosure, (object)IdDocumento));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "IdOperacaoFinalidade"));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
            entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Enclosure, (object)IdOperacaoFinalidade));
            // The date key is added only when it has text. For example, IdDocumento 10,
            // IdOperacaoFinalidade 5 and an empty ChaveData give IdDocumento == 10 &&
            // IdOperacaoFinalidade == 5.
            if (!ChaveData.IsNullOrEmpty())
            {
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "&&"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.PropertyName, "ChaveData"));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Operator, "=="));
                entitySearch.Expressions.Add(new EntitySearchExpression(EntitySearchExpressionName.Enclosure, (object)ChaveData));
            }
            // The service takes the search as a serialized List<EntitySearch> string, so the
            // single search is wrapped in a list before serializing.
            string entitiesSearch = SerializationManager<List<EntitySearch>>.ObjectToString(new List<EntitySearch>() { entitySearch });
            // This calls the NoAssociations query with an empty second argument. FirstOrDefault
            // keeps the first document when several match and leaves DocumentoDetalhe null when
            // none do; Select(r => r) passes the rows through unchanged.
            DocumentoDetalhe = context.GetDocumentoDetalheByEntitySearchNoAssociations(entitiesSearch, "").Select(r => r).FirstOrDefault();
        }

        /// <summary>
        /// Returns a new one-item list holding this movement, so a caller that gathers entities
        /// across a tree gets the movement and nothing under it; being virtual, a derived class can
        /// add more.
        /// </summary>
        public virtual List<object> GetFlatEntities()
        {
            return new List<object>() { this };
        }

        /// <summary>
        /// Empty, so calling it leaves every field of the movement unchanged; being virtual, a
        /// derived class can supply its own reset.
        /// </summary>
        public virtual void ResetDetails()
        {
        }
    }
}
