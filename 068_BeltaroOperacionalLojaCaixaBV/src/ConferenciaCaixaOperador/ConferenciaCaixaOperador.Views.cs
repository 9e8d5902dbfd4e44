// Views of the ConferenciaCaixaOperador screen missing from the first commit: the service, its authorizations and the
// parent views (Filtro, Conferencias) name them. Pesquisa has the columns Filtro.OnSearchingReplacement fills; the
// service fills no rows of the other three (their queries hand out the parent's lists, which nothing fills), so they
// carry only the keys the parents match them by (IdLoja, IdPagto) and the description the statements' exports sort by.
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;
using Beltaro.Data;
using Beltaro.Tools;

namespace Beltaro.Operacional.Loja.Caixa.BV.ConferenciaCaixaOperador
{
    /// <summary>A till session to confer: its store, operator, terminal, day control and opening/closing times (child of Filtro).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "Pesquisa")]
    [BeltaroPublicationView(PrimaryKeys = "Pesquisa.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Pesquisa];CompositionHierarchy[];TemporaryKeyName[];ReadOnly[false];Entities[:EntityUniqueKey];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class Pesquisa : Entity
    {
        private Guid _entityUniqueKey;

        [DataMember]
        public int IdLoja { get; set; }
        [DataMember]
        public int IdFilial { get; set; }
        [DataMember]
        public string CodLoja { get; set; }
        [DataMember]
        public string DescLoja { get; set; }
        [DataMember]
        public int? IdOperador { get; set; }
        [DataMember]
        public string CodOperador { get; set; }
        [DataMember]
        public string DescOperador { get; set; }
        [DataMember]
        public int? IdTerminal { get; set; }
        [DataMember]
        public string CodTerminal { get; set; }
        [DataMember]
        public string DescTerminal { get; set; }
        [DataMember]
        public long? IdConferencia { get; set; }
        [DataMember]
        public long IdControle { get; set; }
        [DataMember]
        public long? IdCaixaControle { get; set; }
        [DataMember]
        public DateTime Data { get; set; }
        [DataMember]
        public DateTime? Abertura { get; set; }
        [DataMember]
        public DateTime? Fechamento { get; set; }
        /// <summary>Whether the session is selected on the screen (the service filters by it; not filled by the search).</summary>
        [DataMember]
        public bool? selecao { get; set; }

        /// <summary>The parent row's key (the foreign key side of FK_Filtro_Pesquisa).</summary>
        [DataMember]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>Created on first read, as the screen's other views do.</summary>
        [Key, DataMember]
        public Guid EntityUniqueKey
        {
            get { if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }

        [Include, XmlIgnore, SoapIgnore, Display(AutoGenerateField = false)]
        [Association("FK_Filtro_Pesquisa", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public Filtro Filtro { get; set; }

        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        public virtual void ResetDetails() { }
    }

    /// <summary>The cheques statement of the store (child of Filtro).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ExtratoCheques")]
    [BeltaroPublicationView(PrimaryKeys = "ExtratoCheques.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[ExtratoCheques];CompositionHierarchy[];TemporaryKeyName[];ReadOnly[false];Entities[:EntityUniqueKey];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class ExtratoCheques : Entity
    {
        private Guid _entityUniqueKey;

        [DataMember]
        public int? IdLoja { get; set; }
        /// <summary>The statement line's description, which the export sorts by.</summary>
        [DataMember]
        public string Descricao { get; set; }

        /// <summary>The parent row's key (the foreign key side of FK_Filtro_ExtratoCheques).</summary>
        [DataMember]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>Created on first read, as the screen's other views do.</summary>
        [Key, DataMember]
        public Guid EntityUniqueKey
        {
            get { if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }

        [Include, XmlIgnore, SoapIgnore, Display(AutoGenerateField = false)]
        [Association("FK_Filtro_ExtratoCheques", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public Filtro Filtro { get; set; }

        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        public virtual void ResetDetails() { }
    }

    /// <summary>The tills statement of the store (child of Filtro).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "ExtratoCaixas")]
    [BeltaroPublicationView(PrimaryKeys = "ExtratoCaixas.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[ExtratoCaixas];CompositionHierarchy[];TemporaryKeyName[];ReadOnly[false];Entities[:EntityUniqueKey];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class ExtratoCaixas : Entity
    {
        private Guid _entityUniqueKey;

        [DataMember]
        public int? IdLoja { get; set; }
        /// <summary>The statement line's description, which the export sorts by.</summary>
        [DataMember]
        public string Descricao { get; set; }

        /// <summary>The parent row's key (the foreign key side of FK_Filtro_ExtratoCaixas).</summary>
        [DataMember]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>Created on first read, as the screen's other views do.</summary>
        [Key, DataMember]
        public Guid EntityUniqueKey
        {
            get { if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }

        [Include, XmlIgnore, SoapIgnore, Display(AutoGenerateField = false)]
        [Association("FK_Filtro_ExtratoCaixas", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public Filtro Filtro { get; set; }

        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        public virtual void ResetDetails() { }
    }

    /// <summary>The payments of one conferred payment type (child of Conferencias).</summary>
    [Serializable]
    [DataContract(IsReference = false, Name = "Pagamentos_Detalhes")]
    [BeltaroPublicationView(PrimaryKeys = "Pagamentos_Detalhes.EntityUniqueKey", IsUpdatable = false, EdmName = "Beltaro.Operacional.BM.BeltaroOperacional")]
    [FunctionalPoint("ClassDescription[ ];DisplayName[Pagamentos_Detalhes];CompositionHierarchy[];TemporaryKeyName[];ReadOnly[false];Entities[:EntityUniqueKey];EdmEntityName[];EdmParentEntityName[];IsIQueryable[true]")]
    public partial class Pagamentos_Detalhes : Entity
    {
        private Guid _entityUniqueKey;

        [DataMember]
        public int IdPagto { get; set; }

        /// <summary>The parent row's key (the foreign key side of FK_Conferencias_Pagamentos_Detalhes).</summary>
        [DataMember]
        public Guid EntityParentUniqueKey { get; set; }

        /// <summary>Created on first read, as the screen's other views do.</summary>
        [Key, DataMember]
        public Guid EntityUniqueKey
        {
            get { if (_entityUniqueKey == Guid.Empty) _entityUniqueKey = Guid.NewGuid(); return _entityUniqueKey; }
            set { _entityUniqueKey = value; }
        }

        [Include, XmlIgnore, SoapIgnore, Display(AutoGenerateField = false)]
        [Association("FK_Conferencias_Pagamentos_Detalhes", "EntityParentUniqueKey", "EntityUniqueKey", IsForeignKey = true)]
        public Conferencias Conferencias { get; set; }

        public virtual List<object> GetFlatEntities() { return new List<object> { this }; }

        public virtual void ResetDetails() { }
    }
}
